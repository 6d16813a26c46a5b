/*
 * Holds a reference number attached to a circuit, with the circuit and its project status as
 * nested data objects, and converts it to and from the domain object of the same name. Copy and
 * the one-argument Map fill this instance from the source, converting nested objects through
 * CreateIfNotNull, and return it, or null for a null source. The parameterless Map creates a new
 * domain object and converts the nested objects back through MapIfNotNull.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitReference : DomainKeyEntity, ICircuitReference
    {

        /// <summary>
        /// Updates this instance in place; the two fill methods differ only in calling
        /// CopyTypeIDValue here versus AddTypeIDValue.
        /// </summary>
        public CircuitReference Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitReference source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.CircuitReferenceID = source.CircuitReferenceID;
            this.ReferenceNumber = source.ReferenceNumber;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);
            this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, DTO.ProjectCircuitStatus>(source.CircuitStatus);

            return this;
        }

        public CircuitReference() : base() 
        {
        }

        public CircuitReference Map(Galvinia.Common.DomainObjects.DataObjects.CircuitReference source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.CircuitID = source.CircuitID;
            this.CircuitReferenceID = source.CircuitReferenceID;
            this.ReferenceNumber = source.ReferenceNumber;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);
            this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, DTO.ProjectCircuitStatus>(source.CircuitStatus);

            return this;
        }

        /// <summary>
        /// Only CircuitReferenceID and ReferenceNumber are assigned directly; CircuitID, ID and
        /// InstanceID are not written to the target in this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitReference Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitReference();
            target.CircuitReferenceID = CircuitReferenceID;
            target.ReferenceNumber = ReferenceNumber;

            this.AddTargetToInstanceRepository<CircuitReference, Galvinia.Common.DomainObjects.DataObjects.CircuitReference>(target);
            target.Circuit = this.MapIfNotNull<DTO.Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
            target.CircuitStatus = this.MapIfNotNull<DTO.ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        /// <summary>
        /// CircuitID is kept as its own field alongside the nested Circuit object, and the fill
        /// methods set both from the source independently.
        /// </summary>
        public System.Guid CircuitID { get; set; }

        public System.Guid CircuitReferenceID { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// ID and CircuitReferenceID are both Guids and are filled separately from the source;
        /// nothing here keeps them equal.
        /// </summary>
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

        public DTO.Circuit Circuit { get; set; }

        public DTO.ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of Newtonsoft JSON, so it is neither written nor read as JSON;
        /// Map copies it to the target in memory.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
