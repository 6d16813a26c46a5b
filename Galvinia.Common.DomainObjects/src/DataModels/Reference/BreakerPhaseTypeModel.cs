/*
 * Pairs a breaker phase type's integer key with a required name of at most 50 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class BreakerPhaseTypeModel
    {
        [Required]
        public int BreakerPhaseTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string BreakerPhaseTypeName { get; set; }
    }
}
