/*
 * Declares the settable shape of an electrical standards classification type. It holds int keys, a
 * name and label text, an IsDivisions flag, the e_ElectricalStandardsClassificationType enum value
 * and the common status flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IElectricalStandardsClassificationType
  {
    int ElectricalStandardsClassificationTypeID { get; set; }
    string ClassificationTypeName { get; set; }
    string ClassificationTypeLabelText { get; set; }
    /// <summary>
    /// IsDivisions is stored, not derived from the enum value or the name, so it can disagree with
    /// them if set alone.
    /// </summary>
    bool IsDivisions { get; set; }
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
    e_ElectricalStandardsClassificationType EnumValue { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
