/*
 * Writes one HeatSinkOwner row on the caller's connection and transaction through the inherited
 * Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddHeatSinkOwnerCommand : AddCommand<HeatSinkOwner>
  {
    /// <summary>
    /// The six columns pair HeatSinkID with UserID and add the server and client revisions and a
    /// hash. There is no IsConflict column, unlike the panel and external-load-circuit owner
    /// inserts.
    /// </summary>
    private readonly string insertSql = @"INSERT [HeatSinkOwner] ([HeatSinkID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision]) SELECT @HeatSinkID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision";

      public AddHeatSinkOwnerCommand(IHeatSinkOwner source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IHeatSinkOwner _instance
    {
      get { return (IHeatSinkOwner)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
