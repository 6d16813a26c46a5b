namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one InstallationMethod row keyed by InstallationMethodID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateInstallationMethodCommand : UpdateCommand<Data.DTO.InstallationMethod>
    {
        private readonly String updateSql = @"
            UPDATE [InstallationMethod] SET [InstallationMethodName] = @InstallationMethodName  WHERE InstallationMethod.InstallationMethodID = @InstallationMethodID
            ";

        private readonly String whereSql = @"
               WHERE [InstallationMethod].[InstallationMethodID] = @InstallationMethodID
            ";

        public UpdateInstallationMethodCommand(Data.DTO.Interface.IInstallationMethod source)
            : base(source)
        {
            this._tableName = "[InstallationMethod]";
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
