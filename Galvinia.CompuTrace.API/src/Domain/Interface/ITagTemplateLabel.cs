/*
 * Describes a numbered, named label with its text and an optional display ordinal, tied to a tag
 * layer through both TagLayerID and a TagLayer DTO, plus the shared IsNew, IsDirty and IsDeleted
 * state flags.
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
    public interface ITagTemplateLabel
    {
        int TagTemplateLabelID { get; set; }
        int LabelNumber { get; set; }
        string LabelName { get; set; }
        string LabelText { get; set; }
        Nullable<int> DisplayOrdinal { get; set; }
        int TagLayerID { get; set; }
        /// <summary>
        /// Only a flag; the interface holds no counter. The name's spelling is part of the
        /// contract, so renaming it breaks implementers and serialized JSON.
        /// </summary>
        bool IsSequencial { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.TagLayer TagLayer { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
