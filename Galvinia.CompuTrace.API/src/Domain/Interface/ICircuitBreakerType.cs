/*
 * Describes a circuit breaker type lookup record with a name, CircuitBreakerTypeID and ID, an
 * e_CircuitBreakerType EnumValue and the change-tracking flags. ICircuit refers to it both by
 * CircuitBreakerTypeID and by a CircuitBreakerType object.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitBreakerType
    {
        int CircuitBreakerTypeID { get; set; }
        string CircuitBreakerTypeName { get; set; }
        int ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        /// <summary>
        /// EnumValue is set on its own, and this interface does not derive it from
        /// CircuitBreakerTypeID.
        /// </summary>
        e_CircuitBreakerType EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
