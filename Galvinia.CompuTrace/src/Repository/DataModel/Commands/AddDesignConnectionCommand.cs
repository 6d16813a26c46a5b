/*
 * Writes one DesignConnection record and then each of its design heater sets. The constructor
 * stores the INSERT text in _executeSql after passing the IDesignConnection source to the
 * AddCommand base. Add runs Execute for the connection row, then calls AddDesignHeaterSetCommand
 * for each heater set, using the same connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignConnectionCommand
  ///</summary>
  public class AddDesignConnectionCommand : AddCommand<DesignConnection>
  {
    /// <summary>
    /// Keyed by ConnectionID alone; the five columns pair with the five @ values by position.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignConnection] ([ConnectionID], [DesignErrorID], [NumberOfPasses], [OperatingCurrent], [MaximumCurrent]) SELECT @ConnectionID, @DesignErrorID, @NumberOfPasses, @OperatingCurrent, @MaximumCurrent";

    public AddDesignConnectionCommand(IDesignConnection source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignConnection _instance => _source as IDesignConnection;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
      // The heater sets are written after the connection row and in list order. A null _instance
      // or a null list skips this step.
      _instance?.DesignHeaterSets?.ForEach(i => new AddDesignHeaterSetCommand(i).Add(connection, dbTransaction));
    }
  }
}
