namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionComponentTag row keyed by ConnectionComponentTagID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionComponentTagCommand : UpdateCommand<Data.DTO.ConnectionComponentTag>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionComponentTag] SET [ConnectionComponentID] = @ConnectionComponentID, [Tag] = @Tag, [TagNumber] = @TagNumber, [ComponentTypeID] = @ComponentTypeID  WHERE ConnectionComponentTag.ConnectionComponentTagID = @ConnectionComponentTagID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionComponentTag].[ConnectionComponentTagID] = @ConnectionComponentTagID
            ";

        public UpdateConnectionComponentTagCommand(Data.DTO.Interface.IConnectionComponentTag source)
            : base(source)
        {
            this._tableName = "[ConnectionComponentTag]";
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
