namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignCircuitBreaker row keyed by DesignCircuitBreakerID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignCircuitBreakerCommand : UpdateCommand<Data.DTO.DesignCircuitBreaker>
    {
        private readonly String updateSql = @"
            UPDATE [DesignCircuitBreaker] SET [DesignCircuitID] = @DesignCircuitID, [BreakerID] = @BreakerID  WHERE DesignCircuitBreaker.DesignCircuitBreakerID = @DesignCircuitBreakerID
            ";

        private readonly String whereSql = @"
               WHERE [DesignCircuitBreaker].[DesignCircuitBreakerID] = @DesignCircuitBreakerID
            ";

        public UpdateDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuitBreaker source)
            : base(source)
        {
            this._tableName = "[DesignCircuitBreaker]";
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
