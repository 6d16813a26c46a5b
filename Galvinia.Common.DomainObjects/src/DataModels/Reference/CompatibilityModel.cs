/*
 * Binds a cable family to a compatibility entry under a compatibility type and an electrical
 * standards agency, with an IsDefault flag.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CompatibilityModel
    {
        [Required]
        public int CompatibilityID { get; set; }

        [Required]
        public int CompatibilityTypeID { get; set; }

        /// <summary>
        /// TemperatureControlTypeID and ElectricalStandardsDivisionOrZoneSetID are nullable, so a
        /// row may leave out either one.
        /// </summary>
        public int? TemperatureControlTypeID { get; set; }

        [Required]
        public int CableFamilyID { get; set; }

        [Required]
        public int CompatibilityEntryID { get; set; }

        [Required]
        public bool IsDefault { get; set; }

        [Required]
        public int ElectricalStandardsAgencyID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneSetID { get; set; }
    }
}
