using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Gathers the series cable calculations of one branch in order, from the root segment along
    /// the path followed below.
    /// </summary>
    public class SeriesCableBranchCalculations : IBranchCalculations
    {
        private readonly ConnectionOutputDesign m_ConnectionOutputDesign;
        private readonly CableFamily m_CableFamily;
        private readonly Segment m_segmentRoot;
        private readonly bool m_bHasTemperatureSensingSegment;
        private readonly ReadOnlyCollection<SeriesCableCalculations> m_listSeriesCableCalculations;
        private readonly int m_iNumberOfHeaterSets;

        /// <summary>
        /// The calculations associated with the connection
        /// </summary>
        public ConnectionOutputDesign ConnectionOutputDesign => m_ConnectionOutputDesign;

        /// <summary>
        /// The CableFamily associated with the Circuit
        /// </summary>
        public CableFamily CableFamily => m_CableFamily;

        /// <summary>
        /// The Segments associated with the branch.  The first segment will
        ///     be the root segment.
        /// </summary>
        public IEnumerable<SeriesCableCalculations> SegmentCalculations => m_listSeriesCableCalculations;

        /// <summary>
        /// The calculations of the segment with the temperature sensor.
        /// </summary>
        public SeriesCableCalculations TemperatureSensingSegmentCalculations { get; set; }

        #region IBranchCalculations Members

        /// <summary>
        /// Explicit interface members expose the concrete types through the interface types.
        /// </summary>
        IConnectionOutputDesign IBranchCalculations.ConnectionOutputDesign => ConnectionOutputDesign;

        public Segment RootSegment => m_segmentRoot;

        IEnumerable<ISegmentCalculations> IBranchCalculations.SegmentCalculations => SegmentCalculations;


        public bool HasTemperatureSensingSegment => m_bHasTemperatureSensingSegment;

        ISegmentCalculations IBranchCalculations.TemperatureSensingSegmentCalculations
        {
            get { return TemperatureSensingSegmentCalculations; }
            // The cast throws InvalidCastException for any ISegmentCalculations that is not a
            // SeriesCableCalculations.
            set { TemperatureSensingSegmentCalculations = (SeriesCableCalculations) value; }
        }

        #endregion


        public int NumberOfHeaterSets => m_iNumberOfHeaterSets;

        /// <summary>
        /// Load of the branch per heater set
        /// </summary>
        public double BranchLoadPerHeaterSet { get; set; }

        /// <summary>
        /// Resistance of the branch per heater set
        /// </summary>
        public double BranchResistancePerHeaterSet { get; set; }

        /// <summary>
        /// Start-up resistance of the branch per heater set
        /// </summary>
        public double BranchStartUpResistancePerHeaterSet { get; set; }

        /// <summary>
        /// Operating current of the branch
        /// </summary>
        public double BranchOperatingCurrent { get; set; }

        /// <summary>
        /// Operating current of the branch at the bottom of the window
        /// </summary>
        public double BranchOperatingCurrentBOW { get; set; }

        /// <summary>
        /// Operating current of the branch at the top of the window
        /// </summary>
        public double BranchOperatingCurrentTOW { get; set; }

        /// <summary>
        /// Maximum current of the branch
        /// </summary>
        public double BranchMaximumCurrent { get; set; }

        /// <summary>
        /// The largest overdesign percentage among the segments of the branch.
        /// </summary>
        public double MaxSegmentOverdesignPercentage => SegmentCalculations.Max(calcs => calcs.OverdesignPercentage);

        /// <summary>
        /// One underdesigned segment makes the whole branch underdesigned.
        /// </summary>
        public bool IsBranchUnderdesigned
        {
            get { return SegmentCalculations.Any(c => c.IsUnderdesigned); }
        }


        /// <summary>
        /// Requires a SegmentOutputDesigns entry for every segment reached from rootSegment, each
        /// holding SeriesCableCalculations; a missing key or another type throws.
        /// </summary>
        public SeriesCableBranchCalculations(ConnectionOutputDesign connectionOutputDesign, 
            CableFamily cfSelected, 
            Segment rootSegment, 
            int iNumberOfHeaterSets)
        {
            m_ConnectionOutputDesign = connectionOutputDesign;
            m_CableFamily = cfSelected;
            m_segmentRoot = rootSegment;
            m_iNumberOfHeaterSets = iNumberOfHeaterSets;

            List<SeriesCableCalculations> lstCalcs = new List<SeriesCableCalculations>();

            Segment currSegment = m_segmentRoot;

            // Do-while, so the root segment is always included even when it has no next segment.
            do
            {
                SeriesCableCalculations scCalcs =
                    (SeriesCableCalculations) m_ConnectionOutputDesign.SegmentOutputDesigns[currSegment].Calculations;

                lstCalcs.Add(scCalcs);

                // If several segments sense temperature, the last one reached is kept.
                if (currSegment.IsTemperatureSensingSegment)
                {
                    TemperatureSensingSegmentCalculations = scCalcs;
                    m_bHasTemperatureSensingSegment = true;
                }

                // A loop segment returns to the next outgoing segment at its start node; otherwise
                // a loop at the end node is visited before the outgoing segment. The walk stops
                // only when this yields null, so a cycle never ends.
                currSegment = 
                    currSegment.IsLoopSegment
                        ? currSegment.NodeStart.OutgoingSegment
                        : currSegment.NodeEnd.LoopSegment ?? currSegment.NodeEnd.OutgoingSegment;
            } while (currSegment != null);

            m_listSeriesCableCalculations = lstCalcs.AsReadOnly();
        }
    }
}
