/*
 * Describes a catalog part type lookup record with a name, two integer identifiers, an
 * e_CatalogPartType EnumValue and the change-tracking flags. ICatalogPart refers to it both by
 * CatalogPartTypeID and by a CatalogPartType object.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartType
    {
        int CatalogPartTypeID { get; set; }
        string CatalogPartTypeName { get; set; }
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
        /// Settable on its own, so nothing here ensures the enum matches CatalogPartTypeID.
        /// </summary>
        e_CatalogPartType EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
