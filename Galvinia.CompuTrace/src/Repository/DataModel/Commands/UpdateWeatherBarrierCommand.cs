namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one WeatherBarrier row keyed by WeatherBarrierID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateWeatherBarrierCommand : UpdateCommand<Data.DTO.WeatherBarrier>
    {
        private readonly String updateSql = @"
            UPDATE [WeatherBarrier] SET [WeatherBarrierName] = @WeatherBarrierName, [Emissivity] = @Emissivity  WHERE WeatherBarrier.WeatherBarrierID = @WeatherBarrierID
            ";

        private readonly String whereSql = @"
               WHERE [WeatherBarrier].[WeatherBarrierID] = @WeatherBarrierID
            ";

        public UpdateWeatherBarrierCommand(Data.DTO.Interface.IWeatherBarrier source)
            : base(source)
        {
            this._tableName = "[WeatherBarrier]";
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
