/*
 * Writes one BreakerPhaseType record: the IBreakerPhaseType source goes to the AddCommand base,
 * the INSERT text goes into _executeSql, and Add runs the inherited Execute within the caller's
 * connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddBreakerPhaseTypeCommand
  ///</summary>
  public class AddBreakerPhaseTypeCommand : AddCommand<BreakerPhaseType>
  {
    /// <summary>
    /// Only the ID and the name are written; because the column list is explicit, any other table
    /// column gets its default or NULL.
    /// </summary>
    private readonly string insertSql = @"INSERT [BreakerPhaseType] ([BreakerPhaseTypeID], [BreakerPhaseTypeName]) SELECT @BreakerPhaseTypeID, @BreakerPhaseTypeName";

    public AddBreakerPhaseTypeCommand(IBreakerPhaseType source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IBreakerPhaseType _instance => _source as IBreakerPhaseType;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
