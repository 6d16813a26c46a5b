/*
 * Maps a project-ownership record between the API's ProjectOwner DTO and the
 * DataObjects.ProjectOwner entity, including its related Project and User. Copy and Map(source)
 * copy the scalar fields, then build DTO versions of the source's Project and User through
 * CreateIfNotNull, and return this for chaining. Map() builds a new entity from the revision, hash
 * and deactivation fields and passes it to AddTargetToInstanceRepository. It then attaches the
 * validation result, a mapped User and a Project looked up by ProjectID. Project, OwnedEntity and
 * LastValidationResult are marked JsonIgnore, so Newtonsoft.Json leaves them out of the serialized
 * form, while User is included.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq;
using Galvinia.CompuTrace.Domain;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectOwner : DomainKeyEntity, IProjectOwner
    {
        
        /// <summary>
        /// Explicit Copy from a DataObjects.ProjectOwner
        /// </summary>
        public ProjectOwner Copy(Galvinia.Common.DomainObjects.DataObjects.ProjectOwner source)
        {
            // A null source yields null instead of this, and none of the fields below are touched.
            if (source == null)
                return null;

            // Copy differs from Map(source) only in this call: it uses CopyTypeIDValue where
            // Map(source) uses AddTypeIDValue.
            this.CopyTypeIDValue(source);
            ProjectID = source.ProjectID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue;
            ClientRevision = source.ClientRevision;
            ClientLastSynchronizedDate = source.ClientLastSynchronizedDate;
            IsDeactivated = source.IsDeactivated;
            ID = source.ID;
            // OwnedEntity is assigned directly from the source, and Map() does not write it back
            // to the entity.
            OwnedEntity = source.OwnedEntity;
            InstanceID = source.InstanceID;

            // The related Project and User go through CreateIfNotNull rather than direct
            // assignment, because the DTO properties are the API DTO types while the source holds
            // the DataObjects types.
            this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Galvinia.CompuTrace.API.DTO.Project>(source.Project);
            this.User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);

            return this;
        }
	
        /// <summary>
        /// Create an instance of a ProjectOwner
        /// </summary>
        public ProjectOwner()
        {

        }
        
        /// <summary>
        /// Explicit mapping from a - DataObjects.ProjectOwner to an instance of ProjectOwner 
        /// </summary>
        public ProjectOwner Map(Galvinia.Common.DomainObjects.DataObjects.ProjectOwner source)
        {
            if (source == null)
                return null;

            this.AddTypeIDValue(source);
            ProjectID = source.ProjectID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            HashValue = source.HashValue;
            ClientRevision = source.ClientRevision;
            ClientLastSynchronizedDate = source.ClientLastSynchronizedDate;
            IsDeactivated = source.IsDeactivated;
            ID = source.ID;
            OwnedEntity = source.OwnedEntity;
            InstanceID = source.InstanceID;

            this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Galvinia.CompuTrace.API.DTO.Project>(source.Project);
            this.User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);

            return this;
        }
       
        /// <summary>
        /// Explicit mapping from this entity type to a ProjectOwner entity type
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ProjectOwner Map()
        {
	            // Only the six revision, hash and deactivation fields are set in the initializer.
	            // ProjectID, UserID, ID, InstanceID and OwnedEntity are not assigned to the
	            // destination in this method.
	            var destination = new Galvinia.Common.DomainObjects.DataObjects.ProjectOwner()
            {
                ClientLastSynchronizedDate = ClientLastSynchronizedDate,
                ClientRevision = ClientRevision,
                HashValue = HashValue,
                IsDeactivated = IsDeactivated,
                ServerRevision = ServerRevision,
                ServerRevisionDate = ServerRevisionDate
            };
			
            // The destination is registered here before its validation result, User and Project
            // are filled in below.
            this.AddTargetToInstanceRepository<ProjectOwner, Galvinia.Common.DomainObjects.DataObjects.ProjectOwner>(destination);
			// LastValidationResult is JsonIgnore, so on a DTO deserialized from JSON it is null
			// when copied here unless it was set afterwards.
			destination.LastValidationResult = LastValidationResult;
            destination.User = this.MapIfNotNull<Galvinia.CompuTrace.API.DTO.User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);
            // Project is fetched from the instance repository by ProjectID instead of being mapped
            // from this.Project. Because Project is JsonIgnore, a deserialized DTO has only
            // ProjectID to identify it.
            destination.Project = GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.Project>(ProjectID, false);
            return destination;
        }
        /// <summary>
        /// [Key] marks ProjectID, not ID, as the key property for code that reads DataAnnotations.
        /// </summary>
        [Key]
        public System.Guid ProjectID
        {
            get;
            set;
        }
        public System.Guid UserID
        {
            get;
            set;
        }
        public System.Nullable<System.Guid> ServerRevision
        {
            get;
            set;
        }
        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get;
            set;
        }
        /// <summary>
        /// HashValue is a System.Data.Linq.Binary, a reference type, so every mapping assigns the
        /// same instance rather than a copy of its bytes.
        /// </summary>
        public System.Data.Linq.Binary HashValue
        {
            get;
            set;
        }
        public System.Nullable<System.Guid> ClientRevision
        {
            get;
            set;
        }
        public System.Nullable<System.DateTime> ClientLastSynchronizedDate
        {
            get;
            set;
        }
        public System.Nullable<bool> IsDeactivated
        {
            get;
            set;
        }
        public System.Guid ID { get; set; }
        public System.Guid InstanceID { get; set; }
        /// <summary>
        /// These overrides replace DomainKeyEntity's state members with plain auto-properties; none
        /// of the mappings in this class set or clear them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        [JsonIgnore]
        public Galvinia.CompuTrace.API.DTO.Project Project {  get;  set;  }

        /// <summary>
        /// User, unlike Project, has no JsonIgnore and is serialized with the owner. Map() converts
        /// it back to the entity type through MapIfNotNull.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.User User { get; set; }

        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get;  set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get;  set; }
    }
}
