/*
 * Declares the settable shape of one division or zone within an electrical standards class. It
 * holds the class and set keys, a name, hazard and level flags, and copied agency and class names.
 * It also links to the class and the set and holds lists of cable family and catalog part
 * compatibilities.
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
  public interface IElectricalStandardsDivisionOrZone
  {
    int ElectricalStandardsClassID { get; set; }
    int ElectricalStandardsDivisionOrZoneSetID { get; set; }
    int ElectricalStandardsDivisionOrZoneID { get; set; }
    string DivisionOrZoneName { get; set; }
    bool IsMIQHazardous { get; set; }
    /// <summary>
    /// IsDivisionOrZone1 and IsDivisionOrZone2 are separate bools, with no rule here that exactly
    /// one is true.
    /// </summary>
    bool IsDivisionOrZone1 { get; set; }
    bool IsDivisionOrZone2 { get; set; }
    /// <summary>
    /// AgencyName and ClassName are plain strings kept apart from the ElectricalStandardsClass
    /// link, so they are not refreshed when that link changes.
    /// </summary>
    string AgencyName { get; set; }
    string ClassName { get; set; }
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
    Galvinia.CompuTrace.API.DTO.ElectricalStandardsClass ElectricalStandardsClass { get; set; }
    Galvinia.CompuTrace.API.DTO.ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    List<Galvinia.CompuTrace.API.DTO.CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
    List<Galvinia.CompuTrace.API.DTO.CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
  }
}
