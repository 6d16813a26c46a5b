/*
 * Describes a group of local controls. The group shares a control type, an optional switch type
 * and image, a required sensor count and a power-connection flag. It lists its controls and its
 * sensor compatibility links, and both of those record types carry a
 * CatalogPartLocalControlGroupID pointing back at a group.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartLocalControlGroup
    {
        /// <summary>
        /// CatalogPartImageID and ControlSwitchTypeID are nullable, so a group may lack an image or
        /// a switch type, while ControlTypeID is always present.
        /// </summary>
        int? CatalogPartImageID { get; set; }
        int? ControlSwitchTypeID { get; set; }
        int ControlTypeID { get; set; }
        int CatalogPartLocalControlGroupID { get; set; }
        string ControlGroupName { get; set; }
        /// <summary>
        /// A plain int with no range enforced here.
        /// </summary>
        int RequiredSensorQuantity { get; set; }
        bool HasPowerConnection { get; set; }
        int? CompatibilityEntryID { get; set; }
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
        /// These reference objects are not JsonIgnore, so they serialize with the group. That
        /// differs from the parent references in the control and sensor interfaces.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.CatalogPartControlSwitchType CatalogPartControlSwitchType { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartControlType CatalogPartControlType { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartImage CatalogPartImage { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Settable lists with no non-null guarantee.
        /// </summary>
        List<Galvinia.CompuTrace.API.DTO.CatalogPartLocalControl> CatalogPartLocalControls { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
    }
}
