/*
 * Describes a local control group. It has a name of up to 50 characters, an optional image, a
 * required control type, an optional switch type, the number of sensors it needs and whether it
 * has a power connection. It also lists the controls, sensor compatibilities and compatibility
 * entries tied to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartLocalControlGroup : INullableGuid
    {
        [Required]
        int CatalogPartLocalControlGroupID { get; set; }

        [Required]
        [MaxLength(50)]
        string ControlGroupName { get; set; }

        int? CatalogPartImageID { get; set; }

        [Required]
        int ControlTypeID { get; set; }

        int? ControlSwitchTypeID { get; set; }

        [Required]
        int RequiredSensorQuantity { get; set; }

        [Required]
        bool HasPowerConnection { get; set; }



        List<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }

        List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }

        List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; }
    }
}
