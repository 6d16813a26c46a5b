namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one BillOfMaterialsCustomEntry row keyed by BillOfMaterialsCustomEntryID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateBillOfMaterialsCustomEntryCommand : UpdateCommand<Data.DTO.BillOfMaterialsCustomEntry>
    {
        private readonly String updateSql = @"
            UPDATE [BillOfMaterialsCustomEntry] SET [ProjectID] = @ProjectID, [ItemNumber] = @ItemNumber, [PartNumber] = @PartNumber, [Description] = @Description, [Unit] = @Unit, [Comment] = @Comment, [CatalogNumber] = @CatalogNumber  WHERE BillOfMaterialsCustomEntry.BillOfMaterialsCustomEntryID = @BillOfMaterialsCustomEntryID
            ";

        private readonly String whereSql = @"
               WHERE [BillOfMaterialsCustomEntry].[BillOfMaterialsCustomEntryID] = @BillOfMaterialsCustomEntryID
            ";

        public UpdateBillOfMaterialsCustomEntryCommand(Data.DTO.Interface.IBillOfMaterialsCustomEntry source)
            : base(source)
        {
            this._tableName = "[BillOfMaterialsCustomEntry]";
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
