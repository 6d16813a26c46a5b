namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one HeatSink row keyed by HeatSinkID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateHeatSinkCommand : UpdateCommand<Data.DTO.HeatSink>
    {
        private readonly String updateSql = @"
            UPDATE [HeatSink] SET [HeatSinkName] = @HeatSinkName, [Description] = @Description, [UserDefined] = @UserDefined, [HeatSinkTypeID] = @HeatSinkTypeID, [HeatSinkCableCalculationID] = @HeatSinkCableCalculationID, [IsNotchedSupport] = @IsNotchedSupport, [LastModified] = @LastModified, [UnitID] = @UnitID, [DescriptionShort] = @DescriptionShort, [DisplayName] = @DisplayName, [ParentHeatSinkID] = @ParentHeatSinkID, [Promoted] = @Promoted, [ProjectID] = @ProjectID  WHERE HeatSink.HeatSinkID = @HeatSinkID
            ";

        private readonly String whereSql = @"
               WHERE [HeatSink].[HeatSinkID] = @HeatSinkID
            ";

        public UpdateHeatSinkCommand(Data.DTO.Interface.IHeatSink source)
            : base(source)
        {
            this._tableName = "[HeatSink]";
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
