namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Panel row keyed by PanelID: all its columns, or only the named ones.
    /// </summary>
    public class UpdatePanelCommand : UpdateCommand<Data.DTO.Panel>
    {
        private readonly String updateSql = @"
            UPDATE [Panel] SET [ProjectID] = @ProjectID, [PanelName] = @PanelName, [LastModified] = @LastModified, [PanelControllerTypeID] = @PanelControllerTypeID, [TransformerSize] = @TransformerSize, [MainBreakerSize] = @MainBreakerSize  WHERE Panel.PanelID = @PanelID
            ";

        private readonly String whereSql = @"
               WHERE [Panel].[PanelID] = @PanelID
            ";

        public UpdatePanelCommand(Data.DTO.Interface.IPanel source)
            : base(source)
        {
            this._tableName = "[Panel]";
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
