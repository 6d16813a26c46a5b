using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.PhysicsProvider;
using Xunit;

namespace Galvinia.Tests.Physics
{
    public class HeatlossTests
    {
        [Fact]
        public void InsulatedPipeHeatLossMatchesHandCalculation()
        {
            // 2 in. pipe (2.375 in. OD) in 1 in. of insulation with k = 0.30 BTU·in/(h·ft²·°F),
            // held at 150 °F in still 0 °F air, surface emissivity 0.9.
            var insulation = new InsulationType { Unit = new Unit() };
            insulation.InsulationKValues_InsulationTypeID.Add(new InsulationKValue { KValueTemp = 100, ThermalConductivity = 0.30 });
            int iInnerLoops, iOuterLoops;
            double dHeatLoss = Heatloss.CalculateHeatLoss(e_InsulationSize.LineSized, insulation, 4.375, 2.375, null, 0, 0, 150, 0, 0, 0.9, out iInnerLoops, out iOuterLoops);

            // Hand calculation: the surface settles where the flow through insulation and
            // cable-to-pipe contact, (Tp - Ts) / R, equals free convection plus radiation.
            double dOuter = 4.375 / 12, dInner = 2.375 / 12;
            double dResistance = Math.Log(dOuter / dInner) / (2 * Math.PI * 0.30 / 12) + 1 / (Math.PI * dInner * 2.5);
            Func<double, double> surfaceLoss = ts =>
                (0.27 * Math.Pow(ts / dOuter, 0.25) * ts + 0.1714 * 0.9 * (Math.Pow((ts + 460) / 100, 4) - Math.Pow(4.6, 4))) * Math.PI * dOuter;
            double dLow = 0, dHigh = 150;
            for (int i = 0; i < 60; i++)
            {
                double ts = (dLow + dHigh) / 2;
                if ((150 - ts) / dResistance > surfaceLoss(ts)) dLow = ts; else dHigh = ts;
            }
            double dExpected = (150 - dLow) / dResistance / 3.413;

            Assert.InRange(dHeatLoss, dExpected * 0.99, dExpected * 1.01);
        }

        [Fact]
        public void TwoLayersOfOneInsulationLoseAsMuchAsOneLayer()
        {
            // The same 1 in. of insulation as above, laid as two 1/2 in. layers.
            var insulation = new InsulationType { Unit = new Unit() };
            insulation.InsulationKValues_InsulationTypeID.Add(new InsulationKValue { KValueTemp = 100, ThermalConductivity = 0.30 });
            int iInnerLoops, iOuterLoops;
            double dOneLayer = Heatloss.CalculateHeatLoss(e_InsulationSize.LineSized, insulation, 4.375, 2.375, null, 0, 0, 150, 0, 0, 0.9, out iInnerLoops, out iOuterLoops);
            double dTwoLayers = Heatloss.CalculateHeatLoss(e_InsulationSize.LineSized, insulation, 3.375, 2.375, insulation, 4.375, 3.375, 150, 0, 0, 0.9, out iInnerLoops, out iOuterLoops);

            Assert.InRange(dTwoLayers, dOneLayer * 0.98, dOneLayer * 1.02);
        }

        [Fact]
        public void ATwoPointKValueTableIsInterpolatedBetweenItsPoints()
        {
            // k = 0.30 at 100 °F and 0.34 at 200 °F: a quarter of the way, at 125 °F, k is 0.31
            // BTU·in/(h·ft²·°F), returned per foot.
            var insulation = new InsulationType { Unit = new Unit() };
            insulation.InsulationKValues_InsulationTypeID.Add(new InsulationKValue { KValueTemp = 100, ThermalConductivity = 0.30 });
            insulation.InsulationKValues_InsulationTypeID.Add(new InsulationKValue { KValueTemp = 200, ThermalConductivity = 0.34 });

            Assert.Equal(0.31 / 12, insulation.ThermalConductivityForTemperature(125), 6);
        }
    }
}
