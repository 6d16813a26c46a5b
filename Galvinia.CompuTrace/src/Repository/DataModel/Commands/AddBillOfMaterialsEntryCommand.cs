/*
 * Writes one BillOfMaterialsEntry record: the constructor gives the IBillOfMaterialsEntry source
 * to the AddCommand base and stores the INSERT text in _executeSql, and Add runs the inherited
 * Execute on the caller's connection and transaction, so the insert is part of whatever
 * transaction the caller opened.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddBillOfMaterialsEntryCommand
  ///</summary>
  public class AddBillOfMaterialsEntryCommand : AddCommand<BillOfMaterialsEntry>
  {
    /// <summary>
    /// The twelve columns pair with the twelve @ values by position, so a new column has to go in
    /// at the same place in both lists.
    /// </summary>
    private readonly string insertSql = @"INSERT [BillOfMaterialsEntry] ([BillOfMaterialsEntryID], [SegmentID], [ItemNumber], [PartNumber], [CatalogNumber], [Description], [DescriptionShort], [Quantity], [Unit], [Comment], [CatalogPartID], [CablePartID]) SELECT @BillOfMaterialsEntryID, @SegmentID, @ItemNumber, @PartNumber, @CatalogNumber, @Description, @DescriptionShort, @Quantity, @Unit, @Comment, @CatalogPartID, @CablePartID";

    public AddBillOfMaterialsEntryCommand(IBillOfMaterialsEntry source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IBillOfMaterialsEntry _instance => _source as IBillOfMaterialsEntry;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
