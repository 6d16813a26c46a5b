/*
 * Declares the settable shape of an electrical standards agency record. It holds keys, display
 * names, flags for agency families and temperature options, its enum value, its classification
 * type, and lists of compatibilities and classes.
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
  public interface IElectricalStandardsAgency
  {
    /// <summary>
    /// ClassificationTypeID and ClassificationTypeName sit beside the
    /// ElectricalStandardsClassificationType link below. Each is set on its own, so they can
    /// disagree with it.
    /// </summary>
    int ClassificationTypeID { get; set; }
    int ElectricalStandardsAgencyID { get; set; }
    string AreaName { get; set; }
    bool AutoignitionTempEnabled { get; set; }
    bool UseAlphaTClasses { get; set; }
    string ClassificationTypeName { get; set; }
    string DisplayName { get; set; }
    /// <summary>
    /// IsIECexOrATEX, IsCEC and IsNECDivisions are independent bools, so nothing here stops several
    /// of them, or none, being true.
    /// </summary>
    bool IsIECexOrATEX { get; set; }
    bool IsCEC { get; set; }
    bool IsNECDivisions { get; set; }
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
    e_ElectricalStandardsAgency EnumValue { get; set; }
    Galvinia.CompuTrace.API.DTO.ElectricalStandardsClassificationType ElectricalStandardsClassificationType { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    List<Galvinia.CompuTrace.API.DTO.Compatibility> Compatibilities { get; set; }
    List<Galvinia.CompuTrace.API.DTO.ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }
  }
}
