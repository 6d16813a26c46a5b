/*
 * Writes one Breaker row, then the design-circuit, design-heater-set and external-load-circuit
 * links it carries, all on the caller's connection and transaction. Each link goes through its own
 * add command, so a rollback by the caller discards the whole group.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddBreakerCommand : AddCommand<Breaker>
  {
    private readonly string insertSql = @"INSERT [Breaker] ([BreakerID], [PanelID], [BreakerNumber], [ControlPoint], [BreakerPhaseTypeID], [SpaceNumber]) SELECT @BreakerID, @PanelID, @BreakerNumber, @ControlPoint, @BreakerPhaseTypeID, @SpaceNumber";

      public AddBreakerCommand(IBreaker source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    /// <summary>
    /// Casts the stored source back to IBreaker. The cast throws if _source holds another type, and
    /// yields null if _source is null.
    /// </summary>
    private IBreaker _instance
    {
      get { return (IBreaker)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      // The breaker row goes in first, so any link row that refers to this breaker's key finds it
      // already present.
      base.Execute(connection, dbTransaction);

			// A null list is skipped through the null-conditional. If one link insert throws,
			// ForEach stops, the later links are never written, and the exception reaches the
			// caller.
			_instance?.DesignCircuitBreakers?.ForEach(i => new AddDesignCircuitBreakerCommand(i).Add(connection, dbTransaction));
			_instance?.DesignHeaterSetBreakers?.ForEach(i => new AddDesignHeaterSetBreakerCommand(i).Add(connection, dbTransaction));
			_instance?.ExternalLoadCircuitBreakers?.ForEach(i => new AddExternalLoadCircuitBreakerCommand(i).Add(connection, dbTransaction));
		}
  }
}
