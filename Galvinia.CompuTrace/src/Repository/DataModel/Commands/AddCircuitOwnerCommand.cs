/*
 * Inserts one CircuitOwner row. The constructor puts the insert text in _executeSql, and Add
 * forwards the caller's connection and transaction to the base Execute.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircuitOwnerCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.CircuitOwner>
    {
        /// <summary>
        /// ServerRevision, HashValue, ClientRevision and IsConflict are copied from the source
        /// unchanged. This command neither computes nor compares them.
        /// </summary>
        private readonly string insertSql = "INSERT [CircuitOwner] ([CircuitID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]) SELECT @CircuitID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision, @IsConflict";

        public AddCircuitOwnerCommand(ICircuitOwner source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICircuitOwner _instance => (ICircuitOwner)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The write joins the caller's transaction.
			base.Execute(connection, dbTransaction);
        }
    }
}
