namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Segment row keyed by SegmentID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateSegmentCommand : UpdateCommand<Data.DTO.Segment>
    {
        private readonly String updateSql = @"
            UPDATE [Segment] SET [ConnectionID] = @ConnectionID, [NodeStartID] = @NodeStartID, [NodeEndID] = @NodeEndID, [SegmentName] = @SegmentName, [PipeSizeID] = @PipeSizeID, [PipeLength] = @PipeLength, [PipeTouchingInsulationTypeID] = @PipeTouchingInsulationTypeID, [PipeTouchingInsulationDimensionID] = @PipeTouchingInsulationDimensionID, [NonPipeTouchingInsulationTypeID] = @NonPipeTouchingInsulationTypeID, [NonPipeTouchingInsulationDimensionID] = @NonPipeTouchingInsulationDimensionID, [InsulationSizeID] = @InsulationSizeID, [WeatherBarrierID] = @WeatherBarrierID, [CableID] = @CableID, [SafetyFactor] = @SafetyFactor, [Overvoltage] = @Overvoltage, [TerminationAllowance] = @TerminationAllowance, [MiscAllowance] = @MiscAllowance, [AdditionalPowerRequired] = @AdditionalPowerRequired, [IsTemperatureSensingSegment] = @IsTemperatureSensingSegment, [IsCableUserSelected] = @IsCableUserSelected, [Module] = @Module, [WorkPackage] = @WorkPackage, [Area] = @Area, [CustomerLineNumber] = @CustomerLineNumber, [TagNumber] = @TagNumber, [SegmentOrder] = @SegmentOrder, [ExternalReferenceNumber] = @ExternalReferenceNumber, [DrawingNumber] = @DrawingNumber, [DrawingRevision] = @DrawingRevision, [DrawingSheet] = @DrawingSheet, [DrawingSheets] = @DrawingSheets, [CustomerDrawingNumber] = @CustomerDrawingNumber, [DrawingDataImported] = @DrawingDataImported, [PipeTypeID] = @PipeTypeID, [SegmentComment] = @SegmentComment, [ConstructionAllowance] = @ConstructionAllowance  WHERE Segment.SegmentID = @SegmentID
            ";

        private readonly String whereSql = @"
               WHERE [Segment].[SegmentID] = @SegmentID
            ";

        public UpdateSegmentCommand(Data.DTO.Interface.ISegment source)
            : base(source)
        {
            this._tableName = "[Segment]";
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
