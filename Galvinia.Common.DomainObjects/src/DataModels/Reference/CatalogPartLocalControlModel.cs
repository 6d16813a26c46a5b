/*
 * Adds local control data to a catalog part: its group, an optional control temperature range in
 * both units, and a required voltage range.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartLocalControlModel
    {
        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int LocalControlGroupID { get; set; }

        /// <summary>
        /// IsOperatingTemperatureMetric is nullable, so it can be true, false or unset.
        /// </summary>
        public bool? IsOperatingTemperatureMetric { get; set; }

        public int? MinControlTempF { get; set; }

        public int? MinControlTempC { get; set; }

        public int? MaxControlTempF { get; set; }

        public int? MaxControlTempC { get; set; }

        [Required]
        public int MinVoltage { get; set; }

        [Required]
        public int MaxVoltage { get; set; }
    }
}
