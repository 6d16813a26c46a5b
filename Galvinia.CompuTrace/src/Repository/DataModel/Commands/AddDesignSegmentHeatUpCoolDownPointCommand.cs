/*
 * Writes one DesignSegmentHeatUpCoolDownPoint record: the constructor passes the source to the
 * AddCommand base and stores the INSERT text in _executeSql, and Add runs the inherited Execute.
 * AddDesignSegmentCommand calls it once for each point on a segment.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignSegmentHeatUpCoolDownPointCommand
  ///</summary>
  public class AddDesignSegmentHeatUpCoolDownPointCommand : AddCommand<DesignSegmentHeatUpCoolDownPoint>
  {
    /// <summary>
    /// Each point records a Temperature, a Time and an IsPhaseChangePoint flag against
    /// DesignSegmentID, which comes from the point itself and is not set here.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignSegmentHeatUpCoolDownPoint] ([DesignSegmentHeatUpCoolDownPointID], [DesignSegmentID], [Temperature], [Time], [IsPhaseChangePoint]) SELECT @DesignSegmentHeatUpCoolDownPointID, @DesignSegmentID, @Temperature, @Time, @IsPhaseChangePoint";

    public AddDesignSegmentHeatUpCoolDownPointCommand(IDesignSegmentHeatUpCoolDownPoint source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignSegmentHeatUpCoolDownPoint _instance => _source as IDesignSegmentHeatUpCoolDownPoint;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
