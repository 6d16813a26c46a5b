namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitConfiguration row keyed by CircuitConfigurationID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitConfigurationCommand : UpdateCommand<Data.DTO.CircuitConfiguration>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitConfiguration] SET [CircuitConfigurationName] = @CircuitConfigurationName  WHERE CircuitConfiguration.CircuitConfigurationID = @CircuitConfigurationID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitConfiguration].[CircuitConfigurationID] = @CircuitConfigurationID
            ";

        public UpdateCircuitConfigurationCommand(Data.DTO.Interface.ICircuitConfiguration source)
            : base(source)
        {
            this._tableName = "[CircuitConfiguration]";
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
