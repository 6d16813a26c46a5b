/*
 * Writes one InsulationKValue row, a thermal conductivity at one temperature for an
 * InsulationTypeID, on the caller's connection and transaction. Nothing else is written.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddInsulationKValueCommand : AddCommand<InsulationKValue>
  {
    /// <summary>
    /// Each row is one temperature and conductivity point. Several rows under the same
    /// InsulationTypeID, each with its own InsulationKValueID, make up that type's series.
    /// </summary>
    private readonly string insertSql = @"INSERT [InsulationKValue] ([InsulationKValueID], [InsulationTypeID], [KValueTemp], [ThermalConductivity]) SELECT @InsulationKValueID, @InsulationTypeID, @KValueTemp, @ThermalConductivity";

      public AddInsulationKValueCommand(IInsulationKValue source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IInsulationKValue _instance
    {
      get { return (IInsulationKValue)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
