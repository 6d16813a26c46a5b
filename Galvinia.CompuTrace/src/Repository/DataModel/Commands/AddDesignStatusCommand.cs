/*
 * Writes one DesignStatus record: the IDesignStatus source goes to the AddCommand base, the INSERT
 * text goes into _executeSql, and Add runs the inherited Execute on the caller's connection and
 * transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignStatusCommand
  ///</summary>
  public class AddDesignStatusCommand : AddCommand<DesignStatus>
  {
    /// <summary>
    /// Only the ID and StatusName are written, as a single row.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignStatus] ([DesignStatusID], [StatusName]) SELECT @DesignStatusID, @StatusName";

    public AddDesignStatusCommand(IDesignStatus source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignStatus _instance => _source as IDesignStatus;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
