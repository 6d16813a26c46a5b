namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one PanelOwner row keyed by PanelID: all its columns, or only the named ones.
    /// </summary>
    public class UpdatePanelOwnerCommand : UpdateCommand<Data.DTO.PanelOwner>
    {
        private readonly String updateSql = @"
            UPDATE [PanelOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision, [IsConflict] = @IsConflict  WHERE PanelOwner.PanelID = @PanelID
            ";

        private readonly String whereSql = @"
               WHERE [PanelOwner].[PanelID] = @PanelID
            ";

        public UpdatePanelOwnerCommand(Data.DTO.Interface.IPanelOwner source)
            : base(source)
        {
            this._tableName = "[PanelOwner]";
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
