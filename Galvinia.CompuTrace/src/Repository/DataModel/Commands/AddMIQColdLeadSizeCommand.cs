/*
 * Writes one MIQColdLeadSize record: the constructor hands the IMIQColdLeadSize source to the
 * AddCommand base and stores the INSERT text in _executeSql, and Add passes the connection and
 * transaction on to the inherited Execute.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddMIQColdLeadSizeCommand
  ///</summary>
  public class AddMIQColdLeadSizeCommand : AddCommand<MIQColdLeadSize>
  {
    /// <summary>
    /// IsDefault is written exactly as supplied; this statement does not clear the flag on other
    /// rows.
    /// </summary>
    private readonly string insertSql = @"INSERT [MIQColdLeadSize] ([MIQColdLeadSizeID], [Size], [IsDefault]) SELECT @MIQColdLeadSizeID, @Size, @IsDefault";

    public AddMIQColdLeadSizeCommand(IMIQColdLeadSize source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IMIQColdLeadSize _instance => _source as IMIQColdLeadSize;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
