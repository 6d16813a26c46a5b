namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionMIQSpecification row keyed by ConnectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionMIQSpecificationCommand : UpdateCommand<Data.DTO.ConnectionMIQSpecification>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionMIQSpecification] SET [MIQColdLeadSizeID] = @MIQColdLeadSizeID, [IsLaserWeld] = @IsLaserWeld, [IsPullingEye] = @IsPullingEye, [IsReverseGland] = @IsReverseGland, [IsGlandThreadTypeMetric] = @IsGlandThreadTypeMetric, [MIQQuickDisconnectID] = @MIQQuickDisconnectID, [IsAttachmentMethodTieWire] = @IsAttachmentMethodTieWire, [Notes] = @Notes, [MIQMethodOfProtectionID] = @MIQMethodOfProtectionID, [ColdLeadLength] = @ColdLeadLength, [IsColdLeadLengthMetric] = @IsColdLeadLengthMetric, [IsColdLeadLengthCustom] = @IsColdLeadLengthCustom  WHERE ConnectionMIQSpecification.ConnectionID = @ConnectionID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionMIQSpecification].[ConnectionID] = @ConnectionID
            ";

        public UpdateConnectionMIQSpecificationCommand(Data.DTO.Interface.IConnectionMIQSpecification source)
            : base(source)
        {
            this._tableName = "[ConnectionMIQSpecification]";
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
