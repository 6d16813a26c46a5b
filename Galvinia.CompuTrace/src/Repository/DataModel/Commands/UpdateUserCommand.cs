namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one User row keyed by UserID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateUserCommand : UpdateCommand<Data.DTO.User>
    {
        private readonly String updateSql = @"
            UPDATE [User] SET [Username] = @Username, [DisplayName] = @DisplayName, [CreatedDate] = @CreatedDate, [LastActivityDate] = @LastActivityDate, [WindowsUserSecurityIdentifier] = @WindowsUserSecurityIdentifier  WHERE User.UserID = @UserID
            ";

        private readonly String whereSql = @"
               WHERE [User].[UserID] = @UserID
            ";

        public UpdateUserCommand(Data.DTO.Interface.IUser source)
            : base(source)
        {
            this._tableName = "[User]";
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
