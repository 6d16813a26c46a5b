namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignStatus row keyed by DesignStatusID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignStatusCommand : UpdateCommand<Data.DTO.DesignStatus>
    {
        private readonly String updateSql = @"
            UPDATE [DesignStatus] SET [StatusName] = @StatusName  WHERE DesignStatus.DesignStatusID = @DesignStatusID
            ";

        private readonly String whereSql = @"
               WHERE [DesignStatus].[DesignStatusID] = @DesignStatusID
            ";

        public UpdateDesignStatusCommand(Data.DTO.Interface.IDesignStatus source)
            : base(source)
        {
            this._tableName = "[DesignStatus]";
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
