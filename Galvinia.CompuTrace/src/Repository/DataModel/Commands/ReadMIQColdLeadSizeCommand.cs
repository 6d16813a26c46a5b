/*
 * Reads MIQColdLeadSize rows (ID, Size, IsDefault) whose ID matches @MIQColdLeadSizeID and returns
 * them as a list. The constructor stores selectSql plus whereSql in the inherited _executeSql, and
 * Get and Load pass the work to base.Get. Three criteria properties keep settable WHERE clauses
 * for ConnectionMIQSpecification, DefaultMIQSpecification and MIQCircuitOverride, each on the same
 * @MIQColdLeadSizeID name.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadMIQColdLeadSizeCommand
                          : ReadCommand<DTO.MIQColdLeadSize>
    {
        #region Fields
        /// <summary>
        /// Each of these three clauses tests the named table's own MIQColdLeadSizeID column. Each
        /// starts with a space so it can be appended after other SQL.
        /// </summary>
        private string _whereConnectionMIQSpecification                                      = " WHERE ConnectionMIQSpecification.MIQColdLeadSizeID = @MIQColdLeadSizeID";
        private string _whereDefaultMIQSpecification                                         = " WHERE DefaultMIQSpecification.MIQColdLeadSizeID = @MIQColdLeadSizeID";
        private string _whereMIQCircuitOverride                                              = " WHERE MIQCircuitOverride.MIQColdLeadSizeID = @MIQColdLeadSizeID";
        private readonly string selectSql              = @"
                SELECT [MIQColdLeadSizeID], [Size], [IsDefault]
                FROM [MIQColdLeadSize]
                ";
        /// <summary>
        /// Uses the full bracketed table name, so it must agree with the FROM in selectSql if
        /// either changes.
        /// </summary>
        private readonly string whereSql               = @"
                WHERE [MIQColdLeadSize].[MIQColdLeadSizeID] = @MIQColdLeadSizeID
                ";
        #endregion

        #region Constructors
        public ReadMIQColdLeadSizeCommand( IMIQColdLeadSize source )
                                       : base
                                            ( source )
        {
            // Set once; later changes to the criteria properties do not reach it.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IMIQColdLeadSize         _instance
        {
            get
            {
                return    (IMIQColdLeadSize)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string ConnectionMIQSpecificationCriteria
        {
            get
            {
                return _whereConnectionMIQSpecification;
            }
            set 
            { 
                _whereConnectionMIQSpecification = value;
            }
        }

        public virtual string DefaultMIQSpecificationCriteria
        {
            get
            {
                return _whereDefaultMIQSpecification;
            }
            set 
            { 
                // No checks: null or any string replaces the stored clause.
                _whereDefaultMIQSpecification = value;
            }
        }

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
        public virtual IEnumerable<DTO.MIQColdLeadSize> Get(SqlConnection connection)
        {
            // ToList returns a finished copy, so repeated enumeration does not call base.Get
            // again.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.MIQColdLeadSize> Load(SqlConnection connection)
        {
            // Calls base.Get directly, so an override of Get leaves Load's result unchanged.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
