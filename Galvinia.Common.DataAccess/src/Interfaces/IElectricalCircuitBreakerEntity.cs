using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// Breaker contract for a circuit; BreakerSize and MaximumCurrent are read-only, while the
    /// Breaker record itself can be reassigned.
    /// </summary>
    public interface IElectricalCircuitBreakerEntity
    {
        /// <summary>
        /// Always 20 amps or greater
        /// </summary>
        int BreakerSize { get; }
        /// <summary>
        /// Always 80% of BreakerSize
        /// </summary>
        Double? MaximumCurrent { get; }

        String ElectricalCircuitName { get; }
        Breaker Breaker { get; set; }

        bool IsElectricalCircuitEntityActive();
    }
}
