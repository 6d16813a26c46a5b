using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Tape check used by the physics engine (Galvinia.Common.PhysicsProvider) and by DesignSegment.
    /// </summary>
    public partial class Segment
    {
        /// <summary>
        /// The tape holds when the operating cable temperature, and the high operating cable
        /// temperature when there is one, stay within the tape's maximum pipe exposure temperature.
        /// Temperatures are in the project's units; a tape with no limit in those units holds.
        /// </summary>
        public bool IsTapeValid(double dOperatingCableTemp, double? dOperatingCableTempHigh, CatalogPart oTapeCatalogPart)
        {
            int? nMaxTemp = Unit.TemperatureMetric ? oTapeCatalogPart.MaxPipeExposureTempC : oTapeCatalogPart.MaxPipeExposureTempF;
            return nMaxTemp == null || Math.Max(dOperatingCableTemp, dOperatingCableTempHigh ?? dOperatingCableTemp) <= nMaxTemp.Value;
        }
    }
}
