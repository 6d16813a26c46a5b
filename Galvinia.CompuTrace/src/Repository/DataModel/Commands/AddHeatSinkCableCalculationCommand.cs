/*
 * Inserts one HeatSinkCableCalculation row; the statement set in the constructor is executed by
 * Add through the base command on the connection and transaction the caller supplies.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  /// <summary>
  /// Inserts one HeatSinkCableCalculation row, holding only its ID and description. It has no child
  /// rows.
  /// </summary>
  public class AddHeatSinkCableCalculationCommand : AddCommand<HeatSinkCableCalculation>
  {
    private readonly string insertSql = @"INSERT [HeatSinkCableCalculation] ([HeatSinkCableCalculationID], [Description]) SELECT @HeatSinkCableCalculationID, @Description";

      public AddHeatSinkCableCalculationCommand(IHeatSinkCableCalculation source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IHeatSinkCableCalculation _instance
    {
      get { return (IHeatSinkCableCalculation)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      // Unlike the commands that walk child lists after this call, Add ends here, so it issues
      // only this one statement.
      base.Execute(connection, dbTransaction);
		}
  }
}
