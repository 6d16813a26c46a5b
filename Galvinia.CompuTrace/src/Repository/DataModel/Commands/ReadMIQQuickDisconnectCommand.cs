/*
 * Reads MIQQuickDisconnect rows (ID, QuickDisconnectType, QuickDisconnectionDescription) for one
 * @MIQQuickDisconnectID and returns them as a list. The constructor builds the query into the
 * inherited _executeSql, which base.Get runs for both Get and Load. Three criteria properties
 * expose editable WHERE clauses that point at tables referring to a quick disconnect. All three
 * use the same parameter name, so one value fits each.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadMIQQuickDisconnectCommand
                          : ReadCommand<DTO.MIQQuickDisconnect>
    {
        #region Fields
        /// <summary>
        /// This clause and the next two filter ConnectionMIQSpecification, DefaultMIQSpecification
        /// and MIQCircuitOverride on their MIQQuickDisconnectID columns. The leading space keeps
        /// them apart from preceding SQL.
        /// </summary>
        private string _whereConnectionMIQSpecification                                         = " WHERE ConnectionMIQSpecification.MIQQuickDisconnectID = @MIQQuickDisconnectID";
        private string _whereDefaultMIQSpecification                                            = " WHERE DefaultMIQSpecification.MIQQuickDisconnectID = @MIQQuickDisconnectID";
        private string _whereMIQCircuitOverride                                                 = " WHERE MIQCircuitOverride.MIQQuickDisconnectID = @MIQQuickDisconnectID";
        private readonly string selectSql              = @"
                SELECT [MIQQuickDisconnectID], [QuickDisconnectType], [QuickDisconnectionDescription]
                FROM [MIQQuickDisconnect]
                ";
        /// <summary>
        /// With MIQQuickDisconnectID unique, this filter yields one row or none.
        /// </summary>
        private readonly string whereSql               = @"
                WHERE [MIQQuickDisconnect].[MIQQuickDisconnectID] = @MIQQuickDisconnectID
                ";
        #endregion

        #region Constructors
        public ReadMIQQuickDisconnectCommand( IMIQQuickDisconnect source )
                                       : base
                                            ( source )
        {
            // Built once; setting a criteria property later does not alter it.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IMIQQuickDisconnect         _instance
        {
            get
            {
                // A direct cast of _source, which throws InvalidCastException if the object lacks
                // IMIQQuickDisconnect.
                return    (IMIQQuickDisconnect)_source;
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
        public virtual IEnumerable<DTO.MIQQuickDisconnect> Get(SqlConnection connection)
        {
            // ToList copies the rows, so the caller holds a finished list.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.MIQQuickDisconnect> Load(SqlConnection connection)
        {
            // Bypasses Get by calling base.Get, so overrides of Get do not affect it.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
