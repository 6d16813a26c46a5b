/*
 * Writes one CircuitBreakerType record: the ICircuitBreakerType source goes to the AddCommand
 * base, the INSERT text goes into _executeSql, and Add passes the caller's connection and
 * transaction to the inherited Execute.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddCircuitBreakerTypeCommand
  ///</summary>
  public class AddCircuitBreakerTypeCommand : AddCommand<CircuitBreakerType>
  {
    private readonly string insertSql = @"INSERT [CircuitBreakerType] ([CircuitBreakerTypeID], [CircuitBreakerTypeName]) SELECT @CircuitBreakerTypeID, @CircuitBreakerTypeName";

    public AddCircuitBreakerTypeCommand(ICircuitBreakerType source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ICircuitBreakerType _instance => _source as ICircuitBreakerType;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
