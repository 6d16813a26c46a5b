/*
 * Writes one ExternalLoadCircuitBreaker row, which pairs an ExternalLoadCircuitID with a
 * BreakerID, inside the caller's connection and transaction. AddBreakerCommand calls it for each
 * such link a breaker carries, after writing the breaker row. It writes no children of its own.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddExternalLoadCircuitBreakerCommand : AddCommand<ExternalLoadCircuitBreaker>
  {
    private readonly string insertSql = @"INSERT [ExternalLoadCircuitBreaker] ([ExternalLoadCircuitBreakerID], [ExternalLoadCircuitID], [BreakerID]) SELECT @ExternalLoadCircuitBreakerID, @ExternalLoadCircuitID, @BreakerID";

      public AddExternalLoadCircuitBreakerCommand(IExternalLoadCircuitBreaker source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IExternalLoadCircuitBreaker _instance
    {
      get { return (IExternalLoadCircuitBreaker)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
