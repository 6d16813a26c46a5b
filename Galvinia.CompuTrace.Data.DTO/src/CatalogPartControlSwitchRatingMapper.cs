/*
 * Fills the control switch rating DTO from its domain interface by copying its ID, the owning
 * local control ID, and the voltage and amperage ratings.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartControlSwitchRatingMapper : CatalogPartControlSwitchRating
    {
        public CatalogPartControlSwitchRatingMapper()
        {
        }

        public CatalogPartControlSwitchRatingMapper(ICatalogPartControlSwitchRating source)
        {
            // With a null input the DTO keeps the base defaults.
            if (source == null) return;
            CatalogPartControlSwitchRatingID = source.CatalogPartControlSwitchRatingID;
            CatalogPartLocalControlID = source.CatalogPartLocalControlID;
            SwitchRatingVoltage = source.SwitchRatingVoltage;
            SwitchRatingAmperage = source.SwitchRatingAmperage;
        }
    }
}
