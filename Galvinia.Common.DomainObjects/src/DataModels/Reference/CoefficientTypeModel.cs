/*
 * Names a coefficient type; CableCoefficientModel carries a key of the same name.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CoefficientTypeModel
    {
        [Required]
        public int CoefficientTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string CoefficientTypeName { get; set; }
    }
}
