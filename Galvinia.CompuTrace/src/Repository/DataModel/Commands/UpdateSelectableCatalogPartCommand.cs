namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one SelectableCatalogPart row keyed by SelectableCatalogPartID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateSelectableCatalogPartCommand : UpdateCommand<Data.DTO.SelectableCatalogPart>
    {
        private readonly String updateSql = @"
            UPDATE [SelectableCatalogPart] SET [CustomComponentDisplayName] = @CustomComponentDisplayName, [ComponentFieldID] = @ComponentFieldID, [ProjectID] = @ProjectID, [CatalogPartID] = @CatalogPartID, [CatalogNumber] = @CatalogNumber, [PartNumber] = @PartNumber, [Description] = @Description, [DescriptionShort] = @DescriptionShort  WHERE SelectableCatalogPart.SelectableCatalogPartID = @SelectableCatalogPartID
            ";

        private readonly String whereSql = @"
               WHERE [SelectableCatalogPart].[SelectableCatalogPartID] = @SelectableCatalogPartID
            ";

        public UpdateSelectableCatalogPartCommand(Data.DTO.Interface.ISelectableCatalogPart source)
            : base(source)
        {
            this._tableName = "[SelectableCatalogPart]";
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
