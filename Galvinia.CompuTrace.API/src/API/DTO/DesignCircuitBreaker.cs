/*
 * Converts between the API's design-circuit-breaker data object and the common domain data object
 * of the same name, in both directions. Copy and Map(source) pull scalar fields from a domain
 * object into this instance and build API counterparts for the nested circuit, breaker and status
 * objects. Map() builds a new domain object from this instance. Both inbound methods return null
 * for a null source and otherwise return this same instance, so calls can be chained. Newtonsoft
 * serialization skips the parent circuit and the validation result but includes the breaker and
 * the status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    using DdoNs = Galvinia.Common.DomainObjects.DataObjects;

    public class DesignCircuitBreaker : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IDesignCircuitBreaker
    {
        #region Constructors
        /// <summary>
        /// Differs from Map(source) only in calling CopyTypeIDValue instead of AddTypeIDValue; the
        /// field assignments are the same.
        /// </summary>
        public DesignCircuitBreaker Copy(DdoNs.DesignCircuitBreaker source)
        {
            if (source == null)
                return null;
            CopyTypeIDValue(source);
            this.BreakerID = source.BreakerID;
            this.DesignCircuitID = source.DesignCircuitID;
            this.DesignCircuitBreakerID = source.DesignCircuitBreakerID;
            this.BreakerSize = source.BreakerSize;
            this.MaximumCurrent = source.MaximumCurrent;
            this.ElectricalCircuitName = source.ElectricalCircuitName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            // The nested circuit, breaker and status are converted by type pairs: each generic
            // call names the domain type first and the API type second.
            this.DesignCircuit = CreateIfNotNull<DdoNs.DesignCircuit, DesignCircuit>(source.DesignCircuit);
            this.Breaker = CreateIfNotNull<DdoNs.Breaker, Breaker>(source.Breaker);
            this.CircuitStatus = CreateIfNotNull<DdoNs.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public DesignCircuitBreaker()
        {
        }

        public DesignCircuitBreaker Map(DdoNs.DesignCircuitBreaker source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            BreakerID = source.BreakerID;
            DesignCircuitID = source.DesignCircuitID;
            DesignCircuitBreakerID = source.DesignCircuitBreakerID;
            BreakerSize = source.BreakerSize;
            MaximumCurrent = source.MaximumCurrent;
            ElectricalCircuitName = source.ElectricalCircuitName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignCircuit = CreateIfNotNull<DdoNs.DesignCircuit, DesignCircuit>(source.DesignCircuit);
            Breaker = CreateIfNotNull<DdoNs.Breaker, Breaker>(source.Breaker);
            CircuitStatus = CreateIfNotNull<DdoNs.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        /// <summary>
        /// Writes only the three key IDs, the three nested objects and the validation result to the
        /// new target; this method does not write BreakerSize, MaximumCurrent,
        /// ElectricalCircuitName, ID or InstanceID.
        /// </summary>
        public DdoNs.DesignCircuitBreaker Map()
        {
            DdoNs.DesignCircuitBreaker target = new DdoNs.DesignCircuitBreaker();

            target.BreakerID = this.BreakerID;
            target.DesignCircuitBreakerID = this.DesignCircuitBreakerID;
            target.DesignCircuitID = this.DesignCircuitID;

            // The target is registered after its key IDs are set and before the nested objects are
            // mapped; the generic call pairs this API type with the domain type.
            AddTargetToInstanceRepository<DesignCircuitBreaker, DdoNs.DesignCircuitBreaker>(target);
            target.Breaker = MapIfNotNull<Breaker, DdoNs.Breaker>(this.Breaker);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, DdoNs.ProjectCircuitStatus>(this.CircuitStatus);
            target.DesignCircuit = MapIfNotNull<DesignCircuit, DdoNs.DesignCircuit>(this.DesignCircuit);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        #endregion

        #region Properties
        public Guid BreakerID { get; set; }

        public Guid DesignCircuitID { get; set; }

        public Guid DesignCircuitBreakerID { get; set; }
        public int BreakerSize { get; set; }

        /// <summary>
        /// Nullable, so a missing maximum current stays distinct from zero.
        /// </summary>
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
        /// Left out of JSON output, unlike Breaker and CircuitStatus below, though the mapping
        /// methods still fill it in.
        /// </summary>
        [JsonIgnore]
        public DesignCircuit DesignCircuit { get; set; }

        public Breaker Breaker { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        #endregion
    }
}
