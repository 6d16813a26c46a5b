/*
 * Links one connection to one default MIQ specification by ConnectionID and
 * DefaultMIQSpecificationID, the same Guid that IDefaultMIQSpecification carries, with
 * DefaultMIQSpecification holding the loaded specification next to the usual change-tracking
 * flags.
 */
using System;

using Newtonsoft.Json;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IConnectionDefaultMIQSpecification
  {
    /// <summary>
    /// Gets or sets the connection ID.
    /// </summary>
    Guid ConnectionID { get; set; }

    /// <summary>
    /// Gets or sets the default MIQ specification ID.
    /// </summary>
    Guid DefaultMIQSpecificationID { get; set; }

    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    DefaultMIQSpecification DefaultMIQSpecification { get; set; }

    /// <summary>
    /// Newtonsoft.Json skips this, so serializing the link leaves out the owning connection.
    /// </summary>
    [JsonIgnore]
    Connection Connection { get; set; }

    /// <summary>
    /// The last validation result is kept out of JSON as well.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
