/*
 * Adds an optional control temperature range to a catalog part, with separate Fahrenheit and
 * Celsius fields.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartSensorModel
    {
        [Required]
        public int CatalogPartID { get; set; }

        public int? MinControlTempF { get; set; }

        public int? MinControlTempC { get; set; }

        public int? MaxControlTempF { get; set; }

        public int? MaxControlTempC { get; set; }
    }
}
