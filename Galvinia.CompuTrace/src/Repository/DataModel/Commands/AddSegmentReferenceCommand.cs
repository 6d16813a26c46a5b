/*
 * Writes one SegmentReference record: the constructor hands the ISegmentReference source to the
 * AddCommand base and sets _executeSql, and Add runs the inherited Execute on the caller's
 * connection and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddSegmentReferenceCommand
  ///</summary>
  public class AddSegmentReferenceCommand : AddCommand<SegmentReference>
  {
    /// <summary>
    /// A single row that attaches a ReferenceNumber to SegmentID under its own SegmentReferenceID.
    /// </summary>
    private readonly string insertSql = @"INSERT [SegmentReference] ([SegmentReferenceID], [SegmentID], [ReferenceNumber]) SELECT @SegmentReferenceID, @SegmentID, @ReferenceNumber";

    public AddSegmentReferenceCommand(ISegmentReference source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ISegmentReference _instance => _source as ISegmentReference;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
