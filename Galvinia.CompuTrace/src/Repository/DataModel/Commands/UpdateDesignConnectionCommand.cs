namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignConnection row keyed by ConnectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignConnectionCommand : UpdateCommand<Data.DTO.DesignConnection>
    {
        private readonly String updateSql = @"
            UPDATE [DesignConnection] SET [DesignErrorID] = @DesignErrorID, [NumberOfPasses] = @NumberOfPasses, [OperatingCurrent] = @OperatingCurrent, [MaximumCurrent] = @MaximumCurrent  WHERE DesignConnection.ConnectionID = @ConnectionID
            ";

        private readonly String whereSql = @"
               WHERE [DesignConnection].[ConnectionID] = @ConnectionID
            ";

        public UpdateDesignConnectionCommand(Data.DTO.Interface.IDesignConnection source)
            : base(source)
        {
            this._tableName = "[DesignConnection]";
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
