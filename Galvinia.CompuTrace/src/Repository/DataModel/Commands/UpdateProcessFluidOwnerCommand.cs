namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProcessFluidOwner row keyed by ProcessFluidID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProcessFluidOwnerCommand : UpdateCommand<Data.DTO.ProcessFluidOwner>
    {
        private readonly String updateSql = @"
            UPDATE [ProcessFluidOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision  WHERE ProcessFluidOwner.ProcessFluidID = @ProcessFluidID
            ";

        private readonly String whereSql = @"
               WHERE [ProcessFluidOwner].[ProcessFluidID] = @ProcessFluidID
            ";

        public UpdateProcessFluidOwnerCommand(Data.DTO.Interface.IProcessFluidOwner source)
            : base(source)
        {
            this._tableName = "[ProcessFluidOwner]";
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
