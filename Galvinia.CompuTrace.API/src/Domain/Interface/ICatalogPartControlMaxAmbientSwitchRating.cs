/*
 * Describes a switch amperage rating tied to a maximum ambient temperature for a local control.
 * The control is exposed both as CatalogPartLocalControlID and as a CatalogPartLocalControl
 * object, and nothing here keeps the two in agreement. It has no plain ID member.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartControlMaxAmbientSwitchRating
    {
        /// <summary>
        /// The F and C temperatures are non-nullable ints set separately, so both always hold a
        /// value, and nothing here keeps them consistent.
        /// </summary>
        int SwitchRatingMaxAmbientTempF { get; set; }
        int CatalogPartLocalControlID { get; set; }
        int CatalogPartControlMaxAmbientSwitchRatingID { get; set; }
        int SwitchRatingMaxAmbientTempC { get; set; }
        int SwitchRatingAmperage { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartLocalControl CatalogPartLocalControl { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
