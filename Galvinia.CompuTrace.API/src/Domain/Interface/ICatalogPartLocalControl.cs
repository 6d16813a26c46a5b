/*
 * Describes a local control catalog entry. It holds temperature and voltage limits, whether a
 * sensor is required, links to its catalog part and control group, and two switch rating lists.
 * The part and group objects are JsonIgnore, so serialized controls reference them only through
 * CatalogPartID and CatalogPartLocalControlGroupID. Each ID is set separately from its object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartLocalControl
    {
        string CatalogNumber { get; set; }
        string Description { get; set; }
        bool IsSensorRequired { get; set; }
        /// <summary>
        /// A nullable bool, so it has three states: true, false and unset.
        /// </summary>
        bool? IsOperatingTemperatureMetric { get; set; }
        int? MinControlTempF { get; set; }
        int? MinControlTempC { get; set; }
        int? MaxControlTempF { get; set; }
        int? MaxControlTempC { get; set; }
        /// <summary>
        /// The voltage limits are non-nullable while the temperature limits are nullable. Every
        /// control therefore carries a voltage range but may lack a temperature range.
        /// </summary>
        int MinVoltage { get; set; }
        int MaxVoltage { get; set; }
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
        /// <summary>
        /// Not serialized, so after deserialization only CatalogPartID identifies the part.
        /// </summary>
        [JsonIgnore]
        Galvinia.CompuTrace.API.DTO.CatalogPart CatalogPart { get; set; }
        [JsonIgnore]
        Galvinia.CompuTrace.API.DTO.CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        int CatalogPartID { get; set; }
        int CatalogPartLocalControlGroupID { get; set; }
        /// <summary>
        /// The first list holds ratings keyed by maximum ambient temperature with amperage. The
        /// second holds voltage and amperage pairs.
        /// </summary>
        List<Galvinia.CompuTrace.API.DTO.CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
    }
}
