/*
 * Writes one PanelOwner row on the caller's connection and transaction through the inherited
 * Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddPanelOwnerCommand : AddCommand<PanelOwner>
  {
    /// <summary>
    /// PanelID and UserID identify the owner. Revision, hash and IsConflict columns follow, in the
    /// same layout as the external-load-circuit owner insert.
    /// </summary>
    private readonly string insertSql = @"INSERT [PanelOwner] ([PanelID], [UserID], [ServerRevision], [ServerRevisionDate], [HashValue], [ClientRevision], [IsConflict]) SELECT @PanelID, @UserID, @ServerRevision, @ServerRevisionDate, @HashValue, @ClientRevision, @IsConflict";

      public AddPanelOwnerCommand(IPanelOwner source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IPanelOwner _instance
    {
      get { return (IPanelOwner)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
