/*
 * Join contract linking an external load circuit to a breaker, both by Guid, with its own Guid row
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IExternalLoadCircuitBreaker : INullableGuid
    {
        [Required]
        Guid ExternalLoadCircuitBreakerID { get; set; }
        [Required]
        Guid ExternalLoadCircuitID { get; set; }
        [Required]
        Guid BreakerID { get; set; }
    }
}
