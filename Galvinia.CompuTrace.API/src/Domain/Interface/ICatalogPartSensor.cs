/*
 * Describes a sensor catalog entry with optional control temperature limits and a back-reference
 * to its catalog part. It also holds lists of sensor compatibility links, connection components
 * and default components.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartSensor
    {
        string CatalogNumber { get; set; }
        string Description { get; set; }
        /// <summary>
        /// The temperatures are nullable and come as separate F and C properties with no conversion
        /// enforced here.
        /// </summary>
        int? MinControlTempF { get; set; }
        int? MinControlTempC { get; set; }
        int? MaxControlTempF { get; set; }
        int? MaxControlTempC { get; set; }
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
        /// The part back-reference is skipped by Newtonsoft.Json, so serialized sensors identify
        /// their part only through CatalogPartID.
        /// </summary>
        [JsonIgnore]
        Galvinia.CompuTrace.API.DTO.CatalogPart CatalogPart { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        int CatalogPartID { get; set; }
        /// <summary>
        /// The compatibility records listed here store a sensor by CatalogPartSensorID and a group
        /// by CatalogPartLocalControlGroupID.
        /// </summary>
        List<Galvinia.CompuTrace.API.DTO.CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
        List<Galvinia.CompuTrace.API.DTO.ConnectionComponent> ConnectionComponents { get; set; }
        List<Galvinia.CompuTrace.API.DTO.DefaultComponent> DefaultComponents { get; set; }
    }
}
