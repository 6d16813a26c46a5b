/*
 * Writes one BillOfMaterialsCustomEntry row from an IBillOfMaterialsCustomEntry. The constructor
 * places the insert text in _executeSql, and Add then calls the base Execute with the connection
 * and transaction it was given.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddBillOfMaterialsCustomEntryCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.BillOfMaterialsCustomEntry>
    {
        /// <summary>
        /// The entry's ID and ProjectID come from the source, as does every other value. Nothing is
        /// generated in this statement.
        /// </summary>
        private readonly string insertSql = "INSERT [BillOfMaterialsCustomEntry] ([BillOfMaterialsCustomEntryID], [ProjectID], [ItemNumber], [PartNumber], [Description], [Unit], [Comment], [CatalogNumber]) SELECT @BillOfMaterialsCustomEntryID, @ProjectID, @ItemNumber, @PartNumber, @Description, @Unit, @Comment, @CatalogNumber";

        public AddBillOfMaterialsCustomEntryCommand(IBillOfMaterialsCustomEntry source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IBillOfMaterialsCustomEntry _instance => (IBillOfMaterialsCustomEntry)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// This entry has no child collections, so Add writes this single row only.
			base.Execute(connection, dbTransaction);
        }
    }
}
