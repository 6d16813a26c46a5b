namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one BillOfMaterialsExternalLoadEntry row keyed by BillOfMaterialsExternalLoadEntryID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateBillOfMaterialsExternalLoadEntryCommand : UpdateCommand<Data.DTO.BillOfMaterialsExternalLoadEntry>
    {
        private readonly String updateSql = @"
            UPDATE [BillOfMaterialsExternalLoadEntry] SET [ExternalLoadCircuitID] = @ExternalLoadCircuitID, [ItemNumber] = @ItemNumber, [PartNumber] = @PartNumber, [CatalogNumber] = @CatalogNumber, [Description] = @Description, [DescriptionShort] = @DescriptionShort, [Quantity] = @Quantity, [Unit] = @Unit, [Comment] = @Comment  WHERE BillOfMaterialsExternalLoadEntry.BillOfMaterialsExternalLoadEntryID = @BillOfMaterialsExternalLoadEntryID
            ";

        private readonly String whereSql = @"
               WHERE [BillOfMaterialsExternalLoadEntry].[BillOfMaterialsExternalLoadEntryID] = @BillOfMaterialsExternalLoadEntryID
            ";

        public UpdateBillOfMaterialsExternalLoadEntryCommand(Data.DTO.Interface.IBillOfMaterialsExternalLoadEntry source)
            : base(source)
        {
            this._tableName = "[BillOfMaterialsExternalLoadEntry]";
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
