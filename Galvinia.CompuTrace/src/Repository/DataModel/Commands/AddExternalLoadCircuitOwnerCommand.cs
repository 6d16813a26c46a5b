/*
 * Writes one ExternalLoadCircuitOwner row by passing the caller's connection and transaction to
 * the inherited Execute. No child records follow, so the call is a single statement.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddExternalLoadCircuitOwnerCommand : AddCommand<ExternalLoadCircuitOwner>
  {
    /// <summary>
    /// There is no ID column of its own: ExternalLoadCircuitID and UserID identify the owner. The
    /// row carries the server and client revisions, a hash value and IsConflict. IsConflict is
    /// missing from the heat-sink and insulation-type owner inserts.
    /// </summary>
    private readonly string insertSql = @"INSERT [ExternalLoadCircuitOwner] ([ExternalLoadCircuitID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]) SELECT @ExternalLoadCircuitID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision, @IsConflict";

      public AddExternalLoadCircuitOwnerCommand(IExternalLoadCircuitOwner source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IExternalLoadCircuitOwner _instance
    {
      get { return (IExternalLoadCircuitOwner)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
