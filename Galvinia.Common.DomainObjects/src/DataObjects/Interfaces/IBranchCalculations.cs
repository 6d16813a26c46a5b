/*
 * Per-branch electrical results. The per-heater-set load and resistances and the branch operating,
 * BOW, TOW and maximum currents are settable, so a calculation fills them in. The segment
 * calculations, heater-set count and overdesign figures are read-only.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IBranchCalculations
    {
        IConnectionOutputDesign ConnectionOutputDesign { get; }

        CableFamily CableFamily { get; }

        Segment RootSegment { get; }

        System.Collections.Generic.IEnumerable<ISegmentCalculations> SegmentCalculations { get; }
        
        bool HasTemperatureSensingSegment { get; }
        
        /// <summary>
        /// Settable on its own, apart from the read-only HasTemperatureSensingSegment flag; the
        /// interface does not tie one to the other.
        /// </summary>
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
