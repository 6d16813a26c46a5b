/*
 * Reads MIQColdLeadLength rows, with Length, IsMetric and IsDefault, for one @MIQColdLeadLengthID
 * and returns them as a list. The constructor puts the finished SQL into the inherited
 * _executeSql, and Get and Load both execute it through base.Get. MIQCircuitOverrideCriteria
 * stores another WHERE clause keyed on the same parameter.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadMIQColdLeadLengthCommand
                          : ReadCommand<DTO.MIQColdLeadLength>
    {
        #region Fields
        /// <summary>
        /// Filters MIQCircuitOverride by its MIQColdLeadLengthID column. The leading space lets it
        /// be appended to existing SQL.
        /// </summary>
        private string _whereMIQCircuitOverride                                         = " WHERE MIQCircuitOverride.MIQColdLeadLengthID = @MIQColdLeadLengthID";
        private readonly string selectSql              = @"
                SELECT [MIQColdLeadLengthID], [Length], [IsMetric], [IsDefault]
                FROM [MIQColdLeadLength]
                ";
        private readonly string whereSql               = @"
                WHERE [MIQColdLeadLength].[MIQColdLeadLengthID] = @MIQColdLeadLengthID
                ";
        #endregion

        #region Constructors
        public ReadMIQColdLeadLengthCommand( IMIQColdLeadLength source )
                                       : base
                                            ( source )
        {
            // Fixed here; the criteria property never feeds back into it.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IMIQColdLeadLength         _instance
        {
            get
            {
                // A failed cast throws InvalidCastException, since the code uses a direct cast
                // rather than as.
                return    (IMIQColdLeadLength)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string MIQCircuitOverrideCriteria
        {
            get
            {
                return _whereMIQCircuitOverride;
            }
            set 
            { 
                _whereMIQCircuitOverride = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.MIQColdLeadLength> Get(SqlConnection connection)
        {
            // ToList collects every row into a new list before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.MIQColdLeadLength> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
