namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DefaultComponent row keyed by DefaultComponentID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDefaultComponentCommand : UpdateCommand<Data.DTO.DefaultComponent>
    {
        private readonly String updateSql = @"
            UPDATE [DefaultComponent] SET [LocalControlTypeSelectionID] = @LocalControlTypeSelectionID, [PowerComponentCatalogPartID] = @PowerComponentCatalogPartID, [SpliceComponentCatalogPartID] = @SpliceComponentCatalogPartID, [TeeComponentCatalogPartID] = @TeeComponentCatalogPartID, [EndComponentCatalogPartID] = @EndComponentCatalogPartID, [LocalControlID] = @LocalControlID, [SensorID] = @SensorID  WHERE DefaultComponent.DefaultComponentID = @DefaultComponentID
            ";

        private readonly String whereSql = @"
               WHERE [DefaultComponent].[DefaultComponentID] = @DefaultComponentID
            ";

        public UpdateDefaultComponentCommand(Data.DTO.Interface.IDefaultComponent source)
            : base(source)
        {
            this._tableName = "[DefaultComponent]";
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
