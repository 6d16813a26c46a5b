/*
 * Converts a link between a project and a default component from the domain layer to a
 * serializable DTO and back. Copy and Map(source) fill this DTO from a domain object and build the
 * nested DefaultComponent and Project DTOs through CreateIfNotNull. The parameterless Map builds a
 * domain object and registers it in the instance repository. It then maps the nested default
 * component and looks up the Project by ProjectID. Callers set the state flags, because neither
 * direction writes them.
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
    /// <summary>
    /// DTO linking a project to one default component.
    /// </summary>
    public class ProjectDefaultComponent : DomainKeyEntity, IProjectDefaultComponent
    {

        /// <summary>
        /// Returns this DTO once it is filled, or null for a null source, which leaves this DTO
        /// unchanged. It differs from Map(source) only in calling CopyTypeIDValue rather than
        /// AddTypeIDValue.
        /// </summary>
        public ProjectDefaultComponent Copy(Dom.ProjectDefaultComponent source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.ProjectID = source.ProjectID;
            this.DefaultComponentID = source.DefaultComponentID;
            this.InstanceID = source.InstanceID;
            // The nested DTOs are built after the scalar IDs, so DefaultComponentID and
            // DefaultComponent are copied independently.
            this.DefaultComponent = CreateIfNotNull<Dom.DefaultComponent, DefaultComponent>(source.DefaultComponent);
            this.Project = CreateIfNotNull<Dom.Project, Project>(source.Project);
            return this;
        }

        public ProjectDefaultComponent() { }

        public ProjectDefaultComponent Map(Dom.ProjectDefaultComponent source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.ProjectID = source.ProjectID;
            this.DefaultComponentID = source.DefaultComponentID;
            this.InstanceID = source.InstanceID;

            this.DefaultComponent = CreateIfNotNull<Dom.DefaultComponent, DefaultComponent>(source.DefaultComponent);
            this.Project = CreateIfNotNull<Dom.Project, Project>(source.Project);
            return this;
        }

        public Dom.ProjectDefaultComponent Map()
        {
            // ProjectID reaches the result only through the model constructor. DefaultComponentID
            // is assigned afterwards.
            var result = new Dom.ProjectDefaultComponent(new Galvinia.Common.DomainObjects.DataModels.Project.ProjectDefaultComponentModel { ProjectID = this.ProjectID });
            result.DefaultComponentID = this.DefaultComponentID;
            // Register only after ProjectID and DefaultComponentID are set. InstanceID is not
            // written to the result.
            AddTargetToInstanceRepository<ProjectDefaultComponent, Dom.ProjectDefaultComponent>(result);

            // Mapped after registration, so this link is already in the repository.
            result.DefaultComponent = MapIfNotNull<DefaultComponent, Dom.DefaultComponent>(this.DefaultComponent);
            result.LastValidationResult = this.LastValidationResult;
            // The Project is looked up by this DTO's ProjectID, not taken from the Project
            // property, so it depends on a Project with that ID already being in the repository.
            result.Project = GetInstanceRepositoryObject<Dom.Project>(ProjectID);
            return result;
        }

        /// <summary>
        /// ProjectID is the only property marked as the key. DefaultComponentID is not marked.
        /// </summary>
        [Key]
        public Guid ProjectID { get; set; }

        public Guid DefaultComponentID { get; set; }
        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        public DefaultComponent DefaultComponent { get; set; }

        /// <summary>
        /// Because Project is excluded from JSON, it is null on a deserialized DTO, and Map() never
        /// reads it.
        /// </summary>
        [JsonIgnore]
        public Project Project { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
