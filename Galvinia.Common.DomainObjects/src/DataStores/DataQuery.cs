/*
 * Bundles a SQL text with an action that reads its Dapper GridReader results and an optional
 * follow-up action, null when omitted; all three are fixed at construction.
 */
using System;
using Dapper;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class DataQuery
    {
        public string Sql { get; }
        public Action<SqlMapper.GridReader> Mapper { get; }
        public Action PostMapAction { get; }

        public DataQuery(string sql, Action<SqlMapper.GridReader> mapper, Action postMapAction = null)
        {
            Sql = sql;
            Mapper = mapper;
            PostMapAction = postMapAction;
        }
    }
}
