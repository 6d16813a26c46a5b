/*
 * Describes a named control type lookup record that also exposes an e_CatalogPartControlType
 * EnumValue beside its two integer IDs and the change-tracking flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartControlType
    {
        int CatalogPartControlTypeID { get; set; }
        string ControlTypeName { get; set; }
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
        /// EnumValue is settable on its own, so nothing here keeps it matched to
        /// CatalogPartControlTypeID or ControlTypeName.
        /// </summary>
        e_CatalogPartControlType EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
