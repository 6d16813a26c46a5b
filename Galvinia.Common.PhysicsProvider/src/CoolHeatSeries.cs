/*
 * Computes heat-up and cool-down points for segments of a series-connected circuit, specializing
 * the generic heat-up calculation for series output designs. For each segment it clones that
 * segment's stored series calculations, runs the base heat-up calculation on the clone and returns
 * the points list read from it. Cable output at a requested temperature is computed by the series
 * entrance physics on the calculations object passed in.
 */
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.BizLib.PhysicsProvider;

namespace Galvinia.Common.PhysicsProvider
{
    internal class CoolHeatSeries : HeatUp<SeriesConnectionOutputDesign>
    {
        public CoolHeatSeries(SeriesConnectionOutputDesign cxnOutputDesign) : base(cxnOutputDesign)
        {
        }

        /// <summary>
        /// This routine will calculate a Heat Up \ Cool Down Segment. 
        /// </summary>
        /// <param name="oSegment"></param>
        protected override IList<IHeatUpCoolDownPoint> CalculateSegmentHeatUpTime(Segment oSegment)
        {
            // The heat-up run is given a clone, so the calculations object stored in
            // m_cxnOutputDesign for this segment is not the one handed to CalculateHeatUpTime.
            SeriesCableCalculations oSeriesSegmentOutputDesign = (SeriesCableCalculations)m_cxnOutputDesign[oSegment].Clone();

            CalculateHeatUpTime(oSegment, oSeriesSegmentOutputDesign);

            // Returns the points list held by the clone that was just passed to
            // CalculateHeatUpTime.
            return oSeriesSegmentOutputDesign.HeatUpPoints;
        }

        /// <summary>
        /// Calculate the output of the cable at the design temperature
        /// </summary>
        protected override double CalculateCableOutputBottomOfWindowImperial(Segment oSegment, Calculations oInputCalcs, double dTemperatureImperialAtWhichToCalculateOutput)
        {
            SeriesCableCalculations oSeriesCableCalculations = oInputCalcs as SeriesCableCalculations;
            // The series output routine below needs the series-specific OperatingVoltage, so a
            // null or any other Calculations subtype is rejected.
            if (oSeriesCableCalculations == null)
            {
                throw new System.ArgumentException("Calculations object must be SeriesCableCalculations!");
            }
            // The computed output is read back from the same calculations object after this call.
            EntrancePhysicsSeries.CalculateSegmentCableOutput(oSegment, oSeriesCableCalculations, oSeriesCableCalculations.OperatingVoltage, dTemperatureImperialAtWhichToCalculateOutput);
            return oSeriesCableCalculations.CableOutputBottomOfWindowImperial;
        }
    }
}
