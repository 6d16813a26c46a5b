/*
 * Carries one project's default tag naming rule, a DefaultTagFormat string tied to a
 * DefaultTagField, between the domain ProjectDefaultTagName and the API. Copy and Map(source)
 * assign the same fields onto this instance and return it, differing only in CopyTypeIDValue or
 * AddTypeIDValue. Map() builds a new domain object, registers it, then maps the tag field.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Dom = Galvinia.Common.DomainObjects.DataObjects;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectDefaultTagName : DomainKeyEntity, IProjectDefaultTagName
    {
        /// <summary>
        /// Returns null with this instance unchanged when source is null. Otherwise it returns
        /// this, so it is used as new ProjectDefaultTagName().Copy(domain).
        /// </summary>
        public ProjectDefaultTagName Copy(Dom.ProjectDefaultTagName source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.ProjectDefaultTagNameID = source.ProjectDefaultTagNameID;
            this.DefaultTagFieldID = source.DefaultTagFieldID;
            this.ProjectID = source.ProjectID;
            this.DefaultTagFormat = source.DefaultTagFormat;
            this.InstanceID = source.InstanceID;
            // DefaultTagField is converted only when it is present, but DefaultTagFieldID is
            // copied either way, so the ID can be set while the navigation object is null.
            this.DefaultTagField = CreateIfNotNull<Dom.DefaultTagField, DefaultTagField>(source.DefaultTagField);
            return this;
        }

        public ProjectDefaultTagName() { }


        public ProjectDefaultTagName Map(Dom.ProjectDefaultTagName source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.ProjectDefaultTagNameID = source.ProjectDefaultTagNameID;
            this.DefaultTagFieldID = source.DefaultTagFieldID;
            this.ProjectID = source.ProjectID;
            this.DefaultTagFormat = source.DefaultTagFormat;
            this.InstanceID = source.InstanceID;
            this.DefaultTagField = CreateIfNotNull<Dom.DefaultTagField, DefaultTagField>(source.DefaultTagField);
            return this;
        }

        public Dom.ProjectDefaultTagName Map()
        {
            var result = new Dom.ProjectDefaultTagName();
            result.DefaultTagFieldID = this.DefaultTagFieldID;
            result.DefaultTagFormat = this.DefaultTagFormat;
            result.ProjectDefaultTagNameID = this.ProjectDefaultTagNameID;
            result.ProjectID = this.ProjectID;
            // Registration comes after the scalar fields and before the nested DefaultTagField is
            // mapped.
            AddTargetToInstanceRepository<ProjectDefaultTagName, Dom.ProjectDefaultTagName>(result);
            result.DefaultTagField = MapIfNotNull<DefaultTagField, Dom.DefaultTagField>(this.DefaultTagField);
            result.LastValidationResult = this.LastValidationResult;
            return result;
        }
        public Guid ProjectDefaultTagNameID { get; set; }
        /// <summary>
        /// The other keys on this type are Guids, but the tag field is referenced by an int ID.
        /// </summary>
        public int DefaultTagFieldID { get; set; }
        public Guid ProjectID { get; set; }
        public string DefaultTagFormat { get; set; }
        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        public DefaultTagField DefaultTagField { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
