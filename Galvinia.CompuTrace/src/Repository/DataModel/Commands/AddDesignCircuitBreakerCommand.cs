/*
 * Writes one DesignCircuitBreaker record: the constructor gives the IDesignCircuitBreaker source
 * to the AddCommand base and sets _executeSql to the INSERT below, and Add runs the inherited
 * Execute on the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignCircuitBreakerCommand
  ///</summary>
  public class AddDesignCircuitBreakerCommand : AddCommand<DesignCircuitBreaker>
  {
    /// <summary>
    /// One row that links DesignCircuitID to BreakerID under its own DesignCircuitBreakerID.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignCircuitBreaker] ([DesignCircuitBreakerID], [DesignCircuitID], [BreakerID]) SELECT @DesignCircuitBreakerID, @DesignCircuitID, @BreakerID";

    public AddDesignCircuitBreakerCommand(IDesignCircuitBreaker source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignCircuitBreaker _instance => _source as IDesignCircuitBreaker;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
