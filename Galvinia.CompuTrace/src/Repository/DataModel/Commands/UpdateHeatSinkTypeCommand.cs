namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one HeatSinkType row keyed by HeatSinkTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateHeatSinkTypeCommand : UpdateCommand<Data.DTO.HeatSinkType>
    {
        private readonly String updateSql = @"
            UPDATE [HeatSinkType] SET [HeatSinkTypeName] = @HeatSinkTypeName  WHERE HeatSinkType.HeatSinkTypeID = @HeatSinkTypeID
            ";

        private readonly String whereSql = @"
               WHERE [HeatSinkType].[HeatSinkTypeID] = @HeatSinkTypeID
            ";

        public UpdateHeatSinkTypeCommand(Data.DTO.Interface.IHeatSinkType source)
            : base(source)
        {
            this._tableName = "[HeatSinkType]";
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
