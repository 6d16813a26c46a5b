/*
 * Records which user owns a circuit as an API data object, with server and client revision
 * markers, a hash and a conflict flag, and converts it to and from the domain object of the same
 * name. Copy and the one-argument Map fill this instance from the source and return it, or null
 * for a null source; they convert the nested user and circuit through CreateIfNotNull. The
 * parameterless Map builds a new domain object from the revision, hash and conflict fields and
 * converts the nested user and circuit back through MapIfNotNull.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitOwner : DomainKeyEntity, ICircuitOwner
    {

        public CircuitOwner Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitOwner source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.ID = source.ID;
            // OwnedEntity is taken from the source here, but the parameterless Map never passes it
            // back, and JsonIgnore keeps it out of JSON.
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            this.User = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, DTO.User>(source.User);
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);

            return this;
        }

        public CircuitOwner() : base() 
        {
        }

        public CircuitOwner Map(Galvinia.Common.DomainObjects.DataObjects.CircuitOwner source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.ID = source.ID;
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            this.User = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, DTO.User>(source.User);
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);

            return this;
        }

        /// <summary>
        /// CircuitID, UserID, ID, InstanceID and OwnedEntity are not assigned to the target here;
        /// only the revision, hash and conflict fields and the nested objects are.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitOwner Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitOwner();
            target.ClientRevision = ClientRevision;
            target.HashValue = HashValue;
            target.IsConflict = IsConflict;
            target.ServerRevision = ServerRevision;
            target.ServerRevisionDate = ServerRevisionDate;

            this.AddTargetToInstanceRepository<CircuitOwner, Galvinia.Common.DomainObjects.DataObjects.CircuitOwner>(target);
            target.Circuit = this.MapIfNotNull<DTO.Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
            target.LastValidationResult = LastValidationResult;
            target.User = this.MapIfNotNull<DTO.User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);

            return target;
        }

        /// <summary>
        /// The DataAnnotations Key attribute marks CircuitID as this entity's key, even though a
        /// separate Guid ID also exists.
        /// </summary>
        [Key]
        public System.Guid CircuitID { get; set; }

        public System.Guid UserID { get; set; }

        /// <summary>
        /// Nullable, like ClientRevision and IsConflict, so these may be null; all of them are
        /// assigned as-is in both directions, null included.
        /// </summary>
        public System.Guid? ServerRevision { get; set; }

        public System.DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// Typed as System.Data.Linq.Binary from the imported namespace; this class assigns it
        /// straight across with no conversion.
        /// </summary>
        public Binary HashValue { get; set; }

        public System.Guid? ClientRevision { get; set; }

        public bool? IsConflict { get; set; }

        public System.Guid ID { get; set; }

        public System.Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public System.Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public DTO.User User { get; set; }

        public DTO.Circuit Circuit { get; set; }

        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity { get; set; }

        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
