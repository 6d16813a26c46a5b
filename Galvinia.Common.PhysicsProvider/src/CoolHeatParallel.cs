/*
 * Supplies the parallel-connection side of the heat-up calculation. Each segment's
 * time-temperature curve comes from the base class's heater-set form of CalculateHeatUpTime. That
 * method calls the cable-output override below once per heater set holding the segment, at each
 * step's mean temperature and at melting or boiling points.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.PhysicsProvider
{
    class CoolHeatParallel : HeatUp<ParallelConnectionOutputDesign>
    {
        public CoolHeatParallel(ParallelConnectionOutputDesign cxnOutputDesign)
            : base(cxnOutputDesign)
        {
        }

        protected override IList<IHeatUpCoolDownPoint> CalculateSegmentHeatUpTime(Segment oSegment)
        {
            // The base method takes the first calcs entry keyed to this segment, so the segment
            // must appear in at least one heater set list, or First throws.
            return CalculateHeatUpTime(oSegment, m_cxnOutputDesign.HeaterSetSegments);
        }

        protected override double CalculateCableOutputBottomOfWindowImperial(Segment oSegment, 
                                                                             Calculations oInputCalcs,
                                                                             double dTemperatureImperialAtWhichToCalculateOutput)
        {
            var oCalcs = oInputCalcs as ParcableCalculations;
            // A null, or any Calculations that is not ParcableCalculations, throws here.
            if (oCalcs == null)
            {
                throw new ArgumentException("Calculations object must be ParcableCalculations!");
            }

            var cable = Parcable.GetNewParCableForFamily(oInputCalcs.CableFamily.EnumValue);
            cable.CalcSheathAndConductorTemps(oCalcs.Cable, 
                                              oSegment,
                                              oCalcs.InputVoltage);

            // Sheath and conductor temperatures are computed first. The input voltage is passed
            // for both voltage arguments.
            cable.CalcAmpsAndWftlc(oSegment,
                                   oCalcs.Cable,
                                   e_AmpsCalcFlag.AdvanceElectric,
                                   1,
                                   dTemperatureImperialAtWhichToCalculateOutput,
                                   oCalcs.InputVoltage,
                                   oCalcs.InputVoltage,
                                   oCalcs.SpiralRatio,
                                   oCalcs);

            // The result is read from the calcs object after the calls above, which receive it.
            return oCalcs.CableOutputBottomOfWindowImperial;
        }
    }
}
