namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Connection row keyed by ConnectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionCommand : UpdateCommand<Data.DTO.Connection>
    {
        private readonly String updateSql = @"
            UPDATE [Connection] SET [CircuitID] = @CircuitID, [ConnectionName] = @ConnectionName, [UserSpecifiedTraceRatio] = @UserSpecifiedTraceRatio, [NumberOfHeaterSets] = @NumberOfHeaterSets, [TraceRatioPerHeaterSet] = @TraceRatioPerHeaterSet, [IsParallelHeater] = @IsParallelHeater, [CableFamilyID] = @CableFamilyID, [IsCableFamilyUserSelected] = @IsCableFamilyUserSelected, [UseSameHeaterForAllSegments] = @UseSameHeaterForAllSegments, [ConnectionOrder] = @ConnectionOrder, [InstallationMethodID] = @InstallationMethodID, [MaxExposureTemp] = @MaxExposureTemp, [MaxProductTemp] = @MaxProductTemp, [ForceTESHColdLeads] = @ForceTESHColdLeads, [MaxIntermittentExposure] = @MaxIntermittentExposure, [IsChannelAboveCenterline] = @IsChannelAboveCenterline, [MinAmbientTemp] = @MinAmbientTemp, [MaxAmbientTemp] = @MaxAmbientTemp, [StartUpAmbientTemp] = @StartUpAmbientTemp, [Wind] = @Wind, [ChemicalExposureID] = @ChemicalExposureID  WHERE Connection.ConnectionID = @ConnectionID
            ";

        private readonly String whereSql = @"
               WHERE [Connection].[ConnectionID] = @ConnectionID
            ";

        public UpdateConnectionCommand(Data.DTO.Interface.IConnection source)
            : base(source)
        {
            this._tableName = "[Connection]";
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
