/*
 * Links a cable family certification to an electrical standards class, which a division-or-zone
 * and a group can narrow further.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CableFamilyCertificationCompatibilityModel
    {
        [Required]
        public int CableFamilyCertificationCompatibilityID { get; set; }

        [Required]
        public int CableFamilyCertificationID { get; set; }

        [Required]
        public int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// Only the class key is required; either of these two keys may be null.
        /// </summary>
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }
    }
}
