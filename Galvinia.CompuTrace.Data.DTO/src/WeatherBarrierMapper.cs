/*
 * Copies a weather barrier's ID, name and emissivity value from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class WeatherBarrierMapper : WeatherBarrier
    {
        public WeatherBarrierMapper()
        {
        }

        public WeatherBarrierMapper(IWeatherBarrier source)
        {
            if (source == null) return;
            WeatherBarrierID = source.WeatherBarrierID;
            WeatherBarrierName = source.WeatherBarrierName;
            Emissivity = source.Emissivity;
        }
    }
}
