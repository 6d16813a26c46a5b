/*
 * Writes one MIQMethodOfProtection record: the constructor passes the IMIQMethodOfProtection
 * source to the AddCommand base and sets _executeSql to the INSERT below, and Add runs the
 * inherited Execute on the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddMIQMethodOfProtectionCommand
  ///</summary>
  public class AddMIQMethodOfProtectionCommand : AddCommand<MIQMethodOfProtection>
  {
    /// <summary>
    /// Two columns, the ID and MethodOfProtectionType; the column is named differently from the @
    /// parameter prefix, so match them by position, not by name.
    /// </summary>
    private readonly string insertSql = @"INSERT [MIQMethodOfProtection] ([MIQMethodOfProtectionID], [MethodOfProtectionType]) SELECT @MIQMethodOfProtectionID, @MethodOfProtectionType";

    public AddMIQMethodOfProtectionCommand(IMIQMethodOfProtection source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IMIQMethodOfProtection _instance => _source as IMIQMethodOfProtection;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
