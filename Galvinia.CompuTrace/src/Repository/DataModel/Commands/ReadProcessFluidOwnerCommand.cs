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
    public class ReadProcessFluidOwnerCommand : ReadCommand<ProcessFluidOwner>
    {
        /// <summary>
        /// Columns are listed explicitly. Any criteria string is appended after this text.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ProcessFluidID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]
                FROM [ProcessFluidOwner]
                ";

        private readonly string whereSql = @"
                WHERE [ProcessFluidOwner].[ProcessFluidID] = @ProcessFluidID
                ";

        /// <summary>
        /// The criteria are appended verbatim after the SELECT and must start with their own clause
        /// keyword. Null or empty criteria throw an InvalidOperationException instead of reading
        /// every owner row.
        /// </summary>
        public ReadProcessFluidOwnerCommand(IProcessFluid parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProcessFluidOwner ReadCommand.");
            }

            // The space keeps FROM [ProcessFluidOwner] and the criteria as separate tokens.
            this._executeSql = this.selectSql + " " + criteria;
        }

        public ReadProcessFluidOwnerCommand(IProcessFluid source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IProcessFluidOwner _instance => (IProcessFluidOwner)this._source;

        /// <summary>
        /// Gets the list of ProcessFluidOwners from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ProcessFluidOwners</returns>
        public virtual IEnumerable<ProcessFluidOwner> Get(SqlConnection connection)
        {
            // ToList runs the query once. No match gives an empty list, not null.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of ProcessFluidOwners from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of ProcessFluidOwners</returns>
        public virtual IEnumerable<ProcessFluidOwner> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
