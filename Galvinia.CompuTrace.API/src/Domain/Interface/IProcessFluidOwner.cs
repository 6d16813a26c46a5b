/*
 * Declares what an object must expose to link one process fluid to one user by their two GUIDs. It
 * also carries optional server and client revision stamps, a binary HashValue and the common state
 * flags such as IsNew, IsDirty and IsDeleted. Only properties are declared, so any rule about when
 * the flags or revisions change belongs to the implementing types.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
using System.Data.Linq;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProcessFluidOwner
  {
    global::System.Guid ProcessFluidID { get; set; }
    global::System.Guid UserID { get; set; }
    global::System.Nullable<global::System.Guid> ServerRevision { get; set; }
    global::System.Nullable<global::System.DateTime> ServerRevisionDate { get; set; }
    /// <summary>
    /// System.Data.Linq.Binary wraps a byte array; this interface fixes no length or hashing method
    /// for it.
    /// </summary>
    global::System.Data.Linq.Binary HashValue { get; set; }
    global::System.Nullable<global::System.Guid> ClientRevision { get; set; }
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

    global::Galvinia.CompuTrace.API.DTO.User User { get; set; }
    /// <summary>
    /// Marked JsonIgnore, like the next two members, so Json.NET neither writes nor reads it; among
    /// the object references only User is serialized.
    /// </summary>
    [JsonIgnore]
		global::Galvinia.CompuTrace.API.DTO.ProcessFluid ProcessFluid { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
  }
}
