/*
 * Stores one compatibility row that links a compatibility type, a cable family, a compatibility
 * entry and a standards agency by integer keys. It also has an optional temperature control type,
 * an optional division-or-zone set key and an IsDefault flag.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICompatibility : INullableGuid
    {
        [Required]
        int CompatibilityID { get; set; }

        [Required]
        int CompatibilityTypeID { get; set; }

        int? TemperatureControlTypeID { get; set; }

        [Required]
        int CableFamilyID { get; set; }

        [Required]
        int CompatibilityEntryID { get; set; }

        [Required]
        bool IsDefault { get; set; }

        [Required]
        int ElectricalStandardsAgencyID { get; set; }

        int? ElectricalStandardsDivisionOrZoneSetID { get; set; }
    }
}
