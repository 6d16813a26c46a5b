namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one HeatSinkPipeProperty row keyed by HeatSinkPipePropertyID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateHeatSinkPipePropertyCommand : UpdateCommand<Data.DTO.HeatSinkPipeProperty>
    {
        private readonly String updateSql = @"
            UPDATE [HeatSinkPipeProperty] SET [HeatSinkID] = @HeatSinkID, [PipeSize] = @PipeSize, [HeaterLength] = @HeaterLength, [TotalWatts] = @TotalWatts, [EquivalentPipeLength] = @EquivalentPipeLength, [FaceToFaceDimension] = @FaceToFaceDimension, [FlangeDiameter] = @FlangeDiameter, [StemDiameter] = @StemDiameter, [FinThermalConductivity] = @FinThermalConductivity, [SupportLength] = @SupportLength, [SupportThickness] = @SupportThickness, [NotchLength] = @NotchLength, [NotchDepth] = @NotchDepth, [MaxRecommendedLength] = @MaxRecommendedLength, [Deprecated] = @Deprecated  WHERE HeatSinkPipeProperty.HeatSinkPipePropertyID = @HeatSinkPipePropertyID
            ";

        private readonly String whereSql = @"
               WHERE [HeatSinkPipeProperty].[HeatSinkPipePropertyID] = @HeatSinkPipePropertyID
            ";

        public UpdateHeatSinkPipePropertyCommand(Data.DTO.Interface.IHeatSinkPipeProperty source)
            : base(source)
        {
            this._tableName = "[HeatSinkPipeProperty]";
            this._executeSql = updateSql.Trim() ?? "";
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
