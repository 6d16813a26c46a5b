/*
 * Base read command: a derived command puts SQL into _executeSql, and it supplies a source object
 * whose properties Dapper binds to the @ parameters in that SQL. Get then runs the SQL on a
 * connection the caller passes in. Load forwards to the virtual Get, so an override of Get also
 * changes what Load returns. The two async methods run the same kind of query through QueryAsync.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

using Dapper;

using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCommand<TEntity> where TEntity : INullableGuid
    {
        protected INullableGuid _source;
        protected string _executeSql = string.Empty;
        private string _connectionString = string.Empty;

        public ReadCommand(INullableGuid source)
        {
            _source = source;
        }

        /// <summary>
        /// Reads the entities; derived commands load their child lists too.
        /// </summary>
        public virtual IEnumerable<TEntity> Load(SqlConnection connection) => Get(connection);

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public virtual IEnumerable<TEntity> Get(SqlConnection connection)
        {
            IEnumerable<TEntity> returnList = new List<TEntity>();
           
            if (connection == null)
                throw new InvalidOperationException("A connection is not defined for this method.");

            // An empty _executeSql returns an empty list without querying; a null connection has
            // already thrown before this point.
            if (!string.IsNullOrEmpty(_executeSql))
                return connection.Query<TEntity>(_executeSql, _source);
            else
                return returnList;
        }

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public virtual async Task<IEnumerable<TEntity>> GetAsync<TEntity>(SqlConnection connection, object whereParams)
        {
            IEnumerable<TEntity> returnList = new List<TEntity>();

            if (connection == null)
                throw new InvalidOperationException("A connection is not defined for this method.");

            if (!string.IsNullOrEmpty(_executeSql))
            {
                // A null whereParams falls back to _source, so a caller passes its own object only
                // to bind different parameter values.
                whereParams = whereParams ?? _source;
                return await connection.QueryAsync<TEntity>(_executeSql, whereParams);
            }
            else
                return returnList;
        }

        /// <summary>
        /// Runs the caller's SQL and parameters directly, ignoring _executeSql and _source; an
        /// empty selectSql returns an empty list.
        /// </summary>
        public virtual async Task<IEnumerable<TEntity>> Get<TEntity>(SqlConnection connection, string selectSql, object whereParams)
        {
            IEnumerable<TEntity> returnList = new List<TEntity>();

            if (connection == null)
                throw new InvalidOperationException("A connection is not defined for this method.");

            if (!string.IsNullOrEmpty(selectSql))
            {
                return await connection.QueryAsync<TEntity>(selectSql, whereParams);
            }
            else
                return returnList;
        }
    }
}
