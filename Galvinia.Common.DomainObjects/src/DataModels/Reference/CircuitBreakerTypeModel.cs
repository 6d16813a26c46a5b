/*
 * Lookup row pairing a circuit breaker type key with a required name of up to 100 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CircuitBreakerTypeModel
    {
        [Required]
        public int CircuitBreakerTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        public string CircuitBreakerTypeName { get; set; }
    }
}
