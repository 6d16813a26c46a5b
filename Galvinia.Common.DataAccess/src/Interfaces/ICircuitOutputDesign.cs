/*
 * Result of designing one circuit: error code and description, circuit-level load and currents,
 * design status and a StringBuilder trace. Results for each connection are read by indexing with a
 * Connection.
 */
using System.Text;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface ICircuitOutputDesign
  {
    Circuit Circuit { get; }

    e_ErrorNumber ErrorCode { get; set; }

    string ErrorCodeDescription { get; }

    bool ErrorOccurred { get; }

    double CircuitOperatingLoad { get; }

    double CircuitOperatingCurrent { get; }

    double CircuitMaximumCurrent { get; }

    e_CircuitDesignStatus DesignStatus { get; }

    StringBuilder TraceOutput { get; }

    IConnectionOutputDesign this[ Connection connection ] { get; }
  }
}
