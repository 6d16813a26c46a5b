/*
 * Reads rows of the ConnectionDefaultMIQSpecification link table, each pairing a ConnectionID with
 * a DefaultMIQSpecificationID. A constructor picks the WHERE text, either the caller's criteria or
 * the match on @ConnectionID, and stores selectSql plus that text in _executeSql. Get or Load then
 * call the inherited ReadCommand.Get and copy its rows into a list, so a command must be
 * constructed before either call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadConnectionDefaultMIQSpecificationCommand : ReadCommand<Data.DTO.ConnectionDefaultMIQSpecification>
    {
        /// <summary>
        /// Caller supplies the whole WHERE clause; null or empty is rejected.
        /// </summary>
        public ReadConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnection parent, string criteria)
            : base(parent)
        {
            // Only null and empty strings are refused; whitespace-only criteria passes this check
            // and is appended as is.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultMIQSpecification ReadCommand.");

            // Field initializers run before any constructor body, so selectSql already holds its
            // text here even though it is declared further down.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnection source)
            : base(source)
        {
            // Filters on @ConnectionID only, so every specification link for that connection is
            // returned.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
                SELECT [ConnectionID], [DefaultMIQSpecificationID]
                FROM [ConnectionDefaultMIQSpecification]
                ";

        readonly string whereSql = @"
                WHERE [ConnectionDefaultMIQSpecification].[ConnectionID] = @ConnectionID
                ";

        private IConnectionDefaultMIQSpecification _instance
        {
            get
            {
                return (IConnectionDefaultMIQSpecification)_source;
            }
        }

        /// <summary>
        /// Get and Load are identical and do not load the linked specification.
        /// </summary>
        public virtual IEnumerable<Data.DTO.ConnectionDefaultMIQSpecification> Get(SqlConnection connection)
        {
            // Each call goes back to base.Get, and ToList builds a new list every time, so
            // repeated calls never hand out the same list.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.ConnectionDefaultMIQSpecification> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
