/*
 * Stores one coefficient for a cable, keyed by coefficient type and an integer degree; its own ID
 * lets one cable have several rows.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CableCoefficientModel
    {
        [Required]
        public int CableCoefficientID { get; set; }

        [Required]
        public int CoefficientTypeID { get; set; }

        [Required]
        public int CableID { get; set; }

        [Required]
        public int Degree { get; set; }

        [Required]
        public double Coefficient { get; set; }
    }
}
