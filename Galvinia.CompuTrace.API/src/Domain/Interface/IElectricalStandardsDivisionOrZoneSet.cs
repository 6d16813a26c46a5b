/*
 * Declares the settable shape of a named set of divisions or zones, with its int keys, a set name,
 * its e_ElectricalStandardsDivisionOrZoneSet enum value and the common status flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IElectricalStandardsDivisionOrZoneSet
  {
    /// <summary>
    /// IElectricalStandardsDivisionOrZone refers to a set through
    /// ElectricalStandardsDivisionOrZoneSetID, but this type holds no list of its members.
    /// </summary>
    int ElectricalStandardsDivisionOrZoneSetID { get; set; }
    string DivisionOrZoneSetName { get; set; }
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
    e_ElectricalStandardsDivisionOrZoneSet EnumValue { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
