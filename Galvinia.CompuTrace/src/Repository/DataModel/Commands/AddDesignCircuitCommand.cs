/*
 * Writes one DesignCircuit row, then its design-circuit breaker links, on the caller's connection
 * and transaction. AddBreakerCommand writes the same kind of link from the breaker side.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddDesignCircuitCommand : AddCommand<DesignCircuit>
  {
    /// <summary>
    /// The row is keyed by CircuitID rather than an ID of its own. It stores LastDesigned, the
    /// status, error and exception-log IDs, the trace output and the operating load.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignCircuit] ([CircuitID], [LastDesigned], [DesignStatusID], [DesignErrorID], [DesignExceptionLogEntryID], [TraceOutput], [CircuitOperatingLoad]) SELECT @CircuitID, @LastDesigned, @DesignStatusID, @DesignErrorID, @DesignExceptionLogEntryID, @TraceOutput, @CircuitOperatingLoad";

      public AddDesignCircuitCommand(IDesignCircuit source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignCircuit _instance
    {
      get { return (IDesignCircuit)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);

			// The links are written after the parent row. A null list is skipped.
			_instance?.DesignCircuitBreakers?.ForEach(i => new AddDesignCircuitBreakerCommand(i).Add(connection, dbTransaction));
		}
  }
}
