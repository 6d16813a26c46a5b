namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitBreakerType row keyed by CircuitBreakerTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitBreakerTypeCommand : UpdateCommand<Data.DTO.CircuitBreakerType>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitBreakerType] SET [CircuitBreakerTypeName] = @CircuitBreakerTypeName  WHERE CircuitBreakerType.CircuitBreakerTypeID = @CircuitBreakerTypeID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitBreakerType].[CircuitBreakerTypeID] = @CircuitBreakerTypeID
            ";

        public UpdateCircuitBreakerTypeCommand(Data.DTO.Interface.ICircuitBreakerType source)
            : base(source)
        {
            this._tableName = "[CircuitBreakerType]";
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
