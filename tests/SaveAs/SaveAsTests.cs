/*
 * Checks that copying a project gives new IDs, keeps each child linked to its new parent and makes
 * the copying user the owner. Each copy test builds a project, circuit, connection and segment in
 * memory and copies it with Dto.Project.Copy. UnitOfWork.GetCopy then stores the copy, and
 * GetProjectAsJson reads it back as a data-layer Project. Two mapping tests send a standards group
 * and a certification to their DTOs and back. The last three tests check that GenericSerializer
 * reads back a saved file, that a failed save leaves the earlier file in place, and that repeated
 * XML reads load no new assemblies.
 */
using System;
using System.IO;
using System.Xml;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.API.Infrastructure;
using Newtonsoft.Json;
using Xunit;
using Dto = Galvinia.CompuTrace.API.DTO;
using Data = Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.Tests.SaveAs
{
    public class SaveAsTests
    {
        [Fact]
        public void ACopyThroughUnitOfWorkHasNewIDsAndTheCurrentUserAsOwner()
        {
            // owner holds the source project and its circuit; me makes the copy, and the copy's
            // sole owner must be me.
            var owner = new User { UserID = Guid.NewGuid() };
            var me = new User { UserID = Guid.NewGuid() };
            // One unit is shared by the project, the pipe type and the insulation type.
            var unit = new Unit { UnitID = 1, GeneralMetric = true };
            // An object initializer assigns in the order written, so change events are off before
            // any other property is set.
            var project = new Project
            {
                PropertyChangeEventsEnabled = false, ProjectID = Guid.NewGuid(), ProjectName = "Plant", ProjectNumber = "12", Unit = unit,
                ElectricalStandardsAgency = new ElectricalStandardsAgency { ElectricalStandardsAgencyID = 1, ElectricalStandardsClassificationType = new ElectricalStandardsClassificationType() },
            };
            // The owner record points back at the project that holds it.
            project.ProjectOwner = new ProjectOwner { Project = project, User = owner };
            var circuit = new Circuit
            {
                PropertyChangeEventsEnabled = false, CircuitID = Guid.NewGuid(), Name = "C1", Project = project,
                CircuitConfiguration = new CircuitConfiguration { CircuitConfigurationID = 1 }, AnalysisType = new AnalysisType { AnalysisTypeID = 1 },
                TemperatureControlType = new TemperatureControlType { TemperatureControlTypeID = 1 }, TClass = new TClass(),
            };
            project.Circuits.Add(circuit);
            // The circuit already has a CircuitOwner object; the test fills that object in rather
            // than replacing it.
            circuit.CircuitOwner.Circuit = circuit;
            circuit.CircuitOwner.User = owner;
            var cableFamily = new CableFamily();
            new Cable { CableFamily = cableFamily };
            var connection = new Connection
            {
                PropertyChangeEventsEnabled = false, ConnectionID = Guid.NewGuid(), Circuit = circuit,
                ChemicalExposure = new ChemicalExposure { ChemicalExposureID = 1 }, CableFamily = cableFamily, InstallationMethod = new InstallationMethod(),
                MaxIntermittentExposure = 100, StartUpAmbientTemp = -20, Wind = 10,
            };
            // The segment below is never added to connection.Segments; the test expects the copy
            // to find it through its Connection link alone.
            circuit.Connections.Add(connection);
            var pipeType = new PipeType { PipeTypeName = "CS", Unit = unit };
            var insulationType = new InsulationType { InsulationTypeName = "MF", Unit = unit };
            // The start node is a power node and the end node an end node.
            var segment = new Segment
            {
                PropertyChangeEventsEnabled = false, SegmentID = Guid.NewGuid(), Connection = connection, PipeLength = 10, ConstructionAllowance = 0,
                PipeType = pipeType, PipeSize = new PipeSize { PipeType = pipeType }, WeatherBarrier = new WeatherBarrier(), InsulationSize = new InsulationSize(),
                NodeStart = new Node { NodeID = Guid.NewGuid(), NodeType = new NodeType { NodeTypeID = (int)e_NodeType.Power } },
                NodeEnd = new Node { NodeID = Guid.NewGuid(), NodeType = new NodeType { NodeTypeID = (int)e_NodeType.End } },
                PipeTouchingInsulationType = insulationType, PipeTouchingInsulationDimension = new InsulationDimension { InsulationType = insulationType },
            };

            // The shared instance repository is cleared before the copy is built.
            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            var copy = new Dto.Project(new DomainReferenceRepository()).Copy(project, me);
            var unitOfWork = new UnitOfWork("Server=unused");
            // GetCopy takes the DTO copy, the new name, the source owner's ID and the copying
            // user's ID. Its result goes to GetProjectAsJson, and that JSON is read into the
            // data-layer Project.
            var read = JsonConvert.DeserializeObject<Data.Project>(unitOfWork.GetProjectAsJson(unitOfWork.GetCopy(copy, "Plant copy", owner.UserID, me.UserID)));

            Assert.Equal("Plant copy", read.ProjectName);
            // Each level must get a fresh ID, while each child's parent key must match the new
            // parent's ID.
            Assert.NotEqual(project.ProjectID, read.ProjectID);
            Assert.Equal(me.UserID, Assert.Single(read.ProjectOwners).UserID);
            var readCircuit = Assert.Single(read.Circuits);
            Assert.NotEqual(circuit.CircuitID, readCircuit.CircuitID);
            Assert.Equal(read.ProjectID, readCircuit.ProjectID);
            var readConnection = Assert.Single(readCircuit.Connections);
            Assert.NotEqual(connection.ConnectionID, readConnection.ConnectionID);
            // The source connection has no components, yet the stored copy must hold exactly one,
            // keyed to the new connection.
            Assert.Equal(readConnection.ConnectionID, Assert.Single(readConnection.ConnectionComponents).ConnectionID);
            var readSegment = Assert.Single(readConnection.Segments);
            Assert.NotEqual(segment.SegmentID, readSegment.SegmentID);
            Assert.Equal(readConnection.ConnectionID, readSegment.ConnectionID);
        }

        /// <summary>
        /// Same graph as the test above, except that the segment's construction allowance is null
        /// instead of 0.
        /// </summary>
        [Fact]
        public void ACopyKeepsASegmentWithoutConstructionAllowance()
        {
            var owner = new User { UserID = Guid.NewGuid() };
            var me = new User { UserID = Guid.NewGuid() };
            var unit = new Unit { UnitID = 1, GeneralMetric = true };
            var project = new Project
            {
                PropertyChangeEventsEnabled = false, ProjectID = Guid.NewGuid(), ProjectName = "Plant", ProjectNumber = "12", Unit = unit,
                ElectricalStandardsAgency = new ElectricalStandardsAgency { ElectricalStandardsAgencyID = 1, ElectricalStandardsClassificationType = new ElectricalStandardsClassificationType() },
            };
            project.ProjectOwner = new ProjectOwner { Project = project, User = owner };
            var circuit = new Circuit
            {
                PropertyChangeEventsEnabled = false, CircuitID = Guid.NewGuid(), Name = "C1", Project = project,
                CircuitConfiguration = new CircuitConfiguration { CircuitConfigurationID = 1 }, AnalysisType = new AnalysisType { AnalysisTypeID = 1 },
                TemperatureControlType = new TemperatureControlType { TemperatureControlTypeID = 1 }, TClass = new TClass(),
            };
            project.Circuits.Add(circuit);
            circuit.CircuitOwner.Circuit = circuit;
            circuit.CircuitOwner.User = owner;
            var cableFamily = new CableFamily();
            new Cable { CableFamily = cableFamily };
            var connection = new Connection
            {
                PropertyChangeEventsEnabled = false, ConnectionID = Guid.NewGuid(), Circuit = circuit,
                ChemicalExposure = new ChemicalExposure { ChemicalExposureID = 1 }, CableFamily = cableFamily, InstallationMethod = new InstallationMethod(),
                MaxIntermittentExposure = 100, StartUpAmbientTemp = -20, Wind = 10,
            };
            circuit.Connections.Add(connection);
            var pipeType = new PipeType { PipeTypeName = "CS", Unit = unit };
            var insulationType = new InsulationType { InsulationTypeName = "MF", Unit = unit };
            new Segment
            {
                // A null ConstructionAllowance is the case under test.
                PropertyChangeEventsEnabled = false, SegmentID = Guid.NewGuid(), Connection = connection, PipeLength = 10, ConstructionAllowance = null,
                PipeType = pipeType, PipeSize = new PipeSize { PipeType = pipeType }, WeatherBarrier = new WeatherBarrier(), InsulationSize = new InsulationSize(),
                NodeStart = new Node { NodeID = Guid.NewGuid(), NodeType = new NodeType { NodeTypeID = (int)e_NodeType.Power } },
                NodeEnd = new Node { NodeID = Guid.NewGuid(), NodeType = new NodeType { NodeTypeID = (int)e_NodeType.End } },
                PipeTouchingInsulationType = insulationType, PipeTouchingInsulationDimension = new InsulationDimension { InsulationType = insulationType },
            };

            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            var copy = new Dto.Project(new DomainReferenceRepository()).Copy(project, me);
            var unitOfWork = new UnitOfWork("Server=unused");
            var read = JsonConvert.DeserializeObject<Data.Project>(unitOfWork.GetProjectAsJson(unitOfWork.GetCopy(copy, "Plant copy", owner.UserID, me.UserID)));

            var readSegment = Assert.Single(Assert.Single(Assert.Single(read.Circuits).Connections).Segments);
            // The null allowance comes back as 0, and the segment itself is still copied.
            Assert.Equal(0, readSegment.ConstructionAllowance);
        }

        [Fact]
        public void AStandardsGroupMappedToItsDtoAndBackKeepsItsCableFamilyCompatibilities()
        {
            // Group 3 carries one compatibility, ID 7, which links certification 2 to this group.
            var group = new ElectricalStandardsGroup { ElectricalStandardsGroupID = 3, GroupName = "IIC",
                ElectricalStandardsClass = new ElectricalStandardsClass { ElectricalStandardsClassID = 1, ClassName = "I", ElectricalStandardsAgency = new ElectricalStandardsAgency { ElectricalStandardsAgencyID = 1, ElectricalStandardsClassificationType = new ElectricalStandardsClassificationType() } } };
            group.CableFamilyCertificationCompatibilities.Add(new CableFamilyCertificationCompatibility { CableFamilyCertificationCompatibilityID = 7, CableFamilyCertificationID = 2, ElectricalStandardsGroupID = 3 });

            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            new Dto.Project(new DomainReferenceRepository());
            var dto = new Dto.ElectricalStandardsGroup().Map(group);
            // Clearing again between the two directions means the reverse map starts without the
            // instances the forward map kept.
            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            var mapped = dto.Map();

            // The compatibility must survive both directions with its ID of 7.
            Assert.Equal(7, Assert.Single(mapped.CableFamilyCertificationCompatibilities).CableFamilyCertificationCompatibilityID);
        }

        [Fact]
        public void ACertificationMappedToItsDtoAndBackKeepsItsCompatibilities()
        {
            // The compatibility points back at certification 2 and onward to group 3.
            var certification = new CableFamilyCertification { CableFamilyCertificationID = 2, CableFamilyID = 1, CatalogNumberFormat = "{0}" };
            certification.CableFamilyCertificationCompatibilities.Add(new CableFamilyCertificationCompatibility { CableFamilyCertificationCompatibilityID = 7, CableFamilyCertificationID = 2, ElectricalStandardsGroupID = 3 });

            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            new Dto.Project(new DomainReferenceRepository());
            var dto = new Dto.CableFamilyCertification().Map(certification);
            Galvinia.Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
            var mapped = dto.Map();

            Assert.Equal(7, Assert.Single(mapped.CableFamilyCertificationCompatibilities).CableFamilyCertificationCompatibilityID);
        }

        /// <summary>
        /// A public class with public read-write properties, so the XML serializer can write and
        /// read it.
        /// </summary>
        public class Setting
        {
            public string Name { get; set; }
            public int Value { get; set; }
        }

        [Fact]
        public void AnObjectSavedAsXmlReadsBackFromTheFile()
        {
            // A new GUID file name keeps test runs from writing to the same file.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            GenericSerializer.SaveAs(new Setting { Name = "Plant", Value = 12 }, path);

            var read = (Setting)GenericSerializer.DeserializeObjectFromXmlFile(path, typeof(Setting));

            // Comparing two arrays checks both properties in one assertion.
            Assert.Equal(new object[] { "Plant", 12 }, new object[] { read.Name, read.Value });
        }

        [Fact]
        public void ASaveThatFailsKeepsTheFileSavedBefore()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // This first save writes a good file that the failing save must leave in place.
            GenericSerializer.SaveAs(new Setting { Name = "Plant", Value = 12 }, path);

            // Saved as an object, a Setting is a type the serializer was not told of, so it throws.
            Assert.Throws<InvalidOperationException>(() => GenericSerializer.SaveAs<object>(new Setting { Name = "Unit", Value = 3 }, path));

            // The name from the first save still reads back after the failed save.
            Assert.Equal("Plant", ((Setting)GenericSerializer.DeserializeObjectFromXmlFile(path, typeof(Setting))).Name);
        }

        [Fact]
        public void ASettingReadAgainFromXmlBuildsNoNewSerializer()
        {
            // The XML gives no Value element, so only Name is checked.
            Func<Setting> read = () => { using (var reader = XmlReader.Create(new StringReader("<Setting><Name>Plant</Name></Setting>"))) return reader.Deserialize<Setting>(); };
            // The first read runs before counting, so anything loaded while building the
            // serializer is already in the count.
            read();
            int loaded = AppDomain.CurrentDomain.GetAssemblies().Length;

            for (int i = 0; i < 3; i++) Assert.Equal("Plant", read().Name);

            // An equal assembly count after three more reads shows that no new serializer assembly
            // was generated.
            Assert.Equal(loaded, AppDomain.CurrentDomain.GetAssemblies().Length);
        }
    }
}
