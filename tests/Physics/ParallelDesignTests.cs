/*
 * Tests of the parallel-cable design build a circuit entirely in memory, with no database.
 * OneSegmentCircuit assembles one connection and one segment with a four-cable family. Because the
 * design looks its cables up through the static default reference store, OneSegmentCircuit
 * installs a proxy there on each call. EntrancePhysicsProvider.ProcessDesign then designs the
 * circuit, and the tests read the chosen cable, status, error and load from its output. Other
 * tests call one cable family's output calculator directly. The XKH test installs its own default
 * store first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.PhysicsProvider;
using Xunit;

namespace Galvinia.Tests.Physics
{
    public class ParallelDesignTests
    {
        /// <summary>
        /// Reference store serving only the cable families; the design reads its cables through
        /// DataStoreFactory.DefaultReferenceDataStore, which is otherwise set only by opening a
        /// database.
        /// </summary>
        class CableFamilyStore : RealProxy
        {
            readonly CableFamily m_family;
            public CableFamilyStore(CableFamily family) : base(typeof(IReferenceDataStore)) { m_family = family; }
            /// <summary>
            /// The transparent proxy delivers every IReferenceDataStore member call here as a
            /// message. Only the CableFamilies getter is answered, with a one-family queryable. Any
            /// other member returns a NotSupportedException carrying the member's name, which the
            /// caller receives as a thrown exception.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // A property read arrives as a call to its get_ accessor method.
                if (call.MethodName == "get_CableFamilies")
                    return new ReturnMessage(new[] { m_family }.AsQueryable(), null, 0, call.LogicalCallContext, call);
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
        }

        /// <summary>
        /// One 100 ft segment of 2 in. steel pipe in 1 in. of insulation, maintained at 50 °F with
        /// 240 V self-regulating XBSX cable (3, 5, 8 and 10 W/ft ratings), ambient 0 to 104 °F.
        /// </summary>
        static Circuit OneSegmentCircuit(int maxProductTemp)
        {
            var family = new CableFamily(new CableFamilyModel { CableFamilyID = (int)e_CableFamily.BSX, CableFamilyName = "XBSX", IsParallel = true, Zoned = false,
                BusWireOhmsPerFootAt68F = 1.7, BusWireAlphaCoefficient = 0.0039, ConductorCoefficient1 = 0, ConductorCoefficient2 = 1, ConductorCoefficient3 = 0, StandardChannelHeight = 0.3,
                MaxMaintainTempF = 150, MaxExposureTempF = 185, NumberOfConductors = 2 });
            // Cables 0 to 3 carry catalog numbers XBSX-0 to XBSX-3 in the order of the summary's
            // ratings: XBSX-0 is 3 W/ft and XBSX-1 is 5 W/ft. Setting CableFamily attaches each
            // cable to the family.
            for (int n = 0; n < 4; n++)
            {
                new Cable(new CableModel { CableID = n + 1, CableFamilyID = family.CableFamilyID, CableNumber = n, CatalogNumber = "XBSX-" + n, MinVAC = 200, MaxVAC = 277,
                    CableArea = 0.5, OperatingAmps = 40, StartupAmps = 60, MaxOpConductorTempF = 250, MaxHazConductorTempF = 250, MaxHazSheathTempF = 300 }).CableFamily = family;
            }
            // The private static field is written by reflection because no public setter is used
            // here.
            typeof(DataStoreFactory).GetField("_DefaultReferenceDataStore", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new CableFamilyStore(family).GetTransparentProxy());

            var unit = new Unit();
            // Change events are turned off on each object, so the assignments made while building
            // raise none.
            var project = new Project { PropertyChangeEventsEnabled = false, Unit = unit, MaxSpiralRatio = 1.5,
                ElectricalStandardsAgency = new ElectricalStandardsAgency(new ElectricalStandardsAgencyModel { ElectricalStandardsAgencyID = (int)e_ElectricalStandardsAgency.NEC_Divisions }) };
            var circuit = new Circuit { PropertyChangeEventsEnabled = false, CircuitID = Guid.NewGuid(), Project = project, Voltage = 240, MaintenanceTemp = 50, CircuitBreakerSize = 30,
                AnalysisType = new AnalysisType(new AnalysisTypeModel { AnalysisTypeID = (int)e_AnalysisType.TemperatureMaintenance }),
                TemperatureControlType = new TemperatureControlType { PropertyChangeEventsEnabled = false, TemperatureControlTypeID = (int)e_TemperatureControl.AmbientSensed },
                ElectricalStandardsClass = new ElectricalStandardsClass(new ElectricalStandardsClassModel { ElectricalStandardsClassID = (int)e_ElectricalStandardsClass.NEC_Divisions_Ordinary, IsOrdinary = true }),
                CircuitBreakerType = new CircuitBreakerType(new CircuitBreakerTypeModel { CircuitBreakerTypeID = (int)e_CircuitBreakerType.Thermal }),
                CircuitConfiguration = new CircuitConfiguration(new CircuitConfigurationModel { CircuitConfigurationID = (int)e_CircuitConfiguration.SinglePhasePhaseToPhase }) };
            // maxProductTemp is the only value the tests vary. At 1000 it does not limit the
            // design, and at 60 it fails it.
            var connection = new Connection { PropertyChangeEventsEnabled = false, ConnectionID = Guid.NewGuid(), ConnectionName = "C1", Circuit = circuit, IsParallelHeater = true,
                CableFamily = family, IsCableFamilyUserSelected = true, UseSameHeaterForAllSegments = true, MinAmbientTemp = 0, MaxAmbientTemp = 104, StartUpAmbientTemp = 0, Wind = 25,
                MaxExposureTemp = 35, MaxIntermittentExposure = 35, MaxProductTemp = maxProductTemp,
                InstallationMethod = new InstallationMethod(new InstallationMethodModel { InstallationMethodID = (int)e_InstallationMethod.HeatTransferCompound }) };
            circuit.Connections.Add(connection);

            var insulation = new InsulationType { PropertyChangeEventsEnabled = false, Unit = unit, InsulationTypeName = "FG" };
            insulation.InsulationKValues_InsulationTypeID.Add(new InsulationKValue { KValueTemp = 100, ThermalConductivity = 0.30 });
            var pipeType = new PipeType { PropertyChangeEventsEnabled = false, Unit = unit, ThermalConductivity = 300, MaxTemp = 800 };
            // Setting Connection attaches the segment. The pipe's 2.375 in. OD sits in insulation
            // from 2.375 to 4.375 in., the same geometry as the heat loss tests.
            new Segment { PropertyChangeEventsEnabled = false, SegmentID = Guid.NewGuid(), SegmentName = "S1", PipeLength = 100, SafetyFactor = 10, ConstructionAllowance = 0,
                PipeType = pipeType, PipeSize = new PipeSize { PropertyChangeEventsEnabled = false, PipeType = pipeType, NominalDiameter = 2, ActualOuterDiameter = 2.375, ActualInnerDiameter = 2.067 },
                PipeTouchingInsulationType = insulation,
                PipeTouchingInsulationDimension = new InsulationDimension { PropertyChangeEventsEnabled = false, ActualInnerDiameter = 2.375, ActualOuterDiameter = 4.375, Thickness = 1 },
                InsulationSize = new InsulationSize(new InsulationSizeModel { InsulationSizeID = (int)e_InsulationSize.LineSized }),
                WeatherBarrier = new WeatherBarrier(new WeatherBarrierModel { Emissivity = 0.9 }), IsTemperatureSensingSegment = true,
                NodeStart = new Node { PropertyChangeEventsEnabled = false, NodeID = Guid.NewGuid(), NodeType = new NodeType(new NodeTypeModel { NodeTypeID = (int)e_NodeType.Power }) },
                NodeEnd = new Node { PropertyChangeEventsEnabled = false, NodeID = Guid.NewGuid(), NodeType = new NodeType(new NodeTypeModel { NodeTypeID = (int)e_NodeType.End }) },
            }.Connection = connection;
            return circuit;
        }

        [Fact]
        public void OneSegmentCircuitIsDesignedWithTheSmallestSufficientCable()
        {
            CalculationsOutputDesign output = new EntrancePhysicsProvider().ProcessDesign(OneSegmentCircuit(1000));

            // Single requires exactly one connection design holding exactly one segment design.
            Calculations calcs = output.ConnectionOutputDesigns.Values.Single().SegmentOutputDesigns.Values.Single().Calculations;
            Assert.Equal(e_CircuitDesignStatus.Valid, output.DesignStatus);
            // 3.5 W/ft of heat loss: the 3 W/ft cable falls short, the 5 W/ft one is taken.
            Assert.Equal("XBSX-1", calcs.CableCatalogNumber);
            // The operating pipe temperature is the 50 °F maintenance temperature.
            Assert.Equal(50, calcs.OperatingPipeTempImperial);
            // The maximum pipe temperature lies between the 104 °F maximum ambient and the
            // family's 185 °F maximum exposure.
            Assert.InRange(calcs.MaxPipeTempImperial, 104, 185);
        }

        [Fact]
        public void RunawayAboveTheMaximumProductTemperatureFailsTheDesign()
        {
            // A 60 °F product limit is well below the 104 °F maximum ambient the pipe can reach.
            CalculationsOutputDesign output = new EntrancePhysicsProvider().ProcessDesign(OneSegmentCircuit(60));

            Calculations calcs = output.ConnectionOutputDesigns.Values.Single().SegmentOutputDesigns.Values.Single().Calculations;
            Assert.Equal(e_CircuitDesignStatus.Error, output.DesignStatus);
            // The error is reported per segment through ErrorNumber, beside the circuit-wide Error
            // status.
            Assert.Equal(e_ErrorNumber.MaximumProductTemperature, calcs.ErrorNumber);
        }
        [Fact]
        public void HeaterLengthHeatSinksAddTheirLengthToTheDesign()
        {
            // The load of the same circuit without heat sinks, for comparison.
            double bare = new EntrancePhysicsProvider().ProcessDesign(OneSegmentCircuit(1000)).CircuitOperatingLoad;

            // A new circuit is built so the heat sinks do not touch the one already designed.
            Circuit circuit = OneSegmentCircuit(1000);
            Segment segment = circuit.Connections.Single().Segments.Single();
            var valve = new Galvinia.Common.DomainObjects.DataObjects.HeatSink { PropertyChangeEventsEnabled = false, HeatSinkName = "Gate valve", Unit = circuit.Project.Unit,
                HeatSinkType = new HeatSinkType { PropertyChangeEventsEnabled = false, HeatSinkTypeID = (int)e_HeatSinkType.Valve },
                HeatSinkCableCalculation = new HeatSinkCableCalculation { PropertyChangeEventsEnabled = false, HeatSinkCableCalculationID = (int)e_HeatSinkCableCalculation.SpecifyHeaterLength } };
            var pipeProperty = new HeatSinkPipeProperty { PropertyChangeEventsEnabled = false, HeatSink = valve, PipeSize = 2, HeaterLength = 2.6, MaxRecommendedLength = 20 };
            // Setting Segment attaches two valves, each with 2.6 ft of heater, to the segment.
            new SegmentHeatSink { PropertyChangeEventsEnabled = false, SegmentHeatSinkID = Guid.NewGuid(), HeatSinkPipeProperty = pipeProperty, Quantity = 2, AllocationMultiplier = 1 }.Segment = segment;

            CalculationsOutputDesign output = new EntrancePhysicsProvider().ProcessDesign(circuit);

            // Two valves of 2.6 ft of heater each: 5.2 ft more cable than the bare 100 ft pipe.
            Assert.Equal(e_CircuitDesignStatus.Valid, output.DesignStatus);
            // The message gives both loads, so a failure shows by how much they differ.
            Assert.True(output.CircuitOperatingLoad > bare, output.CircuitOperatingLoad + " W is not above " + bare + " W");
        }

        [Fact]
        public void RsxMaximumOutputFollowsTheNextRating()
        {
            // The 5 W/ft cable's maximum is the 8 W/ft rating, so it exceeds its rated output.
            var cable = new Cable(new CableModel { CableNumber = 1 });
            // Both calls use cable number 1 at 50 °F and 240 V and differ only in the last
            // argument.
            double dOut = new Parrsx().CalculateQout(50, null, cable, 240, ParcableConstants.HEATER_OUTPUT);
            double dMax = new Parrsx().CalculateQout(50, null, cable, 240, 1);
            Assert.True(dMax > dOut, dMax + " W/ft is not above " + dOut + " W/ft");
        }

        [Fact]
        public void KsxOutputOffNominalVoltageStillFallsWithTemperature()
        {
            // A type 1 cable not flagged 120 V, run at 208 V: no 240 V correction fit covers it.
            var family = new CableFamily(new CableFamilyModel { CableFamilyID = (int)e_CableFamily.KSX, IsParallel = true });
            var cable = new Cable(new CableModel { CableNumber = 1 }) { CableFamily = family };
            // The same type 1 cable at 208 V, at 50 °F and at 150 °F.
            double dCold = new Parksx().CalculateQout(50, null, cable, 208, ParcableConstants.HEATER_OUTPUT);
            double dHot = new Parksx().CalculateQout(150, null, cable, 208, ParcableConstants.HEATER_OUTPUT);
            // The colder pipe must get more output, as for a self-regulating cable.
            Assert.True(dCold > dHot, dCold + " W/ft at 50 °F is not above " + dHot + " W/ft at 150 °F");
        }

        [Fact]
        public void XkhEquivalentSteelTemperatureMatchesItsMaximumOutput()
        {
            // The 10 kW XKH cable at 240 V, whose calculator it shares with HPT: the temperature at
            // which it gives its maximum output at 100 °F is 100 °F (the search stops within 0.05 W,
            // some 4 °F on this flat curve).
            typeof(DataStoreFactory).GetField("_DefaultReferenceDataStore", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new Galvinia.Tests.BizLib.FakeDataStore());
            var family = new CableFamily(new CableFamilyModel { CableFamilyID = (int)e_CableFamily.HPT_OJ, IsParallel = true });
            var cable = new Cable(new CableModel { CableNumber = 1 }) { CableFamily = family };
            // The maximum output at 100 °F feeds the reverse search on the next line.
            double dMax = new Parhpt().CalculateQout(100, null, cable, 240, 1);
            // The reverse search should land near 100 °F; a 95 to 105 range allows for the search
            // stopping about 4 °F short.
            Assert.InRange(Parcable.CalcEquivSteelTemp(dMax, 240, 50, cable, null), 95, 105);
        }

        [Fact]
        public void TheCalculationDetailListenerTakesThePhysicsTrace()
        {
            var detail = new System.Text.StringBuilder();
            var listener = new PhysicsStringBuilderTraceListener(detail);
            // The listener joins the global Trace listeners only while the design runs. It is
            // removed in finally so later tests do not write into this builder.
            System.Diagnostics.Trace.Listeners.Add(listener);
            try { new EntrancePhysicsProvider().ProcessDesign(OneSegmentCircuit(1000)); }
            finally { System.Diagnostics.Trace.Listeners.Remove(listener); }

            // The trace names the connection being designed, here C1 from OneSegmentCircuit.
            Assert.Contains("Designing connection C1", detail.ToString());
        }
    }
}
