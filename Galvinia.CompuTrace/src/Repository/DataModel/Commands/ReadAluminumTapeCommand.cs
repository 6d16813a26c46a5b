namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    /// <summary>
    /// This is the repository class for a read operation on the database
    /// </summary>
    public class ReadAluminumTapeCommand : ReadCommand<AluminumTape>
    {
        /// <summary>
        /// Columns are listed explicitly. The text ends after FROM so that whereSql can follow.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [AluminumTapeID], [AluminumTapeName], [TapeWidth], [ProgramSelect]
                FROM [AluminumTape]
                ";

        private readonly string whereSql = @"
                WHERE [AluminumTape].[AluminumTapeID] = @AluminumTapeID
                ";

        /// <summary>
        /// The Project filter matches projects that reference this tape through their
        /// AluminumTapeID column.
        /// </summary>
        private string _whereProject = " WHERE Project.AluminumTapeID = @AluminumTapeID";

        /// <summary>
        /// There is no criteria constructor, so every read targets a single tape ID.
        /// </summary>
        public ReadAluminumTapeCommand(IAluminumTape source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private IAluminumTape _instance => (IAluminumTape)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string ProjectCriteria
        {
            get => this._whereProject;
            set => this._whereProject = value;
        }

        /// <summary>
        /// Gets the list of AluminumTapes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of AluminumTapes</returns>
        public virtual IEnumerable<AluminumTape> Get(SqlConnection connection)
        {
            // ToList runs the query once. An unknown ID gives an empty list.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of AluminumTapes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of AluminumTapes</returns>
        public virtual IEnumerable<AluminumTape> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
