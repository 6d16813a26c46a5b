namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ComponentField row keyed by ComponentFieldID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateComponentFieldCommand : UpdateCommand<Data.DTO.ComponentField>
    {
        private readonly String updateSql = @"
            UPDATE [ComponentField] SET [ComponentFieldType] = @ComponentFieldType  WHERE ComponentField.ComponentFieldID = @ComponentFieldID
            ";

        private readonly String whereSql = @"
               WHERE [ComponentField].[ComponentFieldID] = @ComponentFieldID
            ";

        public UpdateComponentFieldCommand(Data.DTO.Interface.IComponentField source)
            : base(source)
        {
            this._tableName = "[ComponentField]";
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
