/*
 * Reads DesignConnection rows (design error, passes, operating and maximum current) for a
 * connection and attaches each one's design heater sets. The base query runs first and is
 * buffered. Then each row gets a ReadDesignHeaterSetCommand built from the row and
 * DesignHeaterSetCriteria. That command's results are appended to the row's DesignHeaterSets. Get
 * and Load differ only in which child method they call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#pragma warning disable CS1591

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignConnectionCommand : ReadCommand<DesignConnection>
    {
        #region Fields

        private string _whereDesignHeaterSet = $" WHERE {nameof(DesignHeaterSet)}.{nameof(DesignHeaterSet.DesignConnectionID)} = @{nameof(DesignConnection.ConnectionID)}";

        readonly string selectSql = @"
                SELECT [ConnectionID], [DesignErrorID], [NumberOfPasses], [OperatingCurrent], [MaximumCurrent]
                FROM [DesignConnection]
                ";

        readonly string whereSql = @"
                WHERE [DesignConnection].[ConnectionID] = @ConnectionID
                ";

        #endregion //Fields

        #region Constructor

        public ReadDesignConnectionCommand(IConnection parent, string criteria) : base(parent)
        {
            // The caller's criteria replaces the default filter and must begin with WHERE. A null
            // or "" value throws InvalidOperationException.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(DesignConnection)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignConnectionCommand(IConnection source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IDesignConnection _instance { get { return (IDesignConnection)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        /// <summary>
        /// This is read inside the loop for every row, so any change must be made before calling
        /// Get or Load.
        /// </summary>
        public virtual string DesignHeaterSetCriteria
        {
            get
            {
                return _whereDesignHeaterSet;
            }
            set
            {
                _whereDesignHeaterSet = value;
            }
        }

        public virtual IEnumerable<DesignConnection> Get(SqlConnection connection)
        {
            var returnValue = base.Get(connection).ToList();

            // Each design connection costs one more query: 5 rows returned means 5 heater-set
            // reads on the same SqlConnection. AddRange keeps any items already in
            // DesignHeaterSets.
            returnValue.ForEach(i => i.DesignHeaterSets.AddRange(new ReadDesignHeaterSetCommand(i, DesignHeaterSetCriteria).Get(connection)));

            return returnValue;
        }

        public virtual IEnumerable<DesignConnection> Load(SqlConnection connection)
        {
            var returnValue = base.Get(connection).ToList();

            // This mirrors Get but uses the child command's Load.
            returnValue.ForEach(i => i.DesignHeaterSets.AddRange(new ReadDesignHeaterSetCommand(i, DesignHeaterSetCriteria).Load(connection)));

            return returnValue;
        }

        #endregion //Public
        #endregion //Methods
    }
}
