/*
 * Writes one DefaultComponent row, then the connection and project links it holds. Each link goes
 * through its own add command on the same connection and transaction. AddConnectionCommand also
 * writes ConnectionDefaultComponent rows, starting from the connection side.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddDefaultComponentCommand : AddCommand<DefaultComponent>
  {
    private readonly string insertSql = @"INSERT [DefaultComponent] ([DefaultComponentID], [LocalControlTypeSelectionID], [PowerComponentCatalogPartID], [SpliceComponentCatalogPartID], [TeeComponentCatalogPartID], [EndComponentCatalogPartID], [LocalControlID], [SensorID]) SELECT @DefaultComponentID, @LocalControlTypeSelectionID, @PowerComponentCatalogPartID, @SpliceComponentCatalogPartID, @TeeComponentCatalogPartID, @EndComponentCatalogPartID, @LocalControlID, @SensorID";

      public AddDefaultComponentCommand(IDefaultComponent source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDefaultComponent _instance
    {
      get { return (IDefaultComponent)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      // The default component row must exist before the link inserts below that refer to it.
      base.Execute(connection, dbTransaction);

			// Connection links are written first, then project links. An exception in either stops
			// the rest and passes to the caller.
			_instance?.ConnectionDefaultComponents?.ForEach(i => new AddConnectionDefaultComponentCommand(i).Add(connection, dbTransaction));
			_instance?.ProjectDefaultComponents?.ForEach(i => new AddProjectDefaultComponentCommand(i).Add(connection, dbTransaction));
		}
  }
}
