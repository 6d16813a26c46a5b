/*
 * Reads rows of the ConnectionDefaultComponent link table, each pairing a ConnectionID with a
 * DefaultComponentID. Each constructor builds the SQL once by appending either caller criteria or
 * the built-in DefaultComponentID filter to the shared select. Get returns the link rows as a
 * list. Load also fills each row's DefaultComponent by running a ReadDefaultComponentCommand for
 * that row on the same open connection.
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
    public class ReadConnectionDefaultComponentCommand : ReadCommand<Data.DTO.ConnectionDefaultComponent>
    {
        public ReadConnectionDefaultComponentCommand(Data.DTO.Interface.IConnection parent, string criteria)
            : base(parent)
        {
            // IsNullOrEmpty refuses only null and "", so whitespace criteria pass and leave the
            // select with no WHERE clause.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultComponent ReadCommand.");

            // Field initializers run before the constructor body, so selectSql is already set here
            // even though it is declared below. The criteria text is appended after FROM
            // unchanged, so it must carry its own WHERE keyword.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadConnectionDefaultComponentCommand(Data.DTO.Interface.IDefaultComponent parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ConnectionDefaultComponent ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadConnectionDefaultComponentCommand(Data.DTO.Interface.IDefaultComponent source)
            : base(source)
        {
            // The filter binds @DefaultComponentID from the default component source.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
                SELECT [ConnectionID], [DefaultComponentID] 
                FROM [ConnectionDefaultComponent]
                ";

        readonly string whereSql = @"
                WHERE [ConnectionDefaultComponent].[DefaultComponentID] = @DefaultComponentID
                ";

        private IConnectionDefaultComponent _instance
        {
            get
            {
                return (IConnectionDefaultComponent)_source;
            }
        }

        public virtual IEnumerable<Data.DTO.ConnectionDefaultComponent> Get(SqlConnection connection)
        {
            // Calling base.Get rather than Get keeps this override from calling itself, and ToList
            // finishes enumerating while the connection is still in use.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.ConnectionDefaultComponent> Load(SqlConnection connection)
        {
            var connectionDefaultComponents = base.Get(connection).ToList();
            connectionDefaultComponents.ForEach(i =>
            {
                // This makes one extra read per link row, each built with the row as its source:
                // three link rows mean three ReadDefaultComponentCommand queries.
                var defaultComponents = new ReadDefaultComponentCommand(i).Load(connection);
                // A null result leaves DefaultComponent null, and an empty one gives null through
                // FirstOrDefault. When there are several matches, only the first is kept.
                i.DefaultComponent = (defaultComponents != null ? defaultComponents.FirstOrDefault() : null);
            });

            return connectionDefaultComponents;
        }
    }
}
