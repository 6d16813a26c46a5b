/*
 * Describes a switch rating, a voltage and amperage pair, that belongs to a local control. The
 * owner is exposed both as CatalogPartLocalControlID and as a CatalogPartLocalControl object, set
 * independently, so changing one does not update the other.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartControlSwitchRating
    {
        int CatalogPartLocalControlID { get; set; }
        int CatalogPartControlSwitchRatingID { get; set; }
        int SwitchRatingVoltage { get; set; }
        int SwitchRatingAmperage { get; set; }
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
        Galvinia.CompuTrace.API.DTO.CatalogPartLocalControl CatalogPartLocalControl { get; set; }
        /// <summary>
        /// Skipped by Newtonsoft.Json, so it is lost on serialization.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
