namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProjectOwner row keyed by ProjectID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProjectOwnerCommand : UpdateCommand<Data.DTO.ProjectOwner>
    {
        private readonly String updateSql = @"
            UPDATE [ProjectOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision, [ClientLastSynchronizedDate] = @ClientLastSynchronizedDate, [IsDeactivated] = @IsDeactivated  WHERE ProjectOwner.ProjectID = @ProjectID
            ";

        private readonly String whereSql = @"
               WHERE [ProjectOwner].[ProjectID] = @ProjectID
            ";

        public UpdateProjectOwnerCommand(Data.DTO.Interface.IProjectOwner source)
            : base(source)
        {
            this._tableName = "[ProjectOwner]";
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
