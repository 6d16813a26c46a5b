/*
 * Reads TemperatureControlType rows, with name and SortOrder, for one @TemperatureControlTypeID
 * and returns them as a list. The constructor writes the query into the inherited _executeSql, and
 * Get and Load both run it through base.Get. Two criteria properties store settable WHERE clauses
 * for the Circuit and Compatibility tables, keyed on the same parameter name.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadTemperatureControlTypeCommand
                          : ReadCommand<DTO.TemperatureControlType>
    {
        #region Fields
        /// <summary>
        /// This clause and the next test each table's own TemperatureControlTypeID. Each begins
        /// with a space so it can be appended to preceding SQL.
        /// </summary>
        private string _whereCircuit                                                 = " WHERE Circuit.TemperatureControlTypeID = @TemperatureControlTypeID";
        private string _whereCompatibility                                           = " WHERE Compatibility.TemperatureControlTypeID = @TemperatureControlTypeID";
        /// <summary>
        /// SortOrder is only selected. The query has no ORDER BY, so row order is whatever the
        /// server returns.
        /// </summary>
        private readonly string selectSql              = @"
                SELECT [TemperatureControlTypeID], [TemperatureControlTypeName], [SortOrder]
                FROM [TemperatureControlType]
                ";
        private readonly string whereSql               = @"
                WHERE [TemperatureControlType].[TemperatureControlTypeID] = @TemperatureControlTypeID
                ";
        #endregion

        #region Constructors
        public ReadTemperatureControlTypeCommand( ITemperatureControlType source )
                                       : base
                                            ( source )
        {
            // Built once; setting CircuitCriteria or CompatibilityCriteria later leaves it as is.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private ITemperatureControlType         _instance
        {
            get
            {
                return    (ITemperatureControlType)_source;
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

        public virtual string CompatibilityCriteria
        {
            get
            {
                return _whereCompatibility;
            }
            set 
            { 
                _whereCompatibility = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.TemperatureControlType> Get(SqlConnection connection)
        {
            // ToList copies the rows into a new list before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.TemperatureControlType> Load(SqlConnection connection)
        {
            // Calls base.Get directly, so overrides of Get do not change Load.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
