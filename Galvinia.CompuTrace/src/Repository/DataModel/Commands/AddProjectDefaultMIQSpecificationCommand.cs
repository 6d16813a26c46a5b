/*
 * Adds one ProjectDefaultMIQSpecification row pairing a project with a default specification ID.
 * The constructor sets _executeSql, and Add runs it via the base Execute.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddProjectDefaultMIQSpecificationCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ProjectDefaultMIQSpecification>
    {
        /// <summary>
        /// There is no separate ID column. The row is just the two IDs from the source.
        /// </summary>
        private readonly string insertSql = "INSERT [ProjectDefaultMIQSpecification] ([ProjectID], [DefaultMIQSpecificationID]) SELECT @ProjectID, @DefaultMIQSpecificationID";

        public AddProjectDefaultMIQSpecificationCommand(IProjectDefaultMIQSpecification source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IProjectDefaultMIQSpecification _instance => (IProjectDefaultMIQSpecification)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The row joins the caller's transaction.
			base.Execute(connection, dbTransaction);
        }
    }
}
