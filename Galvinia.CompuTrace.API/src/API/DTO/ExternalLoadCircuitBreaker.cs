/*
 * Converts an external load circuit breaker link between the shared data object and this API DTO.
 * Copy and Map(source) fill this instance and return it, or null for a null source; Map() builds a
 * new data object. The link holds the breaker and circuit keys plus both related objects. The
 * circuit back-reference is excluded from JSON, so a serialized breaker does not contain its
 * circuit.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ExternalLoadCircuitBreaker : DomainKeyEntity, IExternalLoadCircuitBreaker
    {
        /// <summary>
        /// Copy and Map(source) assign the same fields. They differ only in calling CopyTypeIDValue
        /// versus AddTypeIDValue before those assignments.
        /// </summary>
        public ExternalLoadCircuitBreaker Copy(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker source)
        {
            if (source == null) { return null; }

            CopyTypeIDValue(source);

            BreakerID = source.BreakerID;
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            ExternalLoadCircuitBreakerID = source.ExternalLoadCircuitBreakerID;
            BreakerSize = source.BreakerSize;
            MaximumCurrent = source.MaximumCurrent;
            ElectricalCircuitName = source.ElectricalCircuitName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The circuit is converted back into an ExternalLoadCircuit DTO. That DTO's Copy in
            // turn converts its ExternalLoadCircuitBreaker, so the two types reach each other.
            ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);
            Breaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Breaker, Breaker>(source.Breaker);

            return this;
        }

        public ExternalLoadCircuitBreaker() { }

        public ExternalLoadCircuitBreaker Map(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker source)
        {
            if (source == null) { return null; }

            AddTypeIDValue(source);

            BreakerID = source.BreakerID;
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            ExternalLoadCircuitBreakerID = source.ExternalLoadCircuitBreakerID;
            BreakerSize = source.BreakerSize;
            MaximumCurrent = source.MaximumCurrent;
            ElectricalCircuitName = source.ElectricalCircuitName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);
            Breaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Breaker, Breaker>(source.Breaker);

            return this;
        }

        /// <summary>
        /// Writes only the three keys and the related objects to the new data object. BreakerSize,
        /// MaximumCurrent, ElectricalCircuitName, ID and InstanceID are not assigned here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker();

            target.BreakerID = BreakerID;
            target.ExternalLoadCircuitBreakerID = ExternalLoadCircuitBreakerID;
            target.ExternalLoadCircuitID = ExternalLoadCircuitID;
            // Registration comes before the related objects are mapped, matching the order used in
            // ExternalLoadCircuit.Map().
            AddTargetToInstanceRepository<ExternalLoadCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker>(target);

            target.Breaker = MapIfNotNull<Breaker, Galvinia.Common.DomainObjects.DataObjects.Breaker>(Breaker);
            target.ExternalLoadCircuit = MapIfNotNull<ExternalLoadCircuit, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit>(ExternalLoadCircuit);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public Guid BreakerID { get; set; }
        public Guid ExternalLoadCircuitID { get; set; }
        public Guid ExternalLoadCircuitBreakerID { get; set; }
        public int BreakerSize { get; set; }
        public double? MaximumCurrent { get; set; }
        public string ElectricalCircuitName { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// [JsonIgnore] drops the circuit back-reference from JSON, while Breaker is still
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        public Breaker Breaker { get; set; }
        [JsonIgnore]
        public DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
