/*
 * Declares a flat record of a circuit's status within a project. It holds GUID keys for the
 * project, circuit and user, an optional temporary name and sequence number, a lock flag, and
 * audit fields for who created, updated or deleted it and when, plus the common state flags. It
 * holds keys only, with no object references, and only LastValidationResult is left out of JSON.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectCircuitStatus
  {
    global::System.Guid ItemInstanceId { get; set; }
    global::System.Guid ProjectCircuitStatusID { get; set; }
    global::System.Guid ProjectID { get; set; }
    global::System.Guid CircuitID { get; set; }
    global::System.Guid UserID { get; set; }
    global::System.String TemporaryName { get; set; }
    global::System.Nullable<global::System.Int32> SequenceNumber { get; set; }
    global::System.Boolean IsLocked { get; set; }
    global::System.Guid CreatedByUserID { get; set; }
    /// <summary>
    /// Only the creator and creation time are required; the updating and deleting user IDs and
    /// UpdatedOn are nullable, so a fresh record can leave them empty.
    /// </summary>
    global::System.Nullable<global::System.Guid> UpdatedByUserID { get; set; }
    global::System.Nullable<global::System.Guid> DeletedByUserID { get; set; }
    global::System.Nullable<global::System.Guid> ItemID { get; set; }
    global::System.Boolean IsActive { get; set; }
    global::System.DateTime CreatedOn { get; set; }
    global::System.String CreatedBy { get; set; }
    global::System.Nullable<global::System.DateTime> UpdatedOn { get; set; }
    global::System.String UpdatedBy { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
