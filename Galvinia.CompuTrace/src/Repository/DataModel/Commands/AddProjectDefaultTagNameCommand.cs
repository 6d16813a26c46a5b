/*
 * Inserts one ProjectDefaultTagName row, a tag format for a field in a project. The constructor
 * stores the insert in _executeSql, and Add runs it through the base Execute.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddProjectDefaultTagNameCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ProjectDefaultTagName>
    {
        /// <summary>
        /// DefaultTagFormat is stored as text from the source and is not parsed here.
        /// </summary>
        private readonly string insertSql = "INSERT [ProjectDefaultTagName] ([ProjectDefaultTagNameID], [DefaultTagFieldID], [ProjectID], [DefaultTagFormat]) SELECT @ProjectDefaultTagNameID, @DefaultTagFieldID, @ProjectID, @DefaultTagFormat";

        public AddProjectDefaultTagNameCommand(IProjectDefaultTagName source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IProjectDefaultTagName _instance => (IProjectDefaultTagName)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// This uses the caller's connection and transaction.
			base.Execute(connection, dbTransaction);
        }
    }
}
