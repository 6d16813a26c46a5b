/*
 * Links a project to a default MIQ specification and converts that link between the domain and API
 * shapes. Copy and Map(source) fill this instance from a domain object, differing only in
 * CopyTypeIDValue or AddTypeIDValue, and Map() returns a new domain object. The type has no key
 * fields of its own, only InstanceID and the two navigation objects.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;

using Dom = Galvinia.Common.DomainObjects.DataObjects;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectDefaultMIQSpecification : DomainKeyEntity, IProjectDefaultMIQSpecification
    {
        /// <summary>
        /// Returns null without touching this instance on a null source. Otherwise it returns this,
        /// with both navigations converted when present.
        /// </summary>
        public ProjectDefaultMIQSpecification Copy(Dom.ProjectDefaultMIQSpecification source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.InstanceID = source.InstanceID;
            this.DefaultMIQSpecification = CreateIfNotNull<Dom.DefaultMIQSpecification, DefaultMIQSpecification>(source.DefaultMIQSpecification);
            this.Project = CreateIfNotNull<Dom.Project, Project>(source.Project);
            return this;
        }

        public ProjectDefaultMIQSpecification() { }

        public ProjectDefaultMIQSpecification Map(Dom.ProjectDefaultMIQSpecification source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.InstanceID = source.InstanceID;

            this.DefaultMIQSpecification = CreateIfNotNull<Dom.DefaultMIQSpecification, DefaultMIQSpecification>(source.DefaultMIQSpecification);
            this.Project = CreateIfNotNull<Dom.Project, Project>(source.Project);
            return this;
        }

        public Dom.ProjectDefaultMIQSpecification Map()
        {
            var result = new Dom.ProjectDefaultMIQSpecification();
            AddTargetToInstanceRepository<ProjectDefaultMIQSpecification, Dom.ProjectDefaultMIQSpecification>(result);

            // The specification is mapped into a new domain object, while Project below is fetched
            // from the instance repository by its ProjectID rather than mapped.
            result.DefaultMIQSpecification = MapIfNotNull<DefaultMIQSpecification, Dom.DefaultMIQSpecification>(this.DefaultMIQSpecification);
            result.LastValidationResult = this.LastValidationResult;

            result.Project = GetInstanceRepositoryObject<Dom.Project>(this.Project?.ProjectID);
            return result;
        }

        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public DefaultMIQSpecification DefaultMIQSpecification { get; set; }

        /// <summary>
        /// Ignored by JSON, so a deserialized DTO has a null Project, and Map() then passes a null
        /// ProjectID to the repository lookup. DefaultMIQSpecification is serialized and is not
        /// affected.
        /// </summary>
        [JsonIgnore]
        public Project Project { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

    }
}
