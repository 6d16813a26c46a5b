namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    /// <summary>
    /// This is the repository class for a read operation on the database
    /// </summary>
    public class ReadPanelOwnerCommand : ReadCommand<PanelOwner>
    {
        /// <summary>
        /// Columns are listed explicitly. Any criteria string is appended after this text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [PanelID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]
                FROM [PanelOwner]
                ";

        private readonly string whereSql = @"
                WHERE [PanelOwner].[PanelID] = @PanelID
                ";

        /// <summary>
        /// The criteria are appended verbatim after the SELECT and must begin with their own clause
        /// keyword. Null or empty criteria throw, so an unfiltered read of every panel owner is
        /// never built here.
        /// </summary>
        public ReadPanelOwnerCommand(IPanel parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the PanelOwner ReadCommand.");
            }

            // The space separates FROM [PanelOwner] from the criteria.
            this._executeSql = this.selectSql + " " + criteria;
        }

        public ReadPanelOwnerCommand(IPanel source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IPanelOwner _instance => (IPanelOwner)this._source;

        /// <summary>
        /// Gets the list of PanelOwners from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of PanelOwners</returns>
        public virtual IEnumerable<PanelOwner> Get(SqlConnection connection)
        {
            // ToList materializes the rows so the query runs only once. An empty table or no match
            // gives an empty list, not null.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of PanelOwners from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of PanelOwners</returns>
        public virtual IEnumerable<PanelOwner> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
