namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one BillOfMaterialsSpecialEntry row keyed by BillOfMaterialsSpecialEntryID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateBillOfMaterialsSpecialEntryCommand : UpdateCommand<Data.DTO.BillOfMaterialsSpecialEntry>
    {
        private readonly String updateSql = @"
            UPDATE [BillOfMaterialsSpecialEntry] SET [SegmentID] = @SegmentID, [ItemNumber] = @ItemNumber, [PartNumber] = @PartNumber, [Description] = @Description, [Quantity] = @Quantity, [Unit] = @Unit, [Comment] = @Comment, [CatalogNumber] = @CatalogNumber, [SystemDefined] = @SystemDefined, [CustomConnector] = @CustomConnector  WHERE BillOfMaterialsSpecialEntry.BillOfMaterialsSpecialEntryID = @BillOfMaterialsSpecialEntryID
            ";

        private readonly String whereSql = @"
               WHERE [BillOfMaterialsSpecialEntry].[BillOfMaterialsSpecialEntryID] = @BillOfMaterialsSpecialEntryID
            ";

        public UpdateBillOfMaterialsSpecialEntryCommand(Data.DTO.Interface.IBillOfMaterialsSpecialEntry source)
            : base(source)
        {
            this._tableName = "[BillOfMaterialsSpecialEntry]";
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
