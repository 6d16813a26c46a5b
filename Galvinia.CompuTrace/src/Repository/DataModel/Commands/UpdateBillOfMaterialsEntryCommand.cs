namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one BillOfMaterialsEntry row keyed by BillOfMaterialsEntryID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateBillOfMaterialsEntryCommand : UpdateCommand<Data.DTO.BillOfMaterialsEntry>
    {
        private readonly String updateSql = @"
            UPDATE [BillOfMaterialsEntry] SET [SegmentID] = @SegmentID, [ItemNumber] = @ItemNumber, [PartNumber] = @PartNumber, [CatalogNumber] = @CatalogNumber, [Description] = @Description, [DescriptionShort] = @DescriptionShort, [Quantity] = @Quantity, [Unit] = @Unit, [Comment] = @Comment, [CatalogPartID] = @CatalogPartID, [CablePartID] = @CablePartID  WHERE BillOfMaterialsEntry.BillOfMaterialsEntryID = @BillOfMaterialsEntryID
            ";

        private readonly String whereSql = @"
               WHERE [BillOfMaterialsEntry].[BillOfMaterialsEntryID] = @BillOfMaterialsEntryID
            ";

        public UpdateBillOfMaterialsEntryCommand(Data.DTO.Interface.IBillOfMaterialsEntry source)
            : base(source)
        {
            this._tableName = "[BillOfMaterialsEntry]";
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
