/*
 * Describes a tag layer by name, layer number and an optional display ordinal, plus the shared
 * IsNew, IsDirty and IsDeleted state flags; ITagTemplateLabel refers to it through TagLayerID.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ITagLayer
    {
        int TagLayerID { get; set; }
        string Name { get; set; }
        int LayerNumber { get; set; }
        /// <summary>
        /// Nullable, so a layer may have no ordinal, and any ordering by it must decide where the
        /// nulls go.
        /// </summary>
        Nullable<int> DisplayOrdinal { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
