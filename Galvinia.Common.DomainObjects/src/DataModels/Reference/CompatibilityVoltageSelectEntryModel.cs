/*
 * Pairs a catalog part and a compatibility entry with an integer Voltage; the row has no ID of its
 * own.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityVoltageSelectEntryModel
    {
        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int CompatibilityEntryID { get; set; }

        [Required]
        public int Voltage { get; set; }
    }
}
