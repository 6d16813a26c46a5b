/*
 * Writes one HeatSinkPipeProperty row, a set of dimensional and thermal values for a pipe size
 * under one HeatSinkID. The insert runs on the caller's connection and transaction through the
 * inherited Execute, and nothing else is written.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddHeatSinkPipePropertyCommand : AddCommand<HeatSinkPipeProperty>
  {
    /// <summary>
    /// There are sixteen columns, paired with the @ parameters by position. Deprecated is stored
    /// like any other value, so a deprecated row is still inserted.
    /// </summary>
    private readonly string insertSql = @"INSERT [HeatSinkPipeProperty] ([HeatSinkPipePropertyID], [HeatSinkID], [PipeSize], [HeaterLength], [TotalWatts], [EquivalentPipeLength], [FaceToFaceDimension], [FlangeDiameter], [StemDiameter], [FinThermalConductivity], [SupportLength], [SupportThickness], [NotchLength], [NotchDepth], [MaxRecommendedLength], [Deprecated]) SELECT @HeatSinkPipePropertyID, @HeatSinkID, @PipeSize, @HeaterLength, @TotalWatts, @EquivalentPipeLength, @FaceToFaceDimension, @FlangeDiameter, @StemDiameter, @FinThermalConductivity, @SupportLength, @SupportThickness, @NotchLength, @NotchDepth, @MaxRecommendedLength, @Deprecated";

      public AddHeatSinkPipePropertyCommand(IHeatSinkPipeProperty source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IHeatSinkPipeProperty _instance
    {
      get { return (IHeatSinkPipeProperty)_source; }
    }

    /// <summary>
    /// This is a single statement. If it fails, the exception reaches the caller, who decides
    /// whether to roll back the transaction.
    /// </summary>
    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
