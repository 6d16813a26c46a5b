/*
 * Writes one ConnectionDefaultMIQSpecification record: the IConnectionDefaultMIQSpecification
 * source goes to the AddCommand base, the INSERT text goes into _executeSql, and Add passes the
 * caller's connection and transaction to the inherited Execute.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddConnectionDefaultMIQSpecificationCommand
  ///</summary>
  public class AddConnectionDefaultMIQSpecificationCommand : AddCommand<ConnectionDefaultMIQSpecification>
  {
    /// <summary>
    /// As with the default-component link, there is no separate ID column here; the row just joins
    /// ConnectionID to DefaultMIQSpecificationID.
    /// </summary>
    private readonly string insertSql = @"INSERT [ConnectionDefaultMIQSpecification] ([ConnectionID], [DefaultMIQSpecificationID]) SELECT @ConnectionID, @DefaultMIQSpecificationID";

    public AddConnectionDefaultMIQSpecificationCommand(IConnectionDefaultMIQSpecification source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IConnectionDefaultMIQSpecification _instance => _source as IConnectionDefaultMIQSpecification;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
