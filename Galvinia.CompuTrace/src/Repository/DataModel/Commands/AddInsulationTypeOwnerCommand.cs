/*
 * Writes one InsulationTypeOwner row on the caller's connection and transaction through the
 * inherited Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddInsulationTypeOwnerCommand : AddCommand<InsulationTypeOwner>
  {
    /// <summary>
    /// InsulationTypeID and UserID identify the owner. Revision and hash columns follow, with no
    /// IsConflict column and no ID column of its own.
    /// </summary>
    private readonly string insertSql = @"INSERT [InsulationTypeOwner] ([InsulationTypeID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]) SELECT @InsulationTypeID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision";

      public AddInsulationTypeOwnerCommand(IInsulationTypeOwner source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IInsulationTypeOwner _instance
    {
      get { return (IInsulationTypeOwner)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
