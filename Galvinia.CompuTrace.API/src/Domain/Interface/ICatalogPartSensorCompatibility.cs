/*
 * Describes a link between a local control group and a sensor, held as two IDs plus its own ID.
 * Unlike the cable family and certification link records, it also carries the change-tracking
 * flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartSensorCompatibility
    {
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
        /// The validation result is skipped by Newtonsoft.Json.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        int CatalogPartSensorCompatibilityID { get; set; }
        int CatalogPartLocalControlGroupID { get; set; }
        int CatalogPartSensorID { get; set; }
    }
}
