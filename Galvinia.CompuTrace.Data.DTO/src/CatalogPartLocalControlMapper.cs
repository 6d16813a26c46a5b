/*
 * Copies the local control's catalog part ID, temperature limits and voltage limits from the
 * domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartLocalControlMapper : CatalogPartLocalControl
    {
        public CatalogPartLocalControlMapper()
        {
        }

        public CatalogPartLocalControlMapper(ICatalogPartLocalControl source)
        {
            if (source == null) return;
            // Only the listed fields are copied, so every other base property keeps its default.
            CatalogPartID = source.CatalogPartID;
            IsOperatingTemperatureMetric = source.IsOperatingTemperatureMetric;
            // The Fahrenheit and Celsius limits are both copied as stored. Nothing here derives
            // one from the other or checks that they agree.
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            MinVoltage = source.MinVoltage;
            MaxVoltage = source.MaxVoltage;
        }
    }
}
