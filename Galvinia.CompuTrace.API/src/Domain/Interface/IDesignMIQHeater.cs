/*
 * Declares the settable shape of one MIQ heater in a heater set. It holds the cable and heater-set
 * keys, an order, electrical values, their Rounded and Display counterparts, a cold lead style
 * enum and links to its segments. Each counterpart is a separate property, so nothing here
 * recomputes one when the other changes. Only properties are declared, and no call order applies.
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
  public interface IDesignMIQHeater
  {
    int CableID { get; set; }
    Guid DesignHeaterSetID { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    Guid DesignMIQHeaterID { get; set; }
    double Length { get; set; }
    string TagNumber { get; set; }
    /// <summary>
    /// HeaterOrder is a plain int, with no range or uniqueness enforced by this contract.
    /// </summary>
    int HeaterOrder { get; set; }
    double BaseLength { get; set; }
    System.Guid ID { get; set; }
    double LengthImperial { get; set; }
    int MIQRating { get; set; }
    double MIQHeaterResistance { get; set; }
    double MIQHeaterVoltage { get; set; }
    double MIQHeaterOperatingCurrent { get; set; }
    double MIQHeaterMaximumCurrent { get; set; }
    double MIQHeaterPower { get; set; }
    double RoundedLength { get; set; }
    double RoundedResistance { get; set; }
    /// <summary>
    /// RoundedVoltage, RoundedPower and RoundedOperatingPower are ints while the other rounded
    /// figures are doubles, so storing a computed double in them needs an explicit conversion.
    /// </summary>
    int RoundedVoltage { get; set; }
    int RoundedPower { get; set; }
    int RoundedOperatingPower { get; set; }
    double RoundedPowerPerUnitLength { get; set; }
    double RoundedOperatingPowerPerUnitLength { get; set; }
    double RoundedOperatingWatts { get; set; }
    double RoundedOperatingCurrent { get; set; }
    double RoundedMaximumCurrent { get; set; }
    string PartNumber { get; set; }
    string DisplayLength { get; set; }
    string DisplayColdLeadLength { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    Galvinia.CompuTrace.API.DTO.Cable Cable { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignHeaterSet DesignHeaterSet { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    e_MIQColdLeadStyle MIQColdLeadStyle { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    /// <summary>
    /// Both the join list DesignSegmentMIQHeaters and the DesignSegments list are exposed, and
    /// nothing in this contract keeps them consistent.
    /// </summary>
    List<Galvinia.CompuTrace.API.DTO.DesignSegment> DesignSegments { get; set; }
  }
}
