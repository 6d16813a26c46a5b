/*
 * Holds one bill-of-materials line for an external load circuit; the attributes let
 * DataAnnotations validation check it.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class BillOfMaterialsExternalLoadEntryModel
    {
        /// <summary>
        /// [Required] on the Guid and numeric value types never fails, because they always hold a
        /// value; only the string length limits can reject input, and null strings pass them.
        /// </summary>
        [Required]
        public System.Guid BillOfMaterialsExternalLoadEntryID { get; set; }
        [Required]
        public System.Guid ExternalLoadCircuitID { get; set; }
        [Required]
        public int ItemNumber { get; set; }
        [MaxLength(150)]
        public string PartNumber { get; set; }
        [MaxLength(30)]
        public string CatalogNumber { get; set; }
        [MaxLength(150)]
        public string Description { get; set; }
        [MaxLength(45)]
        public string DescriptionShort { get; set; }
        /// <summary>
        /// Quantity is a double, so fractional amounts are allowed, and with no range attribute
        /// zero or negative values also pass validation.
        /// </summary>
        [Required]
        public double Quantity { get; set; }
        [MaxLength(50)]
        public string Unit { get; set; }
        [MaxLength(500)]
        public string Comment { get; set; }   
    }
}
