namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignSegment row keyed by SegmentID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignSegmentCommand : UpdateCommand<Data.DTO.DesignSegment>
    {
        private readonly String updateSql = @"
            UPDATE [DesignSegment] SET [DesignErrorID] = @DesignErrorID, [HeatLoss] = @HeatLoss, [TotalCable] = @TotalCable, [ValveAllowance] = @ValveAllowance, [SupportAllowance] = @SupportAllowance, [FlangeAllowance] = @FlangeAllowance, [PumpAllowance] = @PumpAllowance, [MiscellaneousAllowance] = @MiscellaneousAllowance, [TerminationAllowance] = @TerminationAllowance, [AdditionalPowerAllowance] = @AdditionalPowerAllowance, [SelectedCableID] = @SelectedCableID, [PowerOutput] = @PowerOutput, [SpiralRatio] = @SpiralRatio, [TraceRatioPerHeaterSet] = @TraceRatioPerHeaterSet, [NumberOfHeaterSets] = @NumberOfHeaterSets, [OperatingCableTemp] = @OperatingCableTemp, [OperatingCableTempHigh] = @OperatingCableTempHigh, [OperatingPipeTemp] = @OperatingPipeTemp, [OperatingPipeTempHigh] = @OperatingPipeTempHigh, [MaxPipeTemp] = @MaxPipeTemp, [MaxCableTemp] = @MaxCableTemp, [ChosenInsulationDimensionID] = @ChosenInsulationDimensionID, [PipeTouchingInsulationMeanTemp] = @PipeTouchingInsulationMeanTemp, [PipeTouchingInsulationKValue] = @PipeTouchingInsulationKValue, [NonPipeTouchingInsulationMeanTemp] = @NonPipeTouchingInsulationMeanTemp, [NonPipeTouchingInsulationKValue] = @NonPipeTouchingInsulationKValue, [CanUsePowerOutputLimitedTerminator] = @CanUsePowerOutputLimitedTerminator, [HasDesignTemperatureValues] = @HasDesignTemperatureValues, [ActualHeatLoss] = @ActualHeatLoss, [ConstructionAllowance] = @ConstructionAllowance  WHERE DesignSegment.SegmentID = @SegmentID
            ";

        private readonly String whereSql = @"
               WHERE [DesignSegment].[SegmentID] = @SegmentID
            ";

        public UpdateDesignSegmentCommand(Data.DTO.Interface.IDesignSegment source)
            : base(source)
        {
            this._tableName = "[DesignSegment]";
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
