using System;
using System.Linq;
using System.Reflection;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Tests.BizLib
{
    /// <summary>
    /// The reference rows the system defaults read, and a metric project using them. The store
    /// also becomes the default reference store, as the newest store does in the application, so
    /// the tests using it run one at a time.
    /// </summary>
    internal static class BizLibFixture
    {
        public const string Collection = "BizLib default reference store";

        public static FakeDataStore NewStore()
        {
            var store = new FakeDataStore();
            typeof(DataStoreFactory).GetField("_DefaultReferenceDataStore", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store);
            var unit = new Unit { UnitID = (int)e_Unit.None, PipeMetric = true, InsulationMetric = true, TemperatureMetric = true, GeneralMetric = true };
            store.Table<Unit>().Add(unit);

            store.Table<AnalysisType>().Add(new AnalysisType { AnalysisTypeID = (int)e_AnalysisType.NoCalculation });
            store.Table<CircuitBreakerType>().Add(new CircuitBreakerType { CircuitBreakerTypeID = (int)e_CircuitBreakerType.KCPS });
            store.Table<CircuitConfiguration>().Add(new CircuitConfiguration { CircuitConfigurationID = 1 });
            store.Table<TemperatureControlType>().Add(new TemperatureControlType { TemperatureControlTypeID = (int)e_TemperatureControl.ThermostatHighLimit });
            store.Table<ChemicalExposure>().Add(new ChemicalExposure { ChemicalExposureID = (int)e_ChemicalExposure.SomeSplashing });
            store.Table<InstallationMethod>().Add(new InstallationMethod(new InstallationMethodModel { InstallationMethodID = (int)e_InstallationMethod.ChannelUnderPipeNoInsulation }));
            store.Table<InsulationSize>().Add(new InsulationSize(new InsulationSizeModel { InsulationSizeID = (int)e_InsulationSize.None }));
            store.Table<WeatherBarrier>().Add(new WeatherBarrier { WeatherBarrierID = (int)e_WeatherBarrier.NoHeatLoss });
            foreach (var nodeType in new[] { e_NodeType.Power, e_NodeType.End, e_NodeType.Splice, e_NodeType.TSplice, e_NodeType.Loop, e_NodeType.LoopEndPoint })
            {
                store.Table<NodeType>().Add(new NodeType { NodeTypeID = (int)nodeType });
            }

            var pipeType = new PipeType { PipeTypeName = "CS-Std-M", Unit = unit };
            new PipeSize { NominalDiameter = 50, ActualOuterDiameter = 60.3, ActualInnerDiameter = 52.5, PipeType = pipeType };
            new PipeSize { NominalDiameter = 80, ActualOuterDiameter = 88.9, ActualInnerDiameter = 77.9, PipeType = pipeType };
            store.Table<PipeType>().Add(pipeType);

            var insulationType = new InsulationType { InsulationTypeName = "MF", Unit = unit };
            foreach (var size in new[] { 60.3, 88.9 })
            {
                foreach (var thickness in new[] { 25.0, 50.0 })
                {
                    new InsulationDimension { NominalInsulationSize = size, Thickness = thickness, ActualInnerDiameter = size, ActualOuterDiameter = size + 2 * thickness, InsulationType = insulationType };
                }
            }
            store.Table<InsulationType>().Add(insulationType);
            return store;
        }

        public static Project NewProject(FakeDataStore store)
        {
            var agency = new ElectricalStandardsAgency { ElectricalStandardsAgencyID = (int)e_ElectricalStandardsAgency.NEC_Divisions };
            agency.ElectricalStandardsClasses.Add(new ElectricalStandardsClass { IsOrdinary = true, ClassName = "Ordinary" });
            var project = new Project
            {
                ProjectID = Guid.NewGuid(),
                ProjectName = "Test",
                Unit = store.Units.Single(),
                ElectricalStandardsAgency = agency,
                ProjectConfiguration = new ProjectConfiguration(),
                DefaultTerminationAllowance = 1,
            };
            store.Project = project;
            return project;
        }

        /// <summary>
        /// A circuit in the project with one connection and one segment from a power node to an end.
        /// </summary>
        public static Circuit NewCircuit(FakeDataStore store, Project project, User user)
        {
            var circuit = project.AddCircuit(store, user: user);
            circuit.CircuitName = "C1";
            project.Circuits.Add(circuit);
            var connection = circuit.AddConnection(store, true, false);
            var segment = connection.AddSegment(store, Node.GetNewNodeOfNodeType(e_NodeType.Power, store), Node.GetNewNodeOfNodeType(e_NodeType.End, store), pipeLength: 25);
            segment.SegmentName = "S1";
            segment.SegmentOrder = 1;
            return circuit;
        }
    }
}
