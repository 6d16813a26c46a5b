/*
 * Writes one DesignHeaterSetBreaker record: the IDesignHeaterSetBreaker source goes to the
 * AddCommand base, the INSERT text goes into _executeSql, and Add runs the inherited Execute on
 * the caller's connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddDesignHeaterSetBreakerCommand
  ///</summary>
  public class AddDesignHeaterSetBreakerCommand : AddCommand<DesignHeaterSetBreaker>
  {
    /// <summary>
    /// One row that links DesignHeaterSetID to BreakerID under its own DesignHeaterSetBreakerID.
    /// </summary>
    private readonly string insertSql = @"INSERT [DesignHeaterSetBreaker] ([DesignHeaterSetBreakerID], [DesignHeaterSetID], [BreakerID]) SELECT @DesignHeaterSetBreakerID, @DesignHeaterSetID, @BreakerID";

    public AddDesignHeaterSetBreakerCommand(IDesignHeaterSetBreaker source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IDesignHeaterSetBreaker _instance => _source as IDesignHeaterSetBreaker;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
