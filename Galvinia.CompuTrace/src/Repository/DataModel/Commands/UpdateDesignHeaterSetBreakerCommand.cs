namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignHeaterSetBreaker row keyed by DesignHeaterSetBreakerID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignHeaterSetBreakerCommand : UpdateCommand<Data.DTO.DesignHeaterSetBreaker>
    {
        private readonly String updateSql = @"
            UPDATE [DesignHeaterSetBreaker] SET [DesignHeaterSetID] = @DesignHeaterSetID, [BreakerID] = @BreakerID  WHERE DesignHeaterSetBreaker.DesignHeaterSetBreakerID = @DesignHeaterSetBreakerID
            ";

        private readonly String whereSql = @"
               WHERE [DesignHeaterSetBreaker].[DesignHeaterSetBreakerID] = @DesignHeaterSetBreakerID
            ";

        public UpdateDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSetBreaker source)
            : base(source)
        {
            this._tableName = "[DesignHeaterSetBreaker]";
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
