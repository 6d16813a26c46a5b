/*
 * Writes one MIQCircuitOverride row for a CircuitID on the caller's connection and transaction
 * through the inherited Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddMIQCircuitOverrideCommand : AddCommand<MIQCircuitOverride>
  {
    /// <summary>
    /// There are nine columns, paired with the @ parameters by position. The row stores a segment
    /// length, a tag number and the cold-lead and quick-disconnect choices for one circuit.
    /// </summary>
    private readonly string insertSql = @"INSERT [MIQCircuitOverride] ([MIQCircuitOverrideID], [CircuitID], [SegmentLength], [MIQColdLeadType], [TagNumber], [MIQColdLeadLengthID], [MIQColdLeadSizeID], [MIQQuickDisconnectLength], [MIQQuickDisconnectID]) SELECT @MIQCircuitOverrideID, @CircuitID, @SegmentLength, @MIQColdLeadType, @TagNumber, @MIQColdLeadLengthID, @MIQColdLeadSizeID, @MIQQuickDisconnectLength, @MIQQuickDisconnectID";

      public AddMIQCircuitOverrideCommand(IMIQCircuitOverride source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IMIQCircuitOverride _instance
    {
      get { return (IMIQCircuitOverride)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
