/*
 * Contract for a row linking a design heater set to a breaker by Guid, with its own Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignHeaterSetBreaker : INullableGuid
    {
        [Required]
        Guid DesignHeaterSetBreakerID { get; set; }
        [Required]
        Guid DesignHeaterSetID { get; set; }
        [Required]
        Guid BreakerID { get; set; }
    }
}
