namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DefaultMIQSpecification row keyed by DefaultMIQSpecificationID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDefaultMIQSpecificationCommand : UpdateCommand<Data.DTO.DefaultMIQSpecification>
    {
        private readonly String updateSql = @"
            UPDATE [DefaultMIQSpecification] SET [MIQColdLeadSizeID] = @MIQColdLeadSizeID, [IsLaserWeld] = @IsLaserWeld, [IsPullingEye] = @IsPullingEye, [IsReverseGland] = @IsReverseGland, [IsGlandThreadTypeMetric] = @IsGlandThreadTypeMetric, [MIQQuickDisconnectID] = @MIQQuickDisconnectID, [IsAttachmentMethodTieWire] = @IsAttachmentMethodTieWire, [Notes] = @Notes, [MIQMethodOfProtectionID] = @MIQMethodOfProtectionID, [ColdLeadLength] = @ColdLeadLength, [IsColdLeadLengthMetric] = @IsColdLeadLengthMetric, [IsColdLeadLengthCustom] = @IsColdLeadLengthCustom  WHERE DefaultMIQSpecification.DefaultMIQSpecificationID = @DefaultMIQSpecificationID
            ";

        private readonly String whereSql = @"
               WHERE [DefaultMIQSpecification].[DefaultMIQSpecificationID] = @DefaultMIQSpecificationID
            ";

        public UpdateDefaultMIQSpecificationCommand(Data.DTO.Interface.IDefaultMIQSpecification source)
            : base(source)
        {
            this._tableName = "[DefaultMIQSpecification]";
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
