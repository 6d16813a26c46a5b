/*
 * Writes one ConnectionMIQSpecification record and then its usage markings. The constructor passes
 * the IConnectionMIQSpecification source to the AddCommand base and stores the INSERT text in
 * _executeSql. Add first runs the inherited Execute, then builds an
 * AddConnectionMIQUsageMarkingCommand for each marking on the source, all on the same connection
 * and transaction.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddConnectionMIQSpecificationCommand
  ///</summary>
  public class AddConnectionMIQSpecificationCommand : AddCommand<ConnectionMIQSpecification>
  {
    /// <summary>
    /// Thirteen columns are keyed by ConnectionID, with no separate ID of their own; they pair with
    /// the thirteen @ values by position.
    /// </summary>
    private readonly string insertSql = @"INSERT [ConnectionMIQSpecification] ([ConnectionID], [MIQColdLeadSizeID], [IsLaserWeld], [IsPullingEye], [IsReverseGland], [IsGlandThreadTypeMetric], [MIQQuickDisconnectID], [IsAttachmentMethodTieWire], [Notes], [MIQMethodOfProtectionID], [ColdLeadLength], [IsColdLeadLengthMetric], [IsColdLeadLengthCustom]) SELECT @ConnectionID, @MIQColdLeadSizeID, @IsLaserWeld, @IsPullingEye, @IsReverseGland, @IsGlandThreadTypeMetric, @MIQQuickDisconnectID, @IsAttachmentMethodTieWire, @Notes, @MIQMethodOfProtectionID, @ColdLeadLength, @IsColdLeadLengthMetric, @IsColdLeadLengthCustom";

    public AddConnectionMIQSpecificationCommand(IConnectionMIQSpecification source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    /// <summary>
    /// The as cast yields null when _source does not implement IConnectionMIQSpecification, and the
    /// ?. in Add then skips the markings instead of throwing.
    /// </summary>
    private IConnectionMIQSpecification _instance => _source as IConnectionMIQSpecification;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
      // The specification row is written before its markings. Because the markings share the
      // caller's transaction, they commit or roll back with it. A null or empty list adds nothing,
      // and an exception from one marking stops the rest.
      _instance?.ConnectionMIQUsageMarkings?.ForEach(i => new AddConnectionMIQUsageMarkingCommand(i).Add(connection, dbTransaction));
    }
  }
}
