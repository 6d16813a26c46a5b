namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionComponent row keyed by ConnectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionComponentCommand : UpdateCommand<Data.DTO.ConnectionComponent>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionComponent] SET [IsPowerKitOverridden] = @IsPowerKitOverridden, [IsSpliceKitOverridden] = @IsSpliceKitOverridden, [IsTeeKitOverridden] = @IsTeeKitOverridden, [IsEndTerminationOverridden] = @IsEndTerminationOverridden, [IsLocalControlOverridden] = @IsLocalControlOverridden, [IsSensorOverridden] = @IsSensorOverridden, [IsPowerKitApplicable] = @IsPowerKitApplicable, [IsSpliceKitApplicable] = @IsSpliceKitApplicable, [IsTeeKitApplicable] = @IsTeeKitApplicable, [IsEndSealKitApplicable] = @IsEndSealKitApplicable, [IsLocalControlApplicable] = @IsLocalControlApplicable, [LocalControlTag] = @LocalControlTag, [SensorTag1] = @SensorTag1, [SensorTag2] = @SensorTag2, [DesignControllerSelectionResultID] = @DesignControllerSelectionResultID, [LocalControlTypeSelectionID] = @LocalControlTypeSelectionID, [IsUnderTheInsulationEndSealIncluded] = @IsUnderTheInsulationEndSealIncluded, [UseCustomProvidedComponents] = @UseCustomProvidedComponents, [ControllerAsPowerComponent] = @ControllerAsPowerComponent, [LocalControlTag2] = @LocalControlTag2, [SensorID] = @SensorID, [LocalControlID] = @LocalControlID, [PowerComponentCatalogPartID] = @PowerComponentCatalogPartID, [SpliceComponentCatalogPartID] = @SpliceComponentCatalogPartID, [TeeComponentCatalogPartID] = @TeeComponentCatalogPartID, [EndComponentCatalogPartID] = @EndComponentCatalogPartID  WHERE ConnectionComponent.ConnectionID = @ConnectionID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionComponent].[ConnectionID] = @ConnectionID
            ";

        public UpdateConnectionComponentCommand(Data.DTO.Interface.IConnectionComponent source)
            : base(source)
        {
            this._tableName = "[ConnectionComponent]";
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
