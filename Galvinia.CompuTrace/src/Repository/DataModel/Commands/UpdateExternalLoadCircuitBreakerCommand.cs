namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ExternalLoadCircuitBreaker row keyed by ExternalLoadCircuitBreakerID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateExternalLoadCircuitBreakerCommand : UpdateCommand<Data.DTO.ExternalLoadCircuitBreaker>
    {
        private readonly String updateSql = @"
            UPDATE [ExternalLoadCircuitBreaker] SET [ExternalLoadCircuitID] = @ExternalLoadCircuitID, [BreakerID] = @BreakerID  WHERE ExternalLoadCircuitBreaker.ExternalLoadCircuitBreakerID = @ExternalLoadCircuitBreakerID
            ";

        private readonly String whereSql = @"
               WHERE [ExternalLoadCircuitBreaker].[ExternalLoadCircuitBreakerID] = @ExternalLoadCircuitBreakerID
            ";

        public UpdateExternalLoadCircuitBreakerCommand(Data.DTO.Interface.IExternalLoadCircuitBreaker source)
            : base(source)
        {
            this._tableName = "[ExternalLoadCircuitBreaker]";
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
