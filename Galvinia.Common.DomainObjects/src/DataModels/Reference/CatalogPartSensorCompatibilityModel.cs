/*
 * Join row linking a catalog part sensor to a local control group by integer keys, under its own
 * ID.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartSensorCompatibilityModel
    {
        [Required]
        public int CatalogPartSensorCompatibilityID { get; set; }

        [Required]
        public int CatalogPartSensorID { get; set; }

        [Required]
        public int CatalogPartLocalControlGroupID { get; set; }
    }
}
