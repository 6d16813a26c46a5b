using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Switch amperage of a local control up to a maximum ambient temperature.
    /// </summary>
    [Table("CatalogPartControlMaxAmbientSwitchRating")]
    public class CatalogPartControlMaxAmbientSwitchRating
    {
        public int CatalogPartControlMaxAmbientSwitchRatingID { get; set; }

        public int CatalogPartLocalControlID { get; set; }

        public int SwitchRatingMaxAmbientTempC { get; set; }

        public int SwitchRatingAmperage { get; set; }

        public virtual CatalogPartLocalControl CatalogPartLocalControl { get; set; }
    }
}
