/*
 * Describes the link between an external load circuit and a breaker. It holds both their Guid
 * keys, its own key, a required integer BreakerSize, an optional MaximumCurrent and the same
 * common state members as the other interfaces here.
 */
using System;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IExternalLoadCircuitBreaker
    {
        Guid BreakerID { get; set; }
        Guid ExternalLoadCircuitID { get; set; }
        Guid ExternalLoadCircuitBreakerID { get; set; }
        int BreakerSize { get; set; }
        double? MaximumCurrent { get; set; }
        
        string ElectricalCircuitName { get; set; }
        Guid ID { get; set; }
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
        /// This back-reference to the circuit is skipped by Newtonsoft.Json while Breaker is not,
        /// so serializing a circuit through its breaker does not loop back to the circuit.
        /// </summary>
        [JsonIgnore()]
   		ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        Breaker Breaker { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
