/*
 * Copies a sensor-to-control-group compatibility link into the DTO: its own ID plus the sensor and
 * control group IDs it joins.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartSensorCompatibilityMapper : CatalogPartSensorCompatibility
    {
        public CatalogPartSensorCompatibilityMapper()
        {
        }

        public CatalogPartSensorCompatibilityMapper(ICatalogPartSensorCompatibility source)
        {
            // A null source returns early and leaves the defaults in place.
            if (source == null) return;
            CatalogPartSensorCompatibilityID = source.CatalogPartSensorCompatibilityID;
            CatalogPartSensorID = source.CatalogPartSensorID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
        }
    }
}
