/*
 * Reads ConnectionComponentTag rows (tag text, tag number, component type) for a connection
 * component. With only a component, the query filters on ConnectionComponentID. With criteria,
 * that text follows the SELECT instead. Get and Load run the stored _executeSql through the
 * inherited Get and return a list.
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
    public class ReadConnectionComponentTagCommand : ReadCommand<ConnectionComponentTag>
    {
        #region Fields

        readonly string selectSql = @"
                SELECT [ConnectionComponentTagID], [ConnectionComponentID], [Tag], [TagNumber], [ComponentTypeID]
                FROM [ConnectionComponentTag]
                ";

        readonly string whereSql = @"
                WHERE [ConnectionComponentTag].[ConnectionComponentID] = @ConnectionID
                ";

        #endregion //Fields

        #region Constructor

        public ReadConnectionComponentTagCommand(IConnectionComponent parent, string criteria) : base(parent)
        {
            // The criteria must be a full clause starting with WHERE, because it is joined
            // straight after the SELECT. A null or "" value throws InvalidOperationException, so
            // no query text is stored.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(ConnectionComponentTag)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadConnectionComponentTagCommand(IConnectionComponent source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        IConnectionComponentTag _instance { get { return (IConnectionComponentTag)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        public virtual IEnumerable<ConnectionComponentTag> Get(SqlConnection connection)
        {
            // ToList buffers the rows. Get and Load are identical here.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<ConnectionComponentTag> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
