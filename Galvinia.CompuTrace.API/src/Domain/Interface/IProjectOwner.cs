/*
 * Declares the record that links a project to a user. It carries the same revision stamps and
 * binary HashValue as IProcessFluidOwner, plus a client synchronization date and a deactivation
 * flag. The User reference is serialized, while Project, OwnedEntity and LastValidationResult are
 * marked JsonIgnore.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
using System.Data.Linq;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectOwner
  {
    global::System.Guid ProjectID { get; set; }
    global::System.Guid UserID { get; set; }
    global::System.Nullable<global::System.Guid> ServerRevision { get; set; }
    global::System.Nullable<global::System.DateTime> ServerRevisionDate { get; set; }
    /// <summary>
    /// System.Data.Linq.Binary wraps a byte array; no length or hashing method is fixed by this
    /// interface.
    /// </summary>
    global::System.Data.Linq.Binary HashValue { get; set; }
    global::System.Nullable<global::System.Guid> ClientRevision { get; set; }
    global::System.Nullable<global::System.DateTime> ClientLastSynchronizedDate { get; set; }
    /// <summary>
    /// A nullable Boolean has three states, true, false and null, and the contract does not equate
    /// null with false.
    /// </summary>
    global::System.Nullable<global::System.Boolean> IsDeactivated { get; set; }

    global::System.Guid ID { get; set; }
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
    global::Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
    global::Galvinia.CompuTrace.API.DTO.User User { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
