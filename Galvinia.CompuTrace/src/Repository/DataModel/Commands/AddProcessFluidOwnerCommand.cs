/*
 * Writes one ProcessFluidOwner row on the caller's connection and transaction through the
 * inherited Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddProcessFluidOwnerCommand : AddCommand<ProcessFluidOwner>
  {
    /// <summary>
    /// ProcessFluidID and UserID identify the owner. The server and client revisions and a hash
    /// follow. There is no IsConflict column.
    /// </summary>
    private readonly string insertSql = @"INSERT [ProcessFluidOwner] ([ProcessFluidID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]) SELECT @ProcessFluidID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision";

      public AddProcessFluidOwnerCommand(IProcessFluidOwner source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IProcessFluidOwner _instance
    {
      get { return (IProcessFluidOwner)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
