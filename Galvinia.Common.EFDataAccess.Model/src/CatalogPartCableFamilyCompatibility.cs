/*
 * Join row tying one CatalogPart to one CableFamily; a part that fits several families gets one
 * row per family, all sharing its CatalogPartID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartCableFamilyCompatibility")]
    public class CatalogPartCableFamilyCompatibility
    {
        public int CatalogPartCableFamilyCompatibilityID { get; set; }

        public int CatalogPartID { get; set; }

        public int CableFamilyID { get; set; }

        public virtual CatalogPart CatalogPart { get; set; }

        public virtual CableFamily CableFamily { get; set; }
    }
}
