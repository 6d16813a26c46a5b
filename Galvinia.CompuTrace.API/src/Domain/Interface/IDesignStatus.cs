/*
 * Declares the settable shape of a design status lookup, with its int keys, a name, the
 * e_CircuitDesignStatus enum value and the common status flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignStatus
  {
    /// <summary>
    /// DesignStatusID and ID are both int keys that are set separately, and nothing in this
    /// contract keeps them equal.
    /// </summary>
    int DesignStatusID { get; set; }
    string StatusName { get; set; }
    int ID { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    e_CircuitDesignStatus EnumValue { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
