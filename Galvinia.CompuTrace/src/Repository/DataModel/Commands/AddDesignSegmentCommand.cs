/*
 * Writes one DesignSegment record and then four kinds of child records. The constructor passes the
 * IDesignSegment source to the AddCommand base and stores the INSERT text in _executeSql. Add runs
 * Execute for the segment row first. It then walks, in a fixed order, the format arguments, heater
 * sets, heat-up/cool-down points and MIQ heaters, giving each item its own add command on the same
 * connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignSegmentCommand
  ///</summary>
  public class AddDesignSegmentCommand : AddCommand<DesignSegment>
  {
    /// <summary>
    /// There are thirty-one columns paired with thirty-one @ values by position;
    /// ConstructionAllowance is last, apart from the other allowance columns, so check both lists
    /// when inserting or removing one. The row is keyed by SegmentID.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignSegment] ([SegmentID], [DesignErrorID], [HeatLoss], [TotalCable], [ValveAllowance], [SupportAllowance], [FlangeAllowance], [PumpAllowance], [MiscellaneousAllowance], [TerminationAllowance], [AdditionalPowerAllowance], [SelectedCableID], [PowerOutput], [SpiralRatio], [TraceRatioPerHeaterSet], [NumberOfHeaterSets], [OperatingCableTemp], [OperatingCableTempHigh], [OperatingPipeTemp], [OperatingPipeTempHigh], [MaxPipeTemp], [MaxCableTemp], [ChosenInsulationDimensionID], [PipeTouchingInsulationMeanTemp], [PipeTouchingInsulationKValue], [NonPipeTouchingInsulationMeanTemp], [NonPipeTouchingInsulationKValue], [CanUsePowerOutputLimitedTerminator], [HasDesignTemperatureValues], [ActualHeatLoss], [ConstructionAllowance]) SELECT @SegmentID, @DesignErrorID, @HeatLoss, @TotalCable, @ValveAllowance, @SupportAllowance, @FlangeAllowance, @PumpAllowance, @MiscellaneousAllowance, @TerminationAllowance, @AdditionalPowerAllowance, @SelectedCableID, @PowerOutput, @SpiralRatio, @TraceRatioPerHeaterSet, @NumberOfHeaterSets, @OperatingCableTemp, @OperatingCableTempHigh, @OperatingPipeTemp, @OperatingPipeTempHigh, @MaxPipeTemp, @MaxCableTemp, @ChosenInsulationDimensionID, @PipeTouchingInsulationMeanTemp, @PipeTouchingInsulationKValue, @NonPipeTouchingInsulationMeanTemp, @NonPipeTouchingInsulationKValue, @CanUsePowerOutputLimitedTerminator, @HasDesignTemperatureValues, @ActualHeatLoss, @ConstructionAllowance";

    public AddDesignSegmentCommand(IDesignSegment source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    /// <summary>
    /// The as cast gives null if _source does not implement IDesignSegment; every child line in Add
    /// then does nothing.
    /// </summary>
    private IDesignSegment _instance => _source as IDesignSegment;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
      // The children are added only after the segment row exists, so a child row that refers to
      // the segment is written after it. Add sets no key on any child; each child is written with
      // the values it already holds.
      _instance?.DesignSegmentFormatArguments?.ForEach(i => new AddDesignSegmentFormatArgumentCommand(i).Add(connection, dbTransaction));
      // Each list is walked in full before the next one starts. If any child throws, the later
      // lists are not written, and the shared transaction is left for the caller to roll back.
      _instance?.DesignSegmentHeaterSets?.ForEach(i => new AddDesignSegmentHeaterSetCommand(i).Add(connection, dbTransaction));
      _instance?.DesignSegmentHeatUpCoolDownPoints?.ForEach(i => new AddDesignSegmentHeatUpCoolDownPointCommand(i).Add(connection, dbTransaction));
      // A null or empty collection at any of the four steps is simply skipped.
      _instance?.DesignSegmentMIQHeaters?.ForEach(i => new AddDesignSegmentMIQHeaterCommand(i).Add(connection, dbTransaction));
    }
  }
}
