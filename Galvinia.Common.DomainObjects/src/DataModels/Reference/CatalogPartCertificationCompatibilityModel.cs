/*
 * Links a catalog part to an electrical standards class, with an optional division-or-zone and
 * group.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartCertificationCompatibilityModel
    {
        [Required]
        public int CatalogPartCertificationCompatibilityID { get; set; }

        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// This row has the same shape as CableFamilyCertificationCompatibilityModel, keyed by
        /// catalog part instead of certification.
        /// </summary>
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }
    }
}
