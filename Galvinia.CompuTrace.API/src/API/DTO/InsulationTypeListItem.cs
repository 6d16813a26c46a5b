using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class InsulationTypeListItem : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationTypeListItem
    {
        /// <summary>
        /// Copies a domain list entry into this DTO; a null source returns null. Project is wrapped
        /// only when the source has one.
        /// </summary>
        public InsulationTypeListItem Copy(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem source)
        {
            if(source == null) return null;
            this.CopyTypeIDValue(source);
            this.Description = source.Description;
            this.Details = source.Details;
            this.DisplayName = source.DisplayName;
            this.ID = source.ID;
            this.Owner = source.Owner;
            this.Recommended = source.Recommended;
            this.ReferenceName = source.ReferenceName;
            this.IsUpdated = source.IsUpdated;
            this.IsCopied = source.IsCopied;
            // Nullable Guid; null and Guid.Empty stay distinct through the copy.
            this.ProjectChildEntity = source.ProjectChildEntity;
            // CanUpdate is copied in but Map() does not write it back to the domain item.
            this.CanUpdate = source.CanUpdate;
            this.Project = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem, ProjectListItem>(source.Project);
            return this;
        }

        public InsulationTypeListItem()
        {
        }

        public InsulationTypeListItem Map(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.Description = source.Description;
            this.Details = source.Details;
            this.DisplayName = source.DisplayName;
            this.ID = source.ID;
            this.Owner = source.Owner;
            this.Recommended = source.Recommended;
            this.ReferenceName = source.ReferenceName;
            this.IsUpdated = source.IsUpdated;
            this.IsCopied = source.IsCopied;
            this.ProjectChildEntity = source.ProjectChildEntity;
            this.CanUpdate = source.CanUpdate;
            this.Project = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem, ProjectListItem>(source.Project);
            return this;
        }

        /// <summary>
        /// Builds a domain list item; Owner passes through by reference while Project is resolved
        /// from the instance repository using the ID of this DTO's Project.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem target = new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem();

            target.Description = this.Description;
            target.Details = this.Details;
            target.DisplayName = this.DisplayName;
            target.ID = this.ID;
            target.IsCopied = this.IsCopied;
            target.IsUpdated = this.IsUpdated;
            target.ProjectChildEntity = this.ProjectChildEntity;
            target.Recommended = this.Recommended;
            target.ReferenceName = this.ReferenceName;
            AddTargetToInstanceRepository<InsulationTypeListItem, Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.InsulationTypeListItem>(target);
            target.Owner = this.Owner;
            // The lookup key is the ID of the DTO's own Project; a missing Project stays null,
            // and the false argument is passed to the repository lookup as given.
            target.Project = this.Project == null ? null : GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem>(this.Project.ProjectID, false);
            return target;
        }

        public string Description {get;  set; }
        
        
        public string Details {get;  set; }
        
        
        public string DisplayName {get;  set; }
        
        /// <summary>
        ///  Data Key This value is updated when a ID is set to a new value but where an instance already exists where the changes are saved. It will only then be used when the object is referred to in other object where it's instance ID or other ID is used
        /// </summary>
        public System.Guid ID {get;  set; }
        
        
        public bool Recommended {get;  set; }
        
        
        public string ReferenceName {get;  set; }
        
        
        public bool IsUpdated {get;  set; }
        
        
        public bool IsCopied {get;  set; }
        
        /// <summary>
        ///  Is this entity an owner object when the project is shared with another user.
        /// </summary>
        public Nullable<System.Guid> ProjectChildEntity {get;  set; }
        
        
        public bool CanUpdate {get;  set; }
        
        /// <summary>
        ///  Generic owner
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwner Owner {get;  set; }
        
        /// <summary>
        ///  Data Object of ProjectListItem
        /// </summary>
        public ProjectListItem Project {get;  set; }
    }
}
