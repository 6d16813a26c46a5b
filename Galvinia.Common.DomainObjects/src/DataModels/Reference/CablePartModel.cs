/*
 * Maps a cable and a cable family certification to a part number; validation requires that part
 * number to be non-blank and at most 20 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CablePartModel
    {
        [Required]
        public int CablePartID { get; set; }

        [Required]
        public int CableFamilyCertificationID { get; set; }

        [Required]
        public int CableID { get; set; }

        [Required]
        [MaxLength(20)]
        public string PartNumber { get; set; }        
    }
}
