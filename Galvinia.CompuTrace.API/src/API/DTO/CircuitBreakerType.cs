/*
 * Holds a circuit breaker type as a settable API data object and converts it to and from the
 * domain object of the same name. Copy and the one-argument Map fill this instance from a domain
 * object and return the same instance, or null when the source is null; they differ only in the
 * base helper they call first. The parameterless Map builds a new domain object from this one.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitBreakerType : DomainKeyEntity, ICircuitBreakerType
    {

        /// <summary>
        /// Overwrites this object's fields in place and returns it, so the result can be chained; a
        /// null source changes nothing and yields null.
        /// </summary>
        public CircuitBreakerType Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            this.CircuitBreakerTypeName = source.CircuitBreakerTypeName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        public CircuitBreakerType() : base() 
        {
        }

        public CircuitBreakerType Map(Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            this.CircuitBreakerTypeName = source.CircuitBreakerTypeName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Only the ID and name are assigned here; EnumValue, ID and InstanceID are not written to
        /// the target by this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType();
            target.CircuitBreakerTypeID = CircuitBreakerTypeID;
            target.CircuitBreakerTypeName = CircuitBreakerTypeName;

            this.AddTargetToInstanceRepository<CircuitBreakerType, Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType>(target);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public int CircuitBreakerTypeID { get; set; }

        public string CircuitBreakerTypeName { get; set; }

        public int ID { get; set; }

        public System.Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public System.Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public Galvinia.Common.Base.e_CircuitBreakerType EnumValue { get; set; }

        /// <summary>
        /// JsonIgnore keeps the validation result out of Newtonsoft serialization, so it never
        /// travels in JSON, though Map still passes it on in memory.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        public List<Circuit> Circuits_CircuitBreakerTypeID { get; set; }
    }
}
