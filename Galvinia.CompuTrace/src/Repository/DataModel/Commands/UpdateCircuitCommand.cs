namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Circuit row keyed by CircuitID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitCommand : UpdateCommand<Data.DTO.Circuit>
    {
        private readonly String updateSql = @"
            UPDATE [Circuit] SET [ProjectID] = @ProjectID, [CircuitName] = @CircuitName, [CustomerCircuitNumber] = @CustomerCircuitNumber, [CircuitOrder] = @CircuitOrder, [AnalysisTypeID] = @AnalysisTypeID, [CircuitConfigurationID] = @CircuitConfigurationID, [Voltage] = @Voltage, [CircuitBreakerSize] = @CircuitBreakerSize, [CircuitBreakerTypeID] = @CircuitBreakerTypeID, [AllowSpiraling] = @AllowSpiraling, [AllHeaterSetsOnSingleBreaker] = @AllHeaterSetsOnSingleBreaker, [TemperatureControlTypeID] = @TemperatureControlTypeID, [AmbientSensingSetpoint] = @AmbientSensingSetpoint, [ControlLimitedSetpoint] = @ControlLimitedSetpoint, [MaintenanceTemp] = @MaintenanceTemp, [ElectricalStandardsClassID] = @ElectricalStandardsClassID, [ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID, [ElectricalStandardsGroupID] = @ElectricalStandardsGroupID, [TClassID] = @TClassID, [AutoignitionTemp] = @AutoignitionTemp, [HeatUpInitialTemp] = @HeatUpInitialTemp, [HeatUpFinalTemp] = @HeatUpFinalTemp, [CoolDownInitialTemp] = @CoolDownInitialTemp, [CoolDownFinalTemp] = @CoolDownFinalTemp, [ProcessFluidID] = @ProcessFluidID, [IsProjectDefault] = @IsProjectDefault, [ExtraWireFieldFactor] = @ExtraWireFieldFactor, [ExternalReferenceNumber] = @ExternalReferenceNumber, [LastModified] = @LastModified, [ParentCircuitID] = @ParentCircuitID, [OperatingTemp] = @OperatingTemp, [DesiredTimeToTemp] = @DesiredTimeToTemp, [IsTemplate] = @IsTemplate  WHERE Circuit.CircuitID = @CircuitID
            ";

        private readonly String whereSql = @"
               WHERE [Circuit].[CircuitID] = @CircuitID
            ";

        public UpdateCircuitCommand(Data.DTO.Interface.ICircuit source)
            : base(source)
        {
            this._tableName = "[Circuit]";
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
