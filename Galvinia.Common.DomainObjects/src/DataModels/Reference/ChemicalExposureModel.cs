/*
 * Lookup row pairing a chemical exposure key with a required name of up to 100 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class ChemicalExposureModel
    {
        [Required]
        public int ChemicalExposureID { get; set; }

        [Required]
        [MaxLength(100)]
        public string ChemicalExposureName { get; set; }
    }
}
