/*
 * Builds the catalog part sensor DTO from its domain interface. It copies the part ID and the
 * Fahrenheit and Celsius limits, then maps the sensor's compatibilities.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartSensorMapper : CatalogPartSensor
    {
        public CatalogPartSensorMapper()
        {
        }

        public CatalogPartSensorMapper(ICatalogPartSensor source)
        {
            if (source == null) return;
            CatalogPartID = source.CatalogPartID;
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            // Select is deferred, so each compatibility mapper is created only during enumeration.
            // A null collection passes null.
            AddRangeToList(source?.CatalogPartSensorCompatibilities?.Select(src => new CatalogPartSensorCompatibilityMapper(src)), CatalogPartSensorCompatibilities);
        }
    }
}
