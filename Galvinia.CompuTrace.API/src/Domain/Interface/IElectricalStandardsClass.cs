/*
 * Declares the settable shape of one class under an electrical standards agency. It holds the
 * agency key, its class key and name, an ordinary flag, an enum value and the owning agency. It
 * also holds lists of divisions or zones, groups and compatible T classes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IElectricalStandardsClass
  {
    int ElectricalStandardsAgencyID { get; set; }
    int ElectricalStandardsClassID { get; set; }
    string ClassName { get; set; }
    bool IsOrdinary { get; set; }
    /// <summary>
    /// AgencyName is its own string, set separately from the ElectricalStandardsAgency link, so the
    /// two can disagree.
    /// </summary>
    string AgencyName { get; set; }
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
    e_ElectricalStandardsClass EnumValue { get; set; }
    Galvinia.CompuTrace.API.DTO.CatalogPartCertificationCompatibility CatalogPartCertificationCompatibilities { get; set; }
    Galvinia.CompuTrace.API.DTO.ExternalLoadCircuit ExternalLoadCircuits { get; set; }
    Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    /// <summary>
    /// These are plain List&lt;T&gt; properties, so callers can replace a list or change its
    /// contents directly.
    /// </summary>
    List<Galvinia.CompuTrace.API.DTO.ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
    List<Galvinia.CompuTrace.API.DTO.ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
    List<Galvinia.CompuTrace.API.DTO.TClass> CompatibleTClasses { get; set; }
  }
}
