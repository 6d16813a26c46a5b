namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one TClass row keyed by TClassID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateTClassCommand : UpdateCommand<Data.DTO.TClass>
    {
        private readonly String updateSql = @"
            UPDATE [TClass] SET [TClassName] = @TClassName, [AutoIgnitionTempF] = @AutoIgnitionTempF  WHERE TClass.TClassID = @TClassID
            ";

        private readonly String whereSql = @"
               WHERE [TClass].[TClassID] = @TClassID
            ";

        public UpdateTClassCommand(Data.DTO.Interface.ITClass source)
            : base(source)
        {
            this._tableName = "[TClass]";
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
