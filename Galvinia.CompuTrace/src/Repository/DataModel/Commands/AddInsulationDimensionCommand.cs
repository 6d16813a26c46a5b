/*
 * Writes one InsulationDimension row for an InsulationTypeID on the caller's connection and
 * transaction through the inherited Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddInsulationDimensionCommand : AddCommand<InsulationDimension>
  {
    /// <summary>
    /// The nominal size, thickness and actual inner and outer diameters are stored as given.
    /// Nothing here checks that they agree, for example that the outer diameter exceeds the inner.
    /// </summary>
    private readonly string insertSql = @"INSERT [InsulationDimension] ([InsulationDimensionID], [InsulationTypeID], [NominalInsulationSize], [Thickness], [ActualInnerDiameter], [ActualOuterDiameter]) SELECT @InsulationDimensionID, @InsulationTypeID, @NominalInsulationSize, @Thickness, @ActualInnerDiameter, @ActualOuterDiameter";

      public AddInsulationDimensionCommand(IInsulationDimension source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IInsulationDimension _instance
    {
      get { return (IInsulationDimension)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
