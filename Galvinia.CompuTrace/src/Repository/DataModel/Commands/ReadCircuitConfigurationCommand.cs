/*
 * Reads CircuitConfiguration rows (ID and name) that match @CircuitConfigurationID and returns
 * them as a list of DTO.CircuitConfiguration. The constructor writes the whole query into the
 * inherited _executeSql once, and Get and Load both run it through base.Get. CircuitCriteria only
 * stores a replaceable WHERE clause aimed at the Circuit table.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCircuitConfigurationCommand
                          : ReadCommand<DTO.CircuitConfiguration>
    {
        #region Fields
        /// <summary>
        /// Starts with a space so it can be appended right after other SQL. It tests Circuit's
        /// column, so it fits only SQL text where Circuit is in scope.
        /// </summary>
        private string _whereCircuit                                                = " WHERE Circuit.CircuitConfigurationID = @CircuitConfigurationID";
        private readonly string selectSql              = @"
                SELECT [CircuitConfigurationID], [CircuitConfigurationName]
                FROM [CircuitConfiguration]
                ";
        private readonly string whereSql               = @"
                WHERE [CircuitConfiguration].[CircuitConfigurationID] = @CircuitConfigurationID
                ";
        #endregion

        #region Constructors
        public ReadCircuitConfigurationCommand( ICircuitConfiguration source )
                                       : base
                                            ( source )
        {
            // Fixed here, so setting CircuitCriteria later does not change the query this command
            // runs.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private ICircuitConfiguration         _instance
        {
            get
            {
                return    (ICircuitConfiguration)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string CircuitCriteria
        {
            get
            {
                return _whereCircuit;
            }
            set 
            { 
                _whereCircuit = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.CircuitConfiguration> Get(SqlConnection connection)
        {
            // ToList copies all rows into a new list, so enumerating the result again does not
            // call base.Get again.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.CircuitConfiguration> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
