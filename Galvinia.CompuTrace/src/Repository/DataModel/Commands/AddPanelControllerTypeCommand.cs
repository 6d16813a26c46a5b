/*
 * Writes one PanelControllerType record: the IPanelControllerType source goes to the AddCommand
 * base, the INSERT text goes into _executeSql, and Add runs the inherited Execute within the
 * caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddPanelControllerTypeCommand
  ///</summary>
  public class AddPanelControllerTypeCommand : AddCommand<PanelControllerType>
  {
    /// <summary>
    /// One row that holds only the ID and PanelControllerTypeName; any other column falls back to
    /// its default or NULL.
    /// </summary>
    private readonly string insertSql = @"INSERT [PanelControllerType] ([PanelControllerTypeID], [PanelControllerTypeName]) SELECT @PanelControllerTypeID, @PanelControllerTypeName";

    public AddPanelControllerTypeCommand(IPanelControllerType source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IPanelControllerType _instance => _source as IPanelControllerType;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
