/*
 * Writes one division or zone set row: the constructor registers the insert statement with the
 * base command, and Add runs it once within the caller's transaction, so nothing is committed
 * here.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  /// <summary>
  /// Inserts one division or zone set row, holding only its ID and name. It has no child rows.
  /// </summary>
  public class AddElectricalStandardsDivisionOrZoneSetCommand : AddCommand<ElectricalStandardsDivisionOrZoneSet>
  {
    /// <summary>
    /// Both parameters are bound from source properties with the same names.
    /// </summary>
    private readonly string insertSql = @"INSERT [ElectricalStandardsDivisionOrZoneSet] ([ElectricalStandardsDivisionOrZoneSetID], [DivisionOrZoneSetName]) SELECT @ElectricalStandardsDivisionOrZoneSetID, @DivisionOrZoneSetName";

      public AddElectricalStandardsDivisionOrZoneSetCommand(IElectricalStandardsDivisionOrZoneSet source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IElectricalStandardsDivisionOrZoneSet _instance
    {
      // The cast throws InvalidCastException if _source does not implement this interface.
      get { return (IElectricalStandardsDivisionOrZoneSet)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
