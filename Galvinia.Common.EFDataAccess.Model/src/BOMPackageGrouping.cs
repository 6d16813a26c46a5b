using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Packaging rule for one catalog part; the catalog part string is the key.
    /// </summary>
    [Table("BOMPackageGrouping")]
    public class BOMPackageGrouping
    {
        [Key]
        [StringLength(50)]
        public string CatalogPart { get; set; }

        public int GroupSize { get; set; }

        [StringLength(500)]
        public string UnitOverride { get; set; }

        public bool InvertedGroupSize { get; set; }

        [Required]
        public string OriginalUnit { get; set; }
    }
}
