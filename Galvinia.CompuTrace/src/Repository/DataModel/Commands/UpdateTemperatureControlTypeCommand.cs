namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one TemperatureControlType row keyed by TemperatureControlTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateTemperatureControlTypeCommand : UpdateCommand<Data.DTO.TemperatureControlType>
    {
        private readonly String updateSql = @"
            UPDATE [TemperatureControlType] SET [TemperatureControlTypeName] = @TemperatureControlTypeName, [SortOrder] = @SortOrder  WHERE TemperatureControlType.TemperatureControlTypeID = @TemperatureControlTypeID
            ";

        private readonly String whereSql = @"
               WHERE [TemperatureControlType].[TemperatureControlTypeID] = @TemperatureControlTypeID
            ";

        public UpdateTemperatureControlTypeCommand(Data.DTO.Interface.ITemperatureControlType source)
            : base(source)
        {
            this._tableName = "[TemperatureControlType]";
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
