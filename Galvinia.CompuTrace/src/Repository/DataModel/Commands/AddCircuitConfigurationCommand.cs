/*
 * Writes one CircuitConfiguration record: the constructor hands the ICircuitConfiguration source
 * to the AddCommand base and sets _executeSql to the INSERT below, and Add runs the inherited
 * Execute using the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddCircuitConfigurationCommand
  ///</summary>
  public class AddCircuitConfigurationCommand : AddCommand<CircuitConfiguration>
  {
    /// <summary>
    /// A single-row insert of ID and name; any table column not listed here gets its default or
    /// NULL.
    /// </summary>
    private readonly string insertSql = @"INSERT [CircuitConfiguration] ([CircuitConfigurationID], [CircuitConfigurationName]) SELECT @CircuitConfigurationID, @CircuitConfigurationName";

    public AddCircuitConfigurationCommand(ICircuitConfiguration source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ICircuitConfiguration _instance => _source as ICircuitConfiguration;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
