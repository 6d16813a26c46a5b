/*
 * Writes one ConnectionComponentTag record: the IConnectionComponentTag source is handed to the
 * AddCommand base, the INSERT text is stored in _executeSql, and Add runs the inherited Execute on
 * the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddConnectionComponentTagCommand
  ///</summary>
  public class AddConnectionComponentTagCommand : AddCommand<ConnectionComponentTag>
  {
    /// <summary>
    /// Besides its own ID, the row carries ConnectionComponentID and ComponentTypeID as given,
    /// along with both Tag and TagNumber; the five columns pair with the five @ values by position.
    /// </summary>
    private readonly string insertSql = @"INSERT [ConnectionComponentTag] ([ConnectionComponentTagID], [ConnectionComponentID], [Tag], [TagNumber], [ComponentTypeID]) SELECT @ConnectionComponentTagID, @ConnectionComponentID, @Tag, @TagNumber, @ComponentTypeID";

    public AddConnectionComponentTagCommand(IConnectionComponentTag source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IConnectionComponentTag _instance => _source as IConnectionComponentTag;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
