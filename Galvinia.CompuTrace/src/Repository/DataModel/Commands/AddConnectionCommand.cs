/*
 * Writes one Connection row, then six kinds of child records: components, default components,
 * default and specific MIQ specifications, design connections and segments. Each child goes
 * through its own add command on the shared connection and transaction. Those commands may write
 * their own children, so one call can store a whole tree. The order is fixed: the connection row
 * first, then each list in turn, with each list's items in their own order.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddConnectionCommand : AddCommand<Connection>
  {
    /// <summary>
    /// There are twenty-two columns, and INSERT ... SELECT pairs them with the @ parameters by
    /// position. If a column is added or removed, its parameter must change at the same place in
    /// the list.
    /// </summary>
    private readonly string insertSql = @"INSERT [Connection] ([ConnectionID], [CircuitID], [ConnectionName], [UserSpecifiedTraceRatio], [NumberOfHeaterSets], [TraceRatioPerHeaterSet], [IsParallelHeater], [CableFamilyID], [IsCableFamilyUserSelected], [UseSameHeaterForAllSegments], [ConnectionOrder], [InstallationMethodID], [MaxExposureTemp], [MaxProductTemp], [ForceTESHColdLeads], [MaxIntermittentExposure], [IsChannelAboveCenterline], [MinAmbientTemp], [MaxAmbientTemp], [StartUpAmbientTemp], [Wind], [ChemicalExposureID]) SELECT @ConnectionID, @CircuitID, @ConnectionName, @UserSpecifiedTraceRatio, @NumberOfHeaterSets, @TraceRatioPerHeaterSet, @IsParallelHeater, @CableFamilyID, @IsCableFamilyUserSelected, @UseSameHeaterForAllSegments, @ConnectionOrder, @InstallationMethodID, @MaxExposureTemp, @MaxProductTemp, @ForceTESHColdLeads, @MaxIntermittentExposure, @IsChannelAboveCenterline, @MinAmbientTemp, @MaxAmbientTemp, @StartUpAmbientTemp, @Wind, @ChemicalExposureID";

      public AddConnectionCommand(IConnection source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IConnection _instance
    {
      get { return (IConnection)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      // This runs before any child insert, so child rows that refer to this connection's key find
      // it already present.
      base.Execute(connection, dbTransaction);

			// Each list is skipped when it is null and writes nothing when it is empty. An
			// exception from any child stops every later list and passes to the caller, who owns
			// the transaction.
			_instance?.ConnectionComponents?.ForEach(i => new AddConnectionComponentCommand(i).Add(connection, dbTransaction));
			_instance?.ConnectionDefaultComponents?.ForEach(i => new AddConnectionDefaultComponentCommand(i).Add(connection, dbTransaction));
			_instance?.ConnectionDefaultMIQSpecifications?.ForEach(i => new AddConnectionDefaultMIQSpecificationCommand(i).Add(connection, dbTransaction));
			_instance?.ConnectionMIQSpecifications?.ForEach(i => new AddConnectionMIQSpecificationCommand(i).Add(connection, dbTransaction));
			_instance?.DesignConnections?.ForEach(i => new AddDesignConnectionCommand(i).Add(connection, dbTransaction));
			// Segments are written last, after every other child list.
			_instance?.Segments?.ForEach(i => new AddSegmentCommand(i).Add(connection, dbTransaction));
		}
  }
}
