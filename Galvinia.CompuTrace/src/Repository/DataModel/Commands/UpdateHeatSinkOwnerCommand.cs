namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one HeatSinkOwner row keyed by HeatSinkID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateHeatSinkOwnerCommand : UpdateCommand<Data.DTO.HeatSinkOwner>
    {
        private readonly String updateSql = @"
            UPDATE [HeatSinkOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision  WHERE HeatSinkOwner.HeatSinkID = @HeatSinkID
            ";

        private readonly String whereSql = @"
               WHERE [HeatSinkOwner].[HeatSinkID] = @HeatSinkID
            ";

        public UpdateHeatSinkOwnerCommand(Data.DTO.Interface.IHeatSinkOwner source)
            : base(source)
        {
            this._tableName = "[HeatSinkOwner]";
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
