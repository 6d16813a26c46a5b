/*
 * Describes a circuit breaker type with an integer key, a name of up to 100 characters and the
 * circuits that use it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuitBreakerType : INullableGuid
    {
        [Required]
        int CircuitBreakerTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        string CircuitBreakerTypeName { get; set; }

        
                List<Circuit> Circuits { get; set; }
    }
}
