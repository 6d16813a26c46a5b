/*
 * Converts the breaker assignment of a heater set between its domain data object and the API form.
 * It holds a breaker size, a maximum current, a circuit name and links to a breaker, a heater set
 * and a circuit status. Copy and Map(source) differ only in calling CopyTypeIDValue or
 * AddTypeIDValue first. Both copy the IDs and values, build nested API objects with
 * CreateIfNotNull, and return this, or null for a null source. Map() writes the three IDs back,
 * registers the target, and then maps the breaker, circuit status and heater set through
 * MapIfNotNull.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignHeaterSetBreaker : DomainKeyEntity, IDesignHeaterSetBreaker
    {
        /// <summary>
        /// Overwrites every scalar and rebuilds all three nested objects from source, while the
        /// tracking flags and CorrelationID are left as they were.
        /// </summary>
        public DesignHeaterSetBreaker Copy(Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            BreakerID = source.BreakerID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            DesignHeaterSetBreakerID = source.DesignHeaterSetBreakerID;
            BreakerSize = source.BreakerSize;
            MaximumCurrent = source.MaximumCurrent;
            ElectricalCircuitName = source.ElectricalCircuitName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // Built from source.DesignHeaterSet, separately from the DesignHeaterSetID copied
            // above.
            DesignHeaterSet = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            Breaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Breaker, Breaker>(source.Breaker);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }
        public DesignHeaterSetBreaker()
        {
        }


        public DesignHeaterSetBreaker Map(Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            BreakerID = source.BreakerID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            DesignHeaterSetBreakerID = source.DesignHeaterSetBreakerID;
            BreakerSize = source.BreakerSize;
            MaximumCurrent = source.MaximumCurrent;
            ElectricalCircuitName = source.ElectricalCircuitName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignHeaterSet = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            Breaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Breaker, Breaker>(source.Breaker);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }
        /// <summary>
        /// BreakerSize, MaximumCurrent, ElectricalCircuitName, ID and InstanceID are not written to
        /// the target, which receives only the three keys and the nested objects.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker();
            target.BreakerID = BreakerID;
            target.DesignHeaterSetBreakerID = DesignHeaterSetBreakerID;
            target.DesignHeaterSetID = DesignHeaterSetID;
            AddTargetToInstanceRepository<DesignHeaterSetBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker>(target);
            target.Breaker = MapIfNotNull<Breaker, Galvinia.Common.DomainObjects.DataObjects.Breaker>(Breaker);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            // The heater set is mapped even though it is left out of JSON, so an object filled
            // through Copy or Map(source) still passes its heater set on to the data object.
            target.DesignHeaterSet = MapIfNotNull<DesignHeaterSet, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet>(DesignHeaterSet);
            target.LastValidationResult = LastValidationResult;

            return target;
        }
        public Guid BreakerID { get; set; }
        public Guid DesignHeaterSetID { get; set; }
        public Guid DesignHeaterSetBreakerID { get; set; }
        /// <summary>
        /// Copied into this object by Copy and Map(source) but not written back by Map().
        /// </summary>
        public int BreakerSize { get; set; }
        /// <summary>
        /// Nullable, so a missing maximum current stays null rather than becoming zero.
        /// </summary>
        public double? MaximumCurrent { get; set; }
        public string ElectricalCircuitName { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// None of the methods here set these, so they keep their defaults unless callers or
        /// deserialization assign them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Excluded from JSON, so serializing a heater set together with its breaker does not lead
        /// back into the heater set, and a deserialized breaker has this null.
        /// </summary>
        [JsonIgnore]
        public DesignHeaterSet DesignHeaterSet { get; set; }
        /// <summary>
        /// Unlike DesignHeaterSet, the breaker and circuit status are serialized with this object.
        /// </summary>
        public Breaker Breaker { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }

}
