/*
 * Holds one branch's design results and links to its connection output design, cable family and
 * root segment, with per-segment calculations. Load, resistance and current values per heater set
 * or per branch are settable. The heater set count, maximum overdesign and underdesign flag are
 * read-only.
 */
using System.Collections.Generic;

namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface IBranchCalculations
  {
    IConnectionOutputDesign ConnectionOutputDesign { get; }

    CableFamily CableFamily { get; }

    Segment RootSegment { get; }

    IEnumerable<ISegmentCalculations> SegmentCalculations { get; }

    bool HasTemperatureSensingSegment { get; }

    ISegmentCalculations TemperatureSensingSegmentCalculations { get; set; }

    int NumberOfHeaterSets { get; }

    double BranchLoadPerHeaterSet { get; set; }

    double BranchResistancePerHeaterSet { get; set; }

    double BranchStartUpResistancePerHeaterSet { get; set; }

    double BranchOperatingCurrent { get; set; }

    double BranchOperatingCurrentBOW { get; set; }

    double BranchOperatingCurrentTOW { get; set; }

    double BranchMaximumCurrent { get; set; }

    double MaxSegmentOverdesignPercentage { get; }

    bool IsBranchUnderdesigned { get; }
  }
}
