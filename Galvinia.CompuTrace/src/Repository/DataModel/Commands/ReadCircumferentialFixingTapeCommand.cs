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
    public class ReadCircumferentialFixingTapeCommand : ReadCommand<CircumferentialFixingTape>
    {
        /// <summary>
        /// Columns are listed explicitly. The text ends after FROM so that whereSql can follow.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [CircumferentialFixingTapeID], [CircumferentialFixingTapeName], [ProgramSelect]
                FROM [CircumferentialFixingTape]
                ";

        private readonly string whereSql = @"
                WHERE [CircumferentialFixingTape].[CircumferentialFixingTapeID] = @CircumferentialFixingTapeID
                ";

        /// <summary>
        /// The Project filter matches projects that reference this tape through their
        /// CircumferentialFixingTapeID column. It can be replaced through ProjectCriteria.
        /// </summary>
        private string _whereProject = " WHERE Project.CircumferentialFixingTapeID = @CircumferentialFixingTapeID";

        /// <summary>
        /// There is no criteria constructor, so every read targets a single tape ID.
        /// </summary>
        public ReadCircumferentialFixingTapeCommand(ICircumferentialFixingTape source) : base(source)
        {
            this._executeSql = this.selectSql + " " + this.whereSql;
        }

        private ICircumferentialFixingTape _instance => (ICircumferentialFixingTape)this._source;

        /// <summary>
        /// The provided where criteria to provide a subset of records from the provider for this relationship
        /// </summary>
        public virtual string ProjectCriteria
        {
            get => this._whereProject;
            set => this._whereProject = value;
        }

        /// <summary>
        /// Gets the list of CircumferentialFixingTapes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of CircumferentialFixingTapes</returns>
        public virtual IEnumerable<CircumferentialFixingTape> Get(SqlConnection connection)
        {
            // ToList runs the query once. An unknown ID gives an empty list, not null.
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Gets a list of CircumferentialFixingTapes from the database.
        /// </summary>
        /// <param name="connection">The database connection to connect against</param>
        /// <returns>List of CircumferentialFixingTapes</returns>
        public virtual IEnumerable<CircumferentialFixingTape> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
