/*
 * Writes one ConnectionDefaultComponent record: the constructor passes the
 * IConnectionDefaultComponent source to the AddCommand base and stores the INSERT text in
 * _executeSql, and Add runs the inherited Execute on the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddConnectionDefaultComponentCommand
  ///</summary>
  public class AddConnectionDefaultComponentCommand : AddCommand<ConnectionDefaultComponent>
  {
    /// <summary>
    /// The row has no ID column of its own; it only pairs ConnectionID with DefaultComponentID.
    /// </summary>
    private readonly string insertSql = @"INSERT [ConnectionDefaultComponent] ([ConnectionID], [DefaultComponentID] ) SELECT @ConnectionID, @DefaultComponentID ";

    public AddConnectionDefaultComponentCommand(IConnectionDefaultComponent source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IConnectionDefaultComponent _instance => _source as IConnectionDefaultComponent;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
