using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// The MIQ figures of a heater set (its heaters in series) and the design segments it covers.
    /// </summary>
    public partial class DesignHeaterSet
    {
        /// <summary>
        /// The sum of the cold resistances of the set's MIQ heaters; null when it has none.
        /// </summary>
        public double? MIQHeaterSetResistance => DesignMIQHeaters.Any() ? DesignMIQHeaters.Sum(h => h.MIQHeaterResistance) : (double?)null;

        /// <summary>
        /// The current the heater voltage drives through the cold set; null without a resistance.
        /// </summary>
        public double? MIQHeaterSetMaximumCurrent => MIQHeaterSetResistance > 0 ? DesignConnection.Connection.Circuit.HeaterVoltage / MIQHeaterSetResistance : null;

        public IEnumerable<DesignSegment> DesignSegments => DesignSegmentHeaterSets.Select(x => x.DesignSegment);
    }
}
