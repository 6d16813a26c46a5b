namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProjectDefaultMIQSpecification row keyed by ProjectID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProjectDefaultMIQSpecificationCommand : UpdateCommand<Data.DTO.ProjectDefaultMIQSpecification>
    {
        private readonly String updateSql = @"
            UPDATE [ProjectDefaultMIQSpecification] SET [DefaultMIQSpecificationID] = @DefaultMIQSpecificationID  WHERE ProjectDefaultMIQSpecification.ProjectID = @ProjectID
            ";

        private readonly String whereSql = @"
               WHERE [ProjectDefaultMIQSpecification].[ProjectID] = @ProjectID
            ";

        public UpdateProjectDefaultMIQSpecificationCommand(Data.DTO.Interface.IProjectDefaultMIQSpecification source)
            : base(source)
        {
            this._tableName = "[ProjectDefaultMIQSpecification]";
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
