/*
 * Lookup row naming a control switch type; the name is required and at most 50 characters.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartControlSwitchTypeModel
    {
        [Required]
        public int CatalogPartControlSwitchTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        public string SwitchTypeName { get; set; }
    }
}
