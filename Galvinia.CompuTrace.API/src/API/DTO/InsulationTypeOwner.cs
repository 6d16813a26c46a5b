using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class InsulationTypeOwner : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationTypeOwner
    {
        /// <summary>
        /// Copies a domain ownership record into this DTO; a null source returns null. User and
        /// InsulationType are wrapped only when present.
        /// </summary>
        public InsulationTypeOwner Copy(Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner source)
        {
            if(source == null) return null;
            this.CopyTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // HashValue is a System.Data.Linq.Binary and the reference is copied, not the bytes.
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.ID = source.ID;
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            this.User = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
            // InsulationType is JsonIgnore on this DTO, so the owned type stays in memory and is
            // not sent in JSON from the owner side.
            this.InsulationType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);
            return this;
        }

        public InsulationTypeOwner()
        {
        }

        public InsulationTypeOwner Map(Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.ID = source.ID;
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            this.User = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
            this.InsulationType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);
            return this;
        }

        /// <summary>
        /// Builds a domain ownership record from the revision fields, hash, user and type;
        /// InsulationTypeID, UserID, ID, InstanceID and OwnedEntity are not carried back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner target = new Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner();

            target.ClientRevision = this.ClientRevision;
            target.HashValue = this.HashValue;
            target.ServerRevision = this.ServerRevision;
            target.ServerRevisionDate = this.ServerRevisionDate;
            // Registered before InsulationType and User are mapped so those nested objects can
            // resolve this owner through the repository rather than creating a second one.
            AddTargetToInstanceRepository<InsulationTypeOwner, Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner>(target);
            // The InsulationType and its owner point at each other, so both directions go through
            // the instance repository.
            target.InsulationType = MapIfNotNull<InsulationType, Galvinia.Common.DomainObjects.DataObjects.InsulationType>(this.InsulationType);
            target.LastValidationResult = this.LastValidationResult;
            target.User = MapIfNotNull<User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);
            return target;
        }

        /// <summary>
        /// Kept alongside the InsulationType navigation property; only the navigation property is
        /// mapped back.
        /// </summary>
        public System.Guid InsulationTypeID {get;  set; }
        
        
        /// <summary>
        /// Set from the source only; Map() relies on the User object instead.
        /// </summary>
        public System.Guid UserID {get;  set; }
        
        /// <summary>
        ///  Nullable property
        /// </summary>
        public Nullable<System.Guid> ServerRevision {get;  set; }
        
        /// <summary>
        ///  Nullable property
        /// </summary>
        public Nullable<System.DateTime> ServerRevisionDate {get;  set; }
        
        
        public Binary HashValue {get;  set; }
        
        /// <summary>
        ///  Nullable property
        /// </summary>
        public Nullable<System.Guid> ClientRevision {get;  set; }
        
        /// <summary>
        ///  Data Object This value identifies the instance of the object
        /// </summary>
        public System.Guid ID {get;  set; }
        
        /// <summary>
        ///  Data Object of System.Guid This Value identifies the specific instance of the object and refers to the same member in instanceRepository.DomainObjects dictionary item where an instanceRepository is used
        /// </summary>
        public System.Guid InstanceID {get;  set; }
        
        public override bool IsNew {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues If a property of the object is changed, this value shall be set to true
        /// </summary>
        public override bool IsSelfDirty {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues If a property of the object is changed, this value shall be set to true
        /// </summary>
        public override bool IsDirty {get;  set; }
        
        public bool PropertyChangeEventsEnabled {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues This value shall be set using the SetItemForDelete method. The default will be false otherwise.
        /// </summary>
        public override bool IsDeleted {get;  set; }
        public System.Guid CorrelationID {get;  set; }
        public bool IsReference {get;  set; }
        public bool IsReferenceDto {get;  set; }

        /// <summary>
        ///  Data Object of User
        /// </summary>
        public User User {get;  set; }
        
        /// <summary>
        ///  Data Object of InsulationType
        /// </summary>
        [JsonIgnore]
        public InsulationType InsulationType {get;  set; }
        
        /// <summary>
        ///  The entity that is updated
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity {get;  set; }
        
        /// <summary>
        ///  The outcome of the last time validation was invoked on this object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult {get;  set; }
    }
}
