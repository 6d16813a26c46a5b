namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DefaultTagField row keyed by DefaultTagFieldID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDefaultTagFieldCommand : UpdateCommand<Data.DTO.DefaultTagField>
    {
        private readonly String updateSql = @"
            UPDATE [DefaultTagField] SET [DefaultTagFieldName] = @DefaultTagFieldName, [ComponentTypeID] = @ComponentTypeID, [ComponentFieldID] = @ComponentFieldID  WHERE DefaultTagField.DefaultTagFieldID = @DefaultTagFieldID
            ";

        private readonly String whereSql = @"
               WHERE [DefaultTagField].[DefaultTagFieldID] = @DefaultTagFieldID
            ";

        public UpdateDefaultTagFieldCommand(Data.DTO.Interface.IDefaultTagField source)
            : base(source)
        {
            this._tableName = "[DefaultTagField]";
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
