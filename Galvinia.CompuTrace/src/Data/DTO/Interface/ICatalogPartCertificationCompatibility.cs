/*
 * Records a catalog part's certification. The standards class key is required, while the
 * division-or-zone and group keys are optional, so an entry can name the class alone.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartCertificationCompatibility : INullableGuid
    {
        [Required]
        int CatalogPartCertificationCompatibilityID { get; set; }

        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int ElectricalStandardsClassID { get; set; }

        int? ElectricalStandardsDivisionOrZoneID { get; set; }

        int? ElectricalStandardsGroupID { get; set; }
    }
}
