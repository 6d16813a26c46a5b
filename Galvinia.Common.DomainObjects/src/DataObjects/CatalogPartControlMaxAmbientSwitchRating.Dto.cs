using Galvinia.Common.Base.Units;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public partial class CatalogPartControlMaxAmbientSwitchRating
    {
        /// <summary>
        /// The rating's maximum ambient temperature in °F (stored in °C).
        /// </summary>
        public int SwitchRatingMaxAmbientTempF => UnitConverter.CelsiusToFahrenheit(SwitchRatingMaxAmbientTempC);
    }
}
