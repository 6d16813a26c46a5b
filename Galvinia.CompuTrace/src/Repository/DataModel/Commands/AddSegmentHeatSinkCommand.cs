/*
 * Writes one SegmentHeatSink record: the constructor passes the ISegmentHeatSink source to the
 * AddCommand base and stores the INSERT text in _executeSql, and Add runs the inherited Execute on
 * the connection and transaction the caller supplies.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddSegmentHeatSinkCommand
  ///</summary>
  public class AddSegmentHeatSinkCommand : AddCommand<SegmentHeatSink>
  {
    /// <summary>
    /// Six columns pair with six @ values by position: the row ties SegmentID to
    /// HeatSinkPipePropertyID and stores Quantity, SupportSpacing and AllocationMultiplier as
    /// given.
    /// </summary>
    private readonly string insertSql = @"INSERT [SegmentHeatSink] ([SegmentHeatSinkID], [SegmentID], [HeatSinkPipePropertyID], [Quantity], [SupportSpacing], [AllocationMultiplier]) SELECT @SegmentHeatSinkID, @SegmentID, @HeatSinkPipePropertyID, @Quantity, @SupportSpacing, @AllocationMultiplier";

    public AddSegmentHeatSinkCommand(ISegmentHeatSink source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ISegmentHeatSink _instance => _source as ISegmentHeatSink;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
