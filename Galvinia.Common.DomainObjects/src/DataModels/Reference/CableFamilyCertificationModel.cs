/*
 * Holds a cable family's certification: the family key, a catalog number format of up to 50
 * characters, and an organics-exposure flag.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CableFamilyCertificationModel
    {
        [Required]
        public int CableFamilyCertificationID { get; set; }

        [Required]
        public int CableFamilyID { get; set; }

        [Required]
        [MaxLength(50)]
        public string CatalogNumberFormat { get; set; }

        [Required]
        public bool IsOrganicsExposureAllowed { get; set; }
    }
}
