/*
 * Adds one ProjectOwner row for a project and user. The constructor sets _executeSql to the
 * insert, and Add passes the connection and transaction on to the base Execute.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddProjectOwnerCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ProjectOwner>
    {
        /// <summary>
        /// The revision numbers, hash, sync date and deactivation flag are all copied from the
        /// source. None are set here.
        /// </summary>
        private readonly string insertSql = "INSERT [ProjectOwner] ([ProjectID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [ClientLastSynchronizedDate], [IsDeactivated]) SELECT @ProjectID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision, @ClientLastSynchronizedDate, @IsDeactivated";

        public AddProjectOwnerCommand(IProjectOwner source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IProjectOwner _instance => (IProjectOwner)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// No other rows are written with the owner.
			base.Execute(connection, dbTransaction);
        }
    }
}
