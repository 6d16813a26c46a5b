namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProjectDefaultTagName row keyed by ProjectDefaultTagNameID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProjectDefaultTagNameCommand : UpdateCommand<Data.DTO.ProjectDefaultTagName>
    {
        private readonly String updateSql = @"
            UPDATE [ProjectDefaultTagName] SET [DefaultTagFieldID] = @DefaultTagFieldID, [ProjectID] = @ProjectID, [DefaultTagFormat] = @DefaultTagFormat  WHERE ProjectDefaultTagName.ProjectDefaultTagNameID = @ProjectDefaultTagNameID
            ";

        private readonly String whereSql = @"
               WHERE [ProjectDefaultTagName].[ProjectDefaultTagNameID] = @ProjectDefaultTagNameID
            ";

        public UpdateProjectDefaultTagNameCommand(Data.DTO.Interface.IProjectDefaultTagName source)
            : base(source)
        {
            this._tableName = "[ProjectDefaultTagName]";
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
