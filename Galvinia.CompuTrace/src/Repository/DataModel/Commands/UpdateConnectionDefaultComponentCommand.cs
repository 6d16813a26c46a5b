namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionDefaultComponent row keyed by ConnectionDefaultComponentID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionDefaultComponentCommand : UpdateCommand<Data.DTO.ConnectionDefaultComponent>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionDefaultComponent] SET [ConnectionID] = @ConnectionID, [DefaultComponentID] = @DefaultComponentID  WHERE ConnectionDefaultComponent.ConnectionDefaultComponentID = @ConnectionDefaultComponentID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionDefaultComponent].[ConnectionDefaultComponentID] = @ConnectionDefaultComponentID
            ";

        public UpdateConnectionDefaultComponentCommand(Data.DTO.Interface.IConnectionDefaultComponent source)
            : base(source)
        {
            this._tableName = "[ConnectionDefaultComponent]";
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
