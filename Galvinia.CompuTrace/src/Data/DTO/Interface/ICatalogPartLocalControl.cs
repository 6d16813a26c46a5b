/*
 * Ties a catalog part to a local control group. It adds optional control temperature limits in
 * both F and C, a required voltage range, and lists of the control's switch ratings.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPartLocalControl : INullableGuid
    {
        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int LocalControlGroupID { get; set; }

        /// <summary>
        /// Nullable, so the unit choice can be true, false or unset. The F and C limits below are
        /// not tied to it by this interface.
        /// </summary>
        bool? IsOperatingTemperatureMetric { get; set; }

        int? MinControlTempF { get; set; }

        int? MinControlTempC { get; set; }

        int? MaxControlTempF { get; set; }

        int? MaxControlTempC { get; set; }

        /// <summary>
        /// MinVoltage and MaxVoltage are independent ints, and nothing here orders them.
        /// </summary>
        [Required]
        int MinVoltage { get; set; }

        [Required]
        int MaxVoltage { get; set; }



        List<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings { get; set; }

        List<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings { get; set; }
    }
}
