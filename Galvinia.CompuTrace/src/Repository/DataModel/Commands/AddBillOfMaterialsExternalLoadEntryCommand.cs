/*
 * Writes one BillOfMaterialsExternalLoadEntry row inside a connection and transaction that the
 * caller supplies. The constructor stores the INSERT text in the inherited _executeSql, and Add
 * passes the connection and transaction to the inherited Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddBillOfMaterialsExternalLoadEntryCommand : AddCommand<BillOfMaterialsExternalLoadEntry>
  {
    /// <summary>
    /// INSERT ... SELECT without a FROM clause produces exactly one row. The ten @ parameters are
    /// matched to the ten columns by position, so the two lists must keep the same order.
    /// </summary>
    private readonly string insertSql = @"INSERT [BillOfMaterialsExternalLoadEntry] ([BillOfMaterialsExternalLoadEntryID], [ExternalLoadCircuitID], [ItemNumber], [PartNumber], [CatalogNumber], [Description], [DescriptionShort], [Quantity], [Unit], [Comment]) SELECT @BillOfMaterialsExternalLoadEntryID, @ExternalLoadCircuitID, @ItemNumber, @PartNumber, @CatalogNumber, @Description, @DescriptionShort, @Quantity, @Unit, @Comment";

      public AddBillOfMaterialsExternalLoadEntryCommand(IBillOfMaterialsExternalLoadEntry source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IBillOfMaterialsExternalLoadEntry _instance
    {
      get { return (IBillOfMaterialsExternalLoadEntry)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
