namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ExternalLoadCircuit row keyed by ExternalLoadCircuitID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateExternalLoadCircuitCommand : UpdateCommand<Data.DTO.ExternalLoadCircuit>
    {
        private readonly String updateSql = @"
            UPDATE [ExternalLoadCircuit] SET [ProjectID] = @ProjectID, [PipeIDNumber] = @PipeIDNumber, [ProjectHeaterNumber] = @ProjectHeaterNumber, [PowerBoxTag] = @PowerBoxTag, [RTDTag] = @RTDTag, [TeeSpliceTag] = @TeeSpliceTag, [InlineSpliceTag] = @InlineSpliceTag, [CustomerReferenceDrawing] = @CustomerReferenceDrawing, [GalviniaISODrawing] = @GalviniaISODrawing, [PIDNumber] = @PIDNumber, [InsulationType] = @InsulationType, [ProductDescription] = @ProductDescription, [MaintenanceTemp] = @MaintenanceTemp, [MinAmbientTemp] = @MinAmbientTemp, [DesignExposureTemp] = @DesignExposureTemp, [InsulationThickness] = @InsulationThickness, [TotalHeaterLength] = @TotalHeaterLength, [OperatingAmps] = @OperatingAmps, [MaxAmps] = @MaxAmps, [OperatingWatts] = @OperatingWatts, [MaxWatts] = @MaxWatts, [Volts] = @Volts, [AutoignitionTemp] = @AutoignitionTemp, [OverVoltage] = @OverVoltage, [MaxAmbientTemp] = @MaxAmbientTemp, [HiLimitSetPoint] = @HiLimitSetPoint, [TClassID] = @TClassID, [Name] = @Name, [EntityOrder] = @EntityOrder, [LastModified] = @LastModified, [IsProjectDefault] = @IsProjectDefault, [ElectricalStandardsClassID] = @ElectricalStandardsClassID, [ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID, [ElectricalStandardsGroupID] = @ElectricalStandardsGroupID, [DrawingNumber] = @DrawingNumber, [DrawingRevision] = @DrawingRevision, [DrawingSheet] = @DrawingSheet, [DrawingSheets] = @DrawingSheets, [Module] = @Module, [WorkPackage] = @WorkPackage, [Area] = @Area, [CircuitBreakerSize] = @CircuitBreakerSize  WHERE ExternalLoadCircuit.ExternalLoadCircuitID = @ExternalLoadCircuitID
            ";

        private readonly String whereSql = @"
               WHERE [ExternalLoadCircuit].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
            ";

        public UpdateExternalLoadCircuitCommand(Data.DTO.Interface.IExternalLoadCircuit source)
            : base(source)
        {
            this._tableName = "[ExternalLoadCircuit]";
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
