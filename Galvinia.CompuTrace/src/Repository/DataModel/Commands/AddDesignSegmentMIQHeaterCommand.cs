/*
 * Writes one DesignSegmentMIQHeater record: the constructor passes the IDesignSegmentMIQHeater
 * source to the AddCommand base and sets _executeSql, and Add runs the inherited Execute.
 * AddDesignSegmentCommand calls it for each MIQ heater on a segment.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignSegmentMIQHeaterCommand
  ///</summary>
  public class AddDesignSegmentMIQHeaterCommand : AddCommand<DesignSegmentMIQHeater>
  {
    /// <summary>
    /// A link row that joins DesignMIQHeaterID to DesignSegmentID under its own ID.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignSegmentMIQHeater] ([DesignSegmentMIQHeaterID], [DesignMIQHeaterID], [DesignSegmentID]) SELECT @DesignSegmentMIQHeaterID, @DesignMIQHeaterID, @DesignSegmentID";

    public AddDesignSegmentMIQHeaterCommand(IDesignSegmentMIQHeater source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignSegmentMIQHeater _instance => _source as IDesignSegmentMIQHeater;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
