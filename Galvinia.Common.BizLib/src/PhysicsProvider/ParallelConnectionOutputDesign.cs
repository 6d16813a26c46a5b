/*
 * Builds results for a connection whose heater sets are wired in parallel. Each heater set's
 * segment calculations are summed into one heater set output design. The connection's operating
 * load is the total of those designs' watts. CheckMaximumSpoolLength separately flags segments
 * whose circuit is longer than their cable allows. HeaterSetSegments must be assigned before
 * GetHeaterSetOutputDesigns is enumerated: OperatingLoad treats null as zero, but the foreach
 * there would throw.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    public class ParallelConnectionOutputDesign : ConnectionOutputDesign
    {
        #region Constructors

        public ParallelConnectionOutputDesign(Connection cxn) : base(cxn)
        {

        }
        #endregion

        #region Properties

        public List<HeaterSetSegmentList> HeaterSetSegments {get;set;}

        public override double OperatingLoad
        {
            get
            {
                // An unassigned list reports zero load instead of throwing.
                if (HeaterSetSegments == null)
                {
                    return 0;
                }

                // Nothing is cached, so every read rebuilds each heater set design from its
                // segment calculations.
                return HeaterSetSegments.Sum(hss => GetParallelHeaterSetOutputDesign(hss).OperatingWatts);
            }
        }
        #endregion

        #region Methods

        public override void CheckMaximumSpoolLength()
        {
            foreach (var so in SegmentOutputDesigns.Values)
            {
                var c = so.Calculations;
                // Segments that already carry an error are skipped, so that earlier error is not
                // overwritten.
                if (!DesignError.DidErrorOccur(c.ErrorNumber))
                {
                    if (c.Cable != null)
                    {
                        var length = c.CircuitLengthImperial;
                        // A null MaxLengthFt means the cable has no limit, and the check below is
                        // skipped.
                        double? maxLengthImperial = c.Cable.MaxLengthFt == null ? (double?)null : c.Cable.MaxLengthFt;
                        // The comparison is in feet, so a 600 ft circuit on a cable with a 500 ft
                        // limit is flagged, while 400 ft passes. The message converts the limit to
                        // the user's unit.
                        if (maxLengthImperial != null && length > maxLengthImperial)
                        {
                            c.SetFormattedError(e_ErrorNumber.MaximumCableLengthExceeded,
                                   c.Cable.CatalogNumber, 
                                   c.CircuitLength.ToString("0.##", CultureInfo.CurrentCulture),
                                   ((double) maxLengthImperial).ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit).
                                   ToString("0.##", CultureInfo.CurrentCulture), 
                                   MetersOrFeetUnit == e_MetersOrFeetUnit.Feet ? "ft" : "m", 
                                   c.Segment.SegmentName);
                            TracePhysicsHelper.TraceInvariant(c.ErrorNumberDescription);
                        }
                    }
                }
            }
        }

        public override IEnumerable<IHeaterSetOutputDesign> GetHeaterSetOutputDesigns()
        {
            foreach (var hss in HeaterSetSegments)
            {
                // Evaluated lazily, and each item is a new object built on request.
                yield return GetParallelHeaterSetOutputDesign(hss);
            }
        }

        private static IHeaterSetOutputDesign GetParallelHeaterSetOutputDesign(HeaterSetSegmentList hsSegmentList)
        {
            var hso = new HeaterSetOutputDesign(hsSegmentList.SegmentCalcs.Keys)
                      {
                          HeaterSetName = hsSegmentList.Name
                      };

            var segmentCalcs = hsSegmentList.SegmentCalcs.Values;
            hso.Length = segmentCalcs.Sum(c => c.TotalCable);
            // In parallel the segment currents add up, so segments drawing 3 A and 5 A give 8 A.
            hso.OperatingCurrent = segmentCalcs.Sum(c => c.OperatingAmps);
            hso.MaximumCurrent = segmentCalcs.Sum(c => c.MaxAmps);
            hso.CurrentBOW = segmentCalcs.Sum(c => c.BOW_OperatingAmps);
            hso.CurrentTOW = segmentCalcs.Sum(c => c.TOW_OperatingAmps);
            // Watts are taken per segment with that segment's own voltage before summing. At 240
            // V, the 3 A and 5 A segments give 720 + 1200 = 1920 W.
            hso.OperatingWatts = segmentCalcs.Sum(c => c.OperatingAmps *c.InputVoltage);

            return hso;
        }
        #endregion

    }
}
