/*
 * Contract for a row linking a design circuit to a breaker, each by Guid, with its own Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignCircuitBreaker : INullableGuid
    {
        [Required]
        Guid DesignCircuitBreakerID { get; set; }
        [Required]
        Guid DesignCircuitID { get; set; }
        [Required]
        Guid BreakerID { get; set; }
    }
}
