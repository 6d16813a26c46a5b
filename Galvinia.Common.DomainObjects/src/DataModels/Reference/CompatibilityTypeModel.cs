/*
 * Names a compatibility type and also carries an ExcelSheetName; both are required and limited to
 * 50 characters each.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityTypeModel
    {
        [Required]
        public int CompatibilityTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string CompatibilityTypeName { get; set; }

        [Required]
        [MaxLength(50)]
        public string ExcelSheetName { get; set; }
    }
}
