/*
 * Writes one BillOfMaterialsSpecialEntry record: the constructor passes the
 * IBillOfMaterialsSpecialEntry source to the AddCommand base and stores the INSERT text in
 * _executeSql, and Add passes the caller's connection and transaction on to the inherited Execute.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddBillOfMaterialsSpecialEntryCommand
  ///</summary>
  public class AddBillOfMaterialsSpecialEntryCommand : AddCommand<BillOfMaterialsSpecialEntry>
  {
    /// <summary>
    /// Eleven columns match eleven @ values by position; CatalogNumber comes after Comment here,
    /// not where it sits in the BillOfMaterialsEntry insert, so the order has to be checked for
    /// each statement separately.
    /// </summary>
    private readonly string insertSql = @"INSERT [BillOfMaterialsSpecialEntry] ([BillOfMaterialsSpecialEntryID], [SegmentID], [ItemNumber], [PartNumber], [Description], [Quantity], [Unit], [Comment], [CatalogNumber], [SystemDefined], [CustomConnector]) SELECT @BillOfMaterialsSpecialEntryID, @SegmentID, @ItemNumber, @PartNumber, @Description, @Quantity, @Unit, @Comment, @CatalogNumber, @SystemDefined, @CustomConnector";

    public AddBillOfMaterialsSpecialEntryCommand(IBillOfMaterialsSpecialEntry source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IBillOfMaterialsSpecialEntry _instance => _source as IBillOfMaterialsSpecialEntry;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
