/*
 * Carries a circuit reference drawing between the domain layer and the API as a flat object with
 * nested DTOs. Copy and Map(source) fill this instance from a domain drawing and return it. Map()
 * goes the other way and builds a new domain drawing. The two inbound methods differ in which base
 * helper they call first, and only Map(source) fills DerivedCircuitReferenceDrawingType. State
 * flags such as IsNew and IsDirty are stored values that none of these methods read or write.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CircuitReferenceDrawing : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICircuitReferenceDrawing
    {
        /// <summary>
        /// Fills this instance member by member and returns it, so a caller can write new
        /// CircuitReferenceDrawing().Copy(x). The nested type, circuit, project and status are
        /// converted through the base CreateIfNotNull helper. DerivedCircuitReferenceDrawingType is
        /// not touched, so it keeps whatever value it had before.
        /// </summary>
        public CircuitReferenceDrawing Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing source)
        {
            // A null source gives back null rather than this, and the instance is left unchanged,
            // so a chained call yields null instead of an empty DTO.
            if (source == null) return null;
            // Copy calls CopyTypeIDValue where Map(source) calls AddTypeIDValue. Apart from the
            // derived type, this call is the only difference between the two inbound paths.
            base.CopyTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            this.ProjectID = source.ProjectID;
            this.CircuitReferenceDrawingID = source.CircuitReferenceDrawingID;
            this.Number = source.Number;
            this.UserReferenceDrawingType = source.UserReferenceDrawingType;
            this.Revision = source.Revision;
            this.Received = source.Received;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CircuitReferenceDrawingType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType, CircuitReferenceDrawingType>(source.CircuitReferenceDrawingType);
            this.Circuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
            this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Project>(source.Project);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public CircuitReferenceDrawing()
        {

        }

        /// <summary>
        /// Does the same fill as Copy and also brings the derived type across. It returns this, or
        /// null for a null source.
        /// </summary>
        public CircuitReferenceDrawing Map(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing source)
        {
            if (source == null) return null;

            base.AddTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            this.ProjectID = source.ProjectID;
            this.CircuitReferenceDrawingID = source.CircuitReferenceDrawingID;
            this.Number = source.Number;
            this.UserReferenceDrawingType = source.UserReferenceDrawingType;
            this.Revision = source.Revision;
            this.Received = source.Received;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            // This is the only inbound path that sets the derived type. After Copy on a fresh
            // instance it is still null when Map() passes it to MapIfNotNull.
            this.DerivedCircuitReferenceDrawingType =
                CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType, CircuitReferenceDrawingType>(source.DerivedCircuitReferenceDrawingType);
            this.CircuitReferenceDrawingType =
                CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType, CircuitReferenceDrawingType>(source.CircuitReferenceDrawingType);
            this.Circuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, Circuit>
                                                                   (source.Circuit);
            this.Project = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Project>
                                                                   (source.Project);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        /// <summary>
        /// Returns a new domain drawing on every call and never returns null. Only the drawing key,
        /// type key, Number, Received, Revision and UserReferenceDrawingType are copied as scalars.
        /// CircuitID, ProjectID, ID and InstanceID are not written to the target.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing Map()
        {

            Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing targetCircuitReferenceDrawing =
                new Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing();
            targetCircuitReferenceDrawing.CircuitReferenceDrawingID = this.CircuitReferenceDrawingID;
            targetCircuitReferenceDrawing.CircuitReferenceDrawingTypeID = this.CircuitReferenceDrawingTypeID;
            targetCircuitReferenceDrawing.Number = this.Number;
            targetCircuitReferenceDrawing.Received = this.Received;
            targetCircuitReferenceDrawing.Revision = this.Revision;
            targetCircuitReferenceDrawing.UserReferenceDrawingType = this.UserReferenceDrawingType;
            // The target goes to the base class after its scalars are set and before any nested
            // reference is mapped. A new scalar should go above this call so that it is already
            // set when the call is made.
            base.AddTargetToInstanceRepository<CircuitReferenceDrawing, Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing>(targetCircuitReferenceDrawing);
            targetCircuitReferenceDrawing.CircuitReferenceDrawingType = this.MapIfNotNull<CircuitReferenceDrawingType, Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType>(this.CircuitReferenceDrawingType);
            targetCircuitReferenceDrawing.DerivedCircuitReferenceDrawingType = this.MapIfNotNull<CircuitReferenceDrawingType, Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType>(this.DerivedCircuitReferenceDrawingType);
            targetCircuitReferenceDrawing.Circuit = this.MapIfNotNull<Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
            targetCircuitReferenceDrawing.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            targetCircuitReferenceDrawing.LastValidationResult = this.LastValidationResult;
            // The project is looked up by ProjectID through the base repository rather than mapped
            // from the Project property, so the contents of the Project DTO are not used on this
            // path.
            targetCircuitReferenceDrawing.Project = GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.Project>(this.ProjectID, false);

            return targetCircuitReferenceDrawing;
        }

        /*! Begin underlying properties */

        public System.Nullable<System.Guid> CircuitID
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a drawing without an assigned type holds null. Map() passes the value on,
        /// null included.
        /// </summary>
        public System.Nullable<int> CircuitReferenceDrawingTypeID
        {
            get;
            set;
        }

        /// <summary>
        /// Both inbound methods fill this, but Map() does not write it back; there it serves only
        /// as the key for the project lookup.
        /// </summary>
        public System.Nullable<System.Guid> ProjectID
        {
            get;
            set;
        }

        public System.Guid CircuitReferenceDrawingID
        {
            get;
            set;
        }

        public string Number
        {
            get;
            set;
        }

        public string UserReferenceDrawingType
        {
            get;
            set;
        }

        public string Revision
        {
            get;
            set;
        }

        public System.Nullable<System.DateTime> Received
        {
            get;
            set;
        }

        public System.Guid ID
        {
            get;
            set;
        }

        public System.Guid InstanceID
        {
            get;
            set;
        }

        /// <summary>
        /// IsNew, IsSelfDirty, IsDirty and IsDeleted override base members with plain
        /// auto-properties, so each returns only what was last assigned.
        /// </summary>
        public override bool IsNew
        {
            get;
            set;
        }

        public override bool IsSelfDirty
        {
            get;
            set;
        }

        public override bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// This flag, like CorrelationID, IsReference and IsReferenceDto below, is neither set by
        /// the inbound methods nor sent back by Map().
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }

        public override bool IsDeleted
        {
            get;
            set;
        }

        public System.Guid CorrelationID
        {
            get;
            set;
        }

        public bool IsReference
        {
            get;
            set;
        }

        public bool IsReferenceDto
        {
            get;
            set;
        }

        public CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType
        {
            get;
            set;
        }

        public CircuitReferenceDrawingType CircuitReferenceDrawingType
        {
            get;
            set;
        }

        public Circuit Circuit
        {
            get;
            set;
        }
        
        public Project Project
        {
            get;
            set;
        }

        public ProjectCircuitStatus CircuitStatus
        {
            get;
            set;
        }
        /// <summary>
        /// JsonIgnore keeps Newtonsoft.Json from writing or reading this value. The inbound methods
        /// never set it, and Map() hands the same reference to the domain object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }

        /*! End underlying properties */
    }
}
