/*
 * Fills the max-ambient switch rating DTO from its domain interface: its own ID, the owning local
 * control ID, a maximum ambient temperature in Celsius and an amperage.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartControlMaxAmbientSwitchRatingMapper : CatalogPartControlMaxAmbientSwitchRating
    {
        public CatalogPartControlMaxAmbientSwitchRatingMapper()
        {
        }

        public CatalogPartControlMaxAmbientSwitchRatingMapper(ICatalogPartControlMaxAmbientSwitchRating source)
        {
            if (source == null) return;
            CatalogPartControlMaxAmbientSwitchRatingID = source.CatalogPartControlMaxAmbientSwitchRatingID;
            CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            // Both rating values are copied exactly as stored. Nothing here converts units or
            // checks ranges.
            SwitchRatingMaxAmbientTempC = source.SwitchRatingMaxAmbientTempC;
            SwitchRatingAmperage = source.SwitchRatingAmperage;
        }
    }
}
