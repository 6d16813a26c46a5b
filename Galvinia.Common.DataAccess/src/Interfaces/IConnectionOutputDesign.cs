/*
 * Result of designing one connection: its heater set results, series branch calculations,
 * per-segment results indexed by Segment, and a settable error code, pass count and currents.
 */
using System.Collections.Generic;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface IConnectionOutputDesign
  {
    Connection Connection { get; }

    IEnumerable< IHeaterSetOutputDesign > GetHeaterSetOutputDesigns();

    IEnumerable< IBranchCalculations > SeriesBranchCalculations { get; }

    ISegmentCalculations this[ Segment segment ] { get; }

    e_ErrorNumber ErrorCode { get; set; }

    bool ErrorOccurred { get; }

    int NumberOfPasses { get; set; }

    double OperatingCurrent { get; set; }

    double MaximumCurrent { get; set; }
  }
}
