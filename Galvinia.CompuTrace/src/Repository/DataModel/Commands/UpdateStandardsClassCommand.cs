namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one StandardsClass row keyed by ID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateStandardsClassCommand : UpdateCommand<Data.DTO.StandardsClass>
    {
        private readonly String updateSql = @"
            UPDATE [StandardsClass] SET [Class] = @Class, [ClassTypeID] = @ClassTypeID, [ElectricalStandardsClassID] = @ElectricalStandardsClassID, [Description] = @Description  WHERE StandardsClass.ID = @ID
            ";

        private readonly String whereSql = @"
               WHERE [StandardsClass].[ID] = @ID
            ";

        public UpdateStandardsClassCommand(Data.DTO.Interface.IStandardsClass source)
            : base(source)
        {
            this._tableName = "[StandardsClass]";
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
