/*
 * Writes one DesignSegmentHeatSink record: the constructor passes the IDesignSegmentHeatSink
 * source to the AddCommand base and stores the INSERT text in _executeSql, and Add runs the
 * inherited Execute on the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignSegmentHeatSinkCommand
  ///</summary>
  public class AddDesignSegmentHeatSinkCommand : AddCommand<DesignSegmentHeatSink>
  {
    /// <summary>
    /// The key column is named SegmentHeatSinkID, the same name AddSegmentHeatSinkCommand writes,
    /// and it is stored together with the per-heat-sink heat loss and allocation.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignSegmentHeatSink] ([SegmentHeatSinkID], [HeatLossPerHeatSink], [AllocationPerHeatSink]) SELECT @SegmentHeatSinkID, @HeatLossPerHeatSink, @AllocationPerHeatSink";

    public AddDesignSegmentHeatSinkCommand(IDesignSegmentHeatSink source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignSegmentHeatSink _instance => _source as IDesignSegmentHeatSink;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
