using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    /// <summary>
    /// Design result for one circuit, with totals, status, errors and per-connection results.
    /// </summary>
    public interface ICircuitOutputDesign
    {
        /// <summary>
        /// The circuit being output
        /// </summary>
        Circuit Circuit { get; }

        /// <summary>
        /// The error code for the design.
        /// </summary>
        e_ErrorNumber ErrorCode { get; set; }

        /// <summary>
        /// Convenience method that uses ErrorCode to get the string version of the error code for ease of use.
        /// </summary>
        string ErrorCodeDescription { get; }

        /// <summary>
        /// Indicates if an error has occurred.
        /// </summary>
        bool ErrorOccurred { get; }

        /// <summary>
        /// The Operating Load for the circuit.
        /// </summary>
        double CircuitOperatingLoad { get; }

        /// <summary>
        /// The Operating Current for the circuit.
        /// </summary>
        double CircuitOperatingCurrent { get; }

        /// <summary>
        /// The Maximum Current for the circuit.
        /// </summary>
        double CircuitMaximumCurrent { get; }

        e_CircuitDesignStatus DesignStatus { get; }

        /// <summary>
        /// Collects diagnostic trace text written during design.
        /// </summary>
        System.Text.StringBuilder TraceOutput { get; }

        /// <summary>
        /// Looks up the design result for one connection of this circuit.
        /// </summary>
        IConnectionOutputDesign this[Connection connection] { get; }
    }
}
