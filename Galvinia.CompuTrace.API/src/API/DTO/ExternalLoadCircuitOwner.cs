/*
 * Converts an external load circuit owner record between its data-object form and this
 * serializable API form. Copy and Map(source) fill the instance from a data object; they differ
 * only in the first helper called, CopyTypeIDValue or AddTypeIDValue. Map() goes the other way: it
 * builds a new data object, passes it to AddTargetToInstanceRepository, and then maps the User and
 * ExternalLoadCircuit references. The change-tracking flags, CorrelationID and the reference
 * markers are never set by these methods.
 */
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Class object ExternalLoadCircuitOwner
    /// </summary>
    public class ExternalLoadCircuitOwner : DomainKeyEntity, IExternalLoadCircuitOwner
    {
        #region Copy From Dta object

        /// <summary>
        /// Sets the properties for the ExternalLoadCircuitOwner class from a given ExternalLoadCircuitOwner object.
        /// </summary>
        /// <param name="source">The class object to copy to the dto.</param>
        public ExternalLoadCircuitOwner Copy(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner source)
		{

            // A null source returns null and leaves this instance unchanged.
            if (source == null)
            {
                return null;
            }

            // CopyTypeIDValue runs before any field is copied. Map(source) below has the same body
            // but calls AddTypeIDValue at this step.
            CopyTypeIDValue(source);

			ExternalLoadCircuitID = source.ExternalLoadCircuitID;
			UserID = source.UserID;
			ServerRevision = source.ServerRevision;
			ServerRevisionDate = source.ServerRevisionDate;
			HashValue = source.HashValue;
			ClientRevision = source.ClientRevision;
			IsConflict = source.IsConflict;
			ID = source.ID;
			OwnedEntity = source.OwnedEntity;
			InstanceID = source.InstanceID;
			// The nested User and ExternalLoadCircuit DTOs are built by CreateIfNotNull from the
			// source's references instead of sharing the data objects themselves.
			User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
			ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);

            // Returning this allows new ExternalLoadCircuitOwner().Copy(entity) in a single
            // expression. A null source returns null, so a member call chained onto that result
            // throws NullReferenceException.
            return this;
		}


        #endregion
        #region Map to Data Object

        /// <summary>
        /// Sets the properties for the ExternalLoadCircuitOwner class from a given ExternalLoadCircuitOwner obje
        /// </summary>
        /// <param name="source">The source object to copy to the dto.</param>
        public ExternalLoadCircuitOwner Map(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

			ExternalLoadCircuitID = source.ExternalLoadCircuitID;
			UserID = source.UserID;
			ServerRevision = source.ServerRevision;
			ServerRevisionDate = source.ServerRevisionDate;
			HashValue = source.HashValue;
			ClientRevision = source.ClientRevision;
			IsConflict = source.IsConflict;
			ID = source.ID;
			OwnedEntity = source.OwnedEntity;
			InstanceID = source.InstanceID;
			User = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, User>(source.User);
			ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);

            return this;
        }

        /// <summary>
        /// Creates a new ExternalLoadCircuitOwner object from this dto.
        /// </summary>
        /// <returns>ExternalLoadCircuitOwner</returns>
        public Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner Map()
        {
            // Only the revision, hash and conflict fields are written here. ExternalLoadCircuitID,
            // UserID, ID, InstanceID and OwnedEntity are not assigned to the new object.
            Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner retObj = new Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner();

			retObj.ClientRevision = ClientRevision;
			retObj.HashValue = HashValue;
			retObj.IsConflict = IsConflict;
			retObj.ServerRevision = ServerRevision;
			retObj.ServerRevisionDate = ServerRevisionDate;

            // The new object is passed to this helper after its scalar fields are set and before
            // its references and validation result are assigned below.
            AddTargetToInstanceRepository<ExternalLoadCircuitOwner, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner>(retObj);

			retObj.ExternalLoadCircuit = MapIfNotNull<ExternalLoadCircuit, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit>(this.ExternalLoadCircuit);
			retObj.LastValidationResult = LastValidationResult;
			retObj.User = MapIfNotNull<User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);

            return retObj;
        }
        #endregion
		#region Dto Class Properties

        public Guid ExternalLoadCircuitID {
			get;
			set;
		}

        public Guid UserID {
			get;
			set;
		}

        public Guid? ServerRevision {
			get;
			set;
		}

        public DateTime? ServerRevisionDate {
			get;
			set;
		}

        public Binary HashValue {
			get;
			set;
		}

        public Guid? ClientRevision {
			get;
			set;
		}

        public bool? IsConflict {
			get;
			set;
		}

        public Guid ID {
			get;
			set;
		}

        public Guid InstanceID {
			get;
			set;
		}

        /// <summary>
        /// These overridden flags are plain auto-properties. None of the copy or map methods read
        /// or write them.
        /// </summary>
        public override bool IsNew {
			get;
			set;
		}

        public override bool IsSelfDirty {
			get;
			set;
		}

        public override bool IsDirty {
			get;
			set;
		}

        public bool PropertyChangeEventsEnabled {
			get;
			set;
		}

        public override bool IsDeleted {
			get;
			set;
		}

        public Guid CorrelationID {
			get;
			set;
		}

        public bool IsReference {
			get;
			set;
		}

        public bool IsReferenceDto {
			get;
			set;
		}

        public User User {
			get;
			set;
		}

        /// <summary>
        /// With JsonIgnore, Newtonsoft.Json neither writes nor reads this property. A DTO built
        /// from JSON therefore has it null unless it is set in code, and that null value is what
        /// Map() passes to MapIfNotNull.
        /// </summary>
        [JsonIgnore]
        public ExternalLoadCircuit ExternalLoadCircuit {
			get;
			set;
		}

        [JsonIgnore]
        public IOwnedEntity OwnedEntity {
			get;
			set;
		}

        [JsonIgnore]
        public IValidationResult LastValidationResult {
			get;
			set;
		}

        #endregion
    }
}
