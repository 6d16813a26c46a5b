/*
 * Lookup row for a control type, pairing an integer key with a required name of up to 50
 * characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartControlTypeModel
    {
        [Required]
        public int CatalogPartControlTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string ControlTypeName { get; set; }
    }
}
