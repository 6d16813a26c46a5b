/*
 * Lookup row pairing a circuit configuration key with a required name of at most 100 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CircuitConfigurationModel
    {
        [Required]
        public int CircuitConfigurationID { get; set; }

        [Required]
        [MaxLength(100)]
        public string CircuitConfigurationName { get; set; }
    }
}
