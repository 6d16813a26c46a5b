/*
 * Builds a project container, exports it and reads it back, checking that nothing is lost or
 * changed on the way. NewContainer builds one circuit with one connection and two segments chained
 * over three nodes, plus a configuration, a panel with one breaker, and design results keyed by
 * IDs. Write turns the container into text through its own WriteXml, and the tests read that text
 * back through ProjectImporter.Import with the transform named by Xslt, or through ImportXml.
 * Other tests serialise one circuit alone with an older version, or call the sync and merge code
 * of the collaboration ProjectContainer, reaching its private members by reflection. Each test
 * builds its own data with fresh Guids, so no state is shared between tests.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Models;
using Xunit;
using Dom = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Tests.ImportExport
{
    public class ProjectImporterTests
    {
        /// <summary>
        /// Passed with the written XML to both Import calls below; the ImportXml test uses no
        /// transform.
        /// </summary>
        private const string Xslt = "ProjectContainerSchemaImport.ForJson.xslt";

        // The document the export writes: the container's own WriteXml, as XmlExporter calls it.
        private static string Write(IProjectContainer container)
        {
            using (var text = new StringWriter())
            {
                // OmitXmlDeclaration makes the returned string start at the container's own
                // element. The inner using disposes the XmlWriter before ToString is read; without
                // that, output still buffered in the writer might not reach the StringWriter.
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    container.WriteXml(writer);
                return text.ToString();
            }
        }

        /// <summary>
        /// Each segment gets one heat sink and one bill-of-materials entry, so these nested
        /// collections are written with content; the special-entries set stays empty. Order 1 also
        /// marks the segment as temperature-sensing, and the tag is built from the order, e.g. HT-2
        /// for order 2.
        /// </summary>
        private static Segment NewSegment(string name, Guid nodeStart, Guid nodeEnd, int order)
        {
            var segment = new Segment
            {
                SegmentID = Guid.NewGuid(), SegmentName = name, SegmentOrder = order, NodeStartID = nodeStart, NodeEndID = nodeEnd,
                PipeTypeID = Guid.NewGuid(), PipeSizeID = Guid.NewGuid(), PipeLength = 12.5,
                PipeTouchingInsulationTypeID = Guid.NewGuid(), PipeTouchingInsulationDimensionID = Guid.NewGuid(),
                InsulationSizeID = 3, WeatherBarrierID = 2, CableID = 17, SafetyFactor = 10, TerminationAllowance = 1.25,
                IsTemperatureSensingSegment = order == 1, Area = "A1", TagNumber = "HT-" + order,
                SegmentHeatSinks = new EntitySet<SegmentHeatSink>(),
                BillOfMaterialsEntries = new EntitySet<BillOfMaterialsEntry>(),
                BillOfMaterialsSpecialEntries = new EntitySet<BillOfMaterialsSpecialEntry>()
            };
            segment.SegmentHeatSinks.Add(new SegmentHeatSink { SegmentHeatSinkID = Guid.NewGuid(), HeatSinkPipePropertyID = Guid.NewGuid(), Quantity = 4, SupportSpacing = 2.5, AllocationMultiplier = 1.5m });
            // SegmentID is copied from the segment built above, so the entry points back at the
            // segment that holds it.
            segment.BillOfMaterialsEntries.Add(new BillOfMaterialsEntry { BillOfMaterialsEntryID = Guid.NewGuid(), SegmentID = segment.SegmentID, ItemNumber = 1, PartNumber = "P-1", Quantity = 2, Unit = "ea" });
            return segment;
        }

        /// <summary>
        /// Every ID that points at a parent is copied from that parent's field, so the written
        /// document stays consistent with the collections each object is added to.
        /// </summary>
        private static ProjectContainer NewContainer()
        {
            // ProjectName holds a quote, a backslash and a line break, which the write must escape
            // and the read restore. WrittenContainerReadsBackEqual checks the name exactly, and
            // also expects Remarks back as the same date-shaped string.
            var project = new Project
            {
                ProjectID = Guid.NewGuid(), ProjectName = "Tank \"A\" \\ line\nsecond", ProjectNumber = "2024-01",
                Remarks = "2020-01-02", LastModified = new DateTime(2024, 3, 4, 5, 6, 7), DateEntered = new DateTime(2024, 1, 2),
                POAmount = 1234.5m, UnitID = 1, CultureID = 1033, ElectricalStandardsAgencyID = 2, AluminumTapeID = 5,
                CircumferentialFixingTapeID = 6, MaxSpiralRatio = 1.5, WarningLabelInterval = 10,
                Circuits = new EntitySet<Circuit>(), Panels = new System.Collections.Generic.List<Panel>()
            };
            // IsTemplate is true here, so CircuitBelowVersion4IsReadWithoutIsTemplate can tell a
            // read-back default of false apart from a value carried over.
            var circuit = new Circuit
            {
                CircuitID = Guid.NewGuid(), ProjectID = project.ProjectID, CircuitName = "C-1", AnalysisTypeID = 1, TemperatureControlTypeID = 2,
                CircuitConfigurationID = 1, CircuitBreakerTypeID = 3, Voltage = 240, MaintenanceTemp = 60, AutoignitionTemp = 200, IsTemplate = true,
                CircuitEquipmentCoordinates = new EntitySet<CircuitEquipmentCoordinate>(), CircuitReferenceDrawings = new EntitySet<CircuitReferenceDrawing>(),
                Connections = new EntitySet<Connection>()
            };
            var connection = new Connection
            {
                ConnectionID = Guid.NewGuid(), CircuitID = circuit.CircuitID, ConnectionName = "X-1", IsParallelHeater = true, CableFamilyID = 4,
                InstallationMethodID = 1, MaxExposureTemp = 150, MaxIntermittentExposure = 180, MinAmbientTemp = -20, MaxAmbientTemp = 40,
                ChemicalExposureID = 1, Wind = 20, Segments = new EntitySet<Segment>(),
                ConnectionDefaultComponent = new DefaultComponent { DefaultComponentID = Guid.NewGuid(), SensorID = Guid.NewGuid() },
                ConnectionComponent = new ConnectionComponent { CatalogPartSensorID = Guid.NewGuid(), ComponentControlTypeSelectionID = 2, ConnectionComponentTags_ConnectionComponentID = new EntitySet<ConnectionComponentTag>() }
            };
            // The component is built inside the connection's initializer, where the connection
            // variable can't yet be used, so its ConnectionID can only be set here.
            connection.ConnectionComponent.ConnectionID = connection.ConnectionID;
            // Three nodes for two segments: S-1 runs from nodes[0] to nodes[1] and S-2 from
            // nodes[1] to nodes[2], so the middle node is shared. The enum test changes only that
            // middle node.
            Guid[] nodes = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            connection.Segments.Add(NewSegment("S-1", nodes[0], nodes[1], 1));
            connection.Segments.Add(NewSegment("S-2", nodes[1], nodes[2], 2));
            circuit.Connections.Add(connection);
            project.Circuits.Add(circuit);
            project.ProjectConfiguration = new ProjectConfiguration { ProjectID = project.ProjectID };
            project.ProjectConfiguration.ProjectDefaultTagNames.Add(new ProjectDefaultTagName { ProjectDefaultTagNameID = Guid.NewGuid(), ProjectID = project.ProjectID, DefaultTagFieldID = 2, DefaultTagFormat = "{0}-HT" });
            project.ProjectConfiguration.CustomBomEntries.Add(new BillOfMaterialsCustomEntry { BillOfMaterialsCustomEntryID = Guid.NewGuid(), PartNumber = "C-9", Unit = "m" });
            var breaker = new Breaker { BreakerID = Guid.NewGuid(), BreakerNumber = "1", BreakerPhaseTypeID = 1, SpaceNumber = 2,
                DesignHeaterSetBreakers_BreakerID = new System.Collections.Generic.List<DesignHeaterSetBreaker>(), ExternalLoadCircuitBreakers_BreakerID = new System.Collections.Generic.List<ExternalLoadCircuitBreaker>(),
                DesignCircuitBreakers_BreakerID = new System.Collections.Generic.List<DesignCircuitBreaker> { new DesignCircuitBreaker { DesignCircuitBreakerID = Guid.NewGuid(), DesignCircuitID = circuit.CircuitID } } };
            // As with the connection component, the nested DesignCircuitBreaker can't refer to the
            // breaker inside its initializer, so it gets the breaker's ID afterwards. Its
            // DesignCircuitID ties the breaker to the circuit.
            breaker.DesignCircuitBreakers_BreakerID[0].BreakerID = breaker.BreakerID;
            project.Panels.Add(new Panel { PanelID = Guid.NewGuid(), ProjectID = project.ProjectID, Name = "P-1", LastModified = project.LastModified, MainBreakerSize = 100,
                Breakers = new System.Collections.Generic.List<Breaker> { breaker } });

            var container = new ProjectContainer { Project = project };
            // Every node starts with NodeTypeID 1; the enum test expects the two nodes it leaves
            // alone to read back as e_NodeType.Power.
            container.Nodes.AddRange(nodes.Select(n => new Node { NodeID = n, NodeTypeID = 1, XLocation = 1.5 }));
            // The design results live in the container, not in the circuit, and are linked to it
            // only by CircuitID.
            container.DesignCircuits.Add(new DesignCircuit { CircuitID = circuit.CircuitID, DesignStatusID = 1, CircuitOperatingLoad = 3.25 });
            return container;
        }

        [Fact]
        public void WrittenContainerReadsBackEqual()
        {
            ProjectContainer container = NewContainer();
            string xml = Write(container);

            IProjectContainer imported = new ProjectImporter().Import(xml, Xslt);

            // The imported container is written again and must match the first text character for
            // character. Any field the import drops or changes fails this check, and so does a
            // change in segment order.
            Assert.Equal(xml, Write(imported));
            // Single also fails if the import produced more than one circuit or connection.
            var segments = imported.Project.Circuits.Single().Connections.Single().Segments;
            Assert.Equal(new[] { "S-1", "S-2" }, segments.Select(s => s.SegmentName));
            Assert.Equal(container.Project.ProjectName, imported.Project.ProjectName);
            Assert.Equal("2020-01-02", imported.Project.Remarks);
        }

        // Enum fields travel as their values: a value whose enum had several names for it (the
        // cable-family, node-type, control and status names) reads back as the same member.
        [Fact]
        public void EnumValuesReadBackAsTheSameMembers()
        {
            // Each field below is set from a named enum member, and each is read back and cast to
            // the same enum. The test passes as long as the stored number comes back unchanged.
            ProjectContainer container = NewContainer();
            Project project = container.Project;
            project.ElectricalStandardsAgencyID = (int)e_ElectricalStandardsAgency.IEC_IECEx;
            project.AluminumTapeID = (int)e_AluminumTape.AL30H_Only;
            Circuit circuit = project.Circuits.Single();
            circuit.AnalysisTypeID = (int)e_AnalysisType.HeatUp;
            circuit.TemperatureControlTypeID = (int)e_TemperatureControl.ControlLimitedDesign;
            circuit.CircuitConfigurationID = (int)e_CircuitConfiguration.ThreePhaseWye;
            Connection connection = circuit.Connections.Single();
            connection.CableFamilyID = (int)e_CableFamily.HTEK_3C_BN;
            connection.InstallationMethodID = (int)e_InstallationMethod.AluminumTape;
            connection.ChemicalExposureID = (int)e_ChemicalExposure.Organics;
            connection.ConnectionComponent.ComponentControlTypeSelectionID = (int)e_ComponentControlTypeSelection.MechanicalThermostat;
            foreach (Segment segment in connection.Segments)
                segment.InsulationSizeID = (int)e_InsulationSize.UserDefined;
            // Only the middle node changes, so the expected node types in list order are Power,
            // TSplice, Power.
            container.Nodes[1].NodeTypeID = (int)e_NodeType.TSplice;
            container.DesignCircuits.Single().DesignStatusID = (int)e_CircuitDesignStatus.DesignInvalidated;
            project.ProjectConfiguration.ProjectDefaultTagNames.Single().DefaultTagFieldID = (int)e_DefaultTagField.Thermostat;

            IProjectContainer imported = new ProjectImporter().Import(Write(container), Xslt);

            Project readProject = imported.Project;
            Circuit readCircuit = readProject.Circuits.Single();
            Connection readConnection = readCircuit.Connections.Single();
            Assert.Equal(e_ElectricalStandardsAgency.IEC_IECEx, (e_ElectricalStandardsAgency)readProject.ElectricalStandardsAgencyID);
            Assert.Equal(e_AluminumTape.AL30H_Only, (e_AluminumTape)readProject.AluminumTapeID);
            Assert.Equal(e_AnalysisType.HeatUp, (e_AnalysisType)readCircuit.AnalysisTypeID);
            Assert.Equal(e_TemperatureControl.ControlLimitedDesign, (e_TemperatureControl)readCircuit.TemperatureControlTypeID);
            Assert.Equal(e_CircuitConfiguration.ThreePhaseWye, (e_CircuitConfiguration)readCircuit.CircuitConfigurationID);
            Assert.Equal(e_CableFamily.HTEK_3C_BN, (e_CableFamily?)readConnection.CableFamilyID);
            Assert.Equal(e_InstallationMethod.AluminumTape, (e_InstallationMethod)readConnection.InstallationMethodID);
            Assert.Equal(e_ChemicalExposure.Organics, (e_ChemicalExposure)readConnection.ChemicalExposureID);
            Assert.Equal(e_ComponentControlTypeSelection.MechanicalThermostat, (e_ComponentControlTypeSelection?)readConnection.ConnectionComponent.ComponentControlTypeSelectionID);
            Assert.All(readConnection.Segments, s => Assert.Equal(e_InsulationSize.UserDefined, (e_InsulationSize)s.InsulationSizeID));
            // Node types are compared as numbers in list order, so this also checks that the
            // import keeps the order of the nodes.
            Assert.Equal(new[] { e_NodeType.Power, e_NodeType.TSplice, e_NodeType.Power }.Select(t => (int)t), imported.Nodes.Select(n => n.NodeTypeID));
            Assert.Equal(e_CircuitDesignStatus.DesignInvalidated, (e_CircuitDesignStatus)imported.DesignCircuits.Single().DesignStatusID);
            Assert.Equal(e_DefaultTagField.Thermostat, (e_DefaultTagField)readProject.ProjectConfiguration.ProjectDefaultTagNames.Single().DefaultTagFieldID);
        }

        [Fact]
        public void CircuitBelowVersion4IsReadWithoutIsTemplate()
        {
            // Clearing the connections leaves only circuit-level elements in the serialised text.
            Circuit circuit = NewContainer().Project.Circuits.Single();
            circuit.Connections.Clear();
            var document = new XmlDocument();
            // The circuit is serialised on its own, and the XML is then edited to look like an
            // older file: ver under base is set to 3 and the IsTemplate element is removed.
            // SelectSingleNode returns null when nothing matches, so the next line would throw if
            // either element were missing.
            document.LoadXml(GenericSerializer.Serialize(circuit));
            document.SelectSingleNode("//base/ver").InnerText = "3";
            XmlNode isTemplate = document.SelectSingleNode("//circuit/IsTemplate");
            isTemplate.ParentNode.RemoveChild(isTemplate);

            Circuit read = GenericSerializer.Deserialize<Circuit>(document.OuterXml);

            Assert.Equal(3, read.ver);
            // The source circuit had IsTemplate true, so false here shows that the value came from
            // the missing element and not from the original object.
            Assert.False(read.IsTemplate);
            Assert.Equal(circuit.CircuitName, read.CircuitName);
            Assert.Equal(circuit.AutoignitionTemp, read.AutoignitionTemp);
        }

        // Import File reads a project whose circuit has no connection yet.
        [Fact]
        public void CircuitWithoutConnectionsImports()
        {
            ProjectContainer container = NewContainer();
            // With the connections cleared, the written circuit has no connection elements; the
            // import must give an empty collection and not fail.
            container.Project.Circuits.Single().Connections.Clear();
            var document = new XmlDocument();
            document.LoadXml(Write(container));

            // ImportXml on a new container takes the parsed document as it is, with no transform
            // name given.
            IProjectContainer imported = new ProjectContainer().ImportXml(document);

            Assert.Equal("C-1", imported.Project.Circuits.Single().CircuitName);
            Assert.Empty(imported.Project.Circuits.Single().Connections);
        }

        // A circuit changed both here and on the server is kept twice by the sync: the local copy
        // gets new IDs and takes its design results along under them.
        [Fact]
        public void ConflictingCircuitCopyKeepsItsDesignResultsUnderTheNewIDs()
        {
            ProjectContainer container = NewContainer();
            Circuit circuit = container.Project.Circuits.Single();
            Guid originalID = circuit.CircuitID;
            Connection connection = circuit.Connections.Single();
            // Design results for the connection and for each segment are added under the original
            // IDs; after the copy they are expected to follow the new IDs.
            container.DesignConnections.Add(new DesignConnection { ConnectionID = connection.ConnectionID });
            container.DesignSegments.AddRange(connection.Segments.Select(s => new DesignSegment { SegmentID = s.SegmentID, HeatLoss = 12.5 }));
            // The source lists the circuit's original ID among its owners; the target starts with
            // an empty project and no owners.
            var source = new ProjectContainerSync { Container = container, Owners = new System.Collections.Generic.List<EntityOwner> { new EntityOwner { ID = originalID } } };
            var target = new ProjectContainerSync
            {
                Container = new ProjectContainer { Project = new Project { Circuits = new EntitySet<Circuit>() } },
                Owners = new System.Collections.Generic.List<EntityOwner>()
            };
            EntitySync<Circuit> local = source.GetCircuit(originalID);
            // With IsConflict set, the test expects AddCircuit to put the circuit into the target
            // under a new ID.
            local.Entity.IsConflict = true;

            target.AddCircuit(local, source);

            Circuit copy = target.Container.Project.Circuits.Single();
            Assert.NotEqual(originalID, copy.CircuitID);
            // Assert.Single also checks that exactly one design circuit and one design connection
            // were copied. The segment results are compared in segment order.
            Assert.Equal(copy.CircuitID, Assert.Single(target.Container.DesignCircuits).CircuitID);
            Assert.Equal(copy.Connections.Single().ConnectionID, Assert.Single(target.Container.DesignConnections).ConnectionID);
            Assert.Equal(copy.Connections.Single().Segments.Select(s => s.SegmentID), target.Container.DesignSegments.Select(d => d.SegmentID));
        }

        // The merge import of a connection into the stored one, both holding the same usage
        // marking on their MIQ specification.
        [Fact]
        public void MergedConnectionKeepsItsExistingUsageMarkingOnce()
        {
            var marking = new Dom.MIQUsageMarking { MIQUsageMarkingID = 1 };
            Guid id = Guid.NewGuid();
            // Called twice, so the imported and the stored connection are separate objects with
            // the same ID and the same shared marking; only the link records' own IDs differ.
            Dom.Connection NewConnection()
            {
                var connection = new Dom.Connection { ConnectionID = id };
                // The specification is attached only by setting its Connection, yet the assert
                // reads it through stored.ConnectionMIQSpecification, so setting Connection has to
                // link the two both ways.
                var specification = new Dom.ConnectionMIQSpecification { Connection = connection };
                specification.ConnectionMIQUsageMarkings.Add(new Dom.ConnectionMIQUsageMarking { ConnectionMIQUsageMarkingID = Guid.NewGuid(), MIQUsageMarking = marking, ConnectionID = id });
                return connection;
            }
            Dom.Connection stored = NewConnection();

            // The private method is invoked on a ProjectContainer built with three nulls, imported
            // connection first and stored one second. Any exception it throws comes back wrapped
            // in TargetInvocationException.
            typeof(Galvinia.Common.BizLib.Collaboration.ProjectContainer).GetMethod("ImportConnectionMIQSpecification", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Galvinia.Common.BizLib.Collaboration.ProjectContainer(null, null, null), new object[] { NewConnection(), stored });

            // One link afterwards means the imported copy of the same marking was not added a
            // second time.
            Assert.Single(stored.ConnectionMIQSpecification.ConnectionMIQUsageMarkings);
        }

        [Fact]
        public void MergedSegmentWhoseNameIsTakenIsAddedUnderTheNameTheUserGives()
        {
            var stored = new Dom.Connection { ConnectionID = Guid.NewGuid() };
            var existing = new Dom.Segment { SegmentID = Guid.NewGuid(), SegmentName = "Segment 1" };
            stored.Segments.Add(existing);
            var imported = new Dom.Segment { SegmentID = Guid.NewGuid(), SegmentName = "Segment 1" };
            // ImportSegments runs on a container whose private m_ImportedSegments is set, through
            // reflection, to an empty dictionary from Guid to segment.
            var container = new Galvinia.Common.BizLib.Collaboration.ProjectContainer(null, null, null);
            typeof(Galvinia.Common.BizLib.Collaboration.ProjectContainer).GetField("m_ImportedSegments", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(container, new System.Collections.Generic.Dictionary<Guid, Dom.Segment>());
            // The import dialog's answer to a name already used: import under the name typed.
            Galvinia.Common.Base.UserQueries.Conflict.QueryUserForConflict rename = (Galvinia.Common.Base.UserQueries.Conflict.e_ConflictType type, Type objectType, string current, System.Collections.Generic.IList<string> names, ref string name) =>
            {
                // name is passed by ref, so this assignment is how the new name reaches the
                // caller.
                name = "Segment 2";
                return Galvinia.Common.Base.UserQueries.Conflict.e_ConflictResolutionType.Rename;
            };

            // The list holds the stored segment itself and a new one with the same name. The
            // stored segment is expected once, followed by the imported one under Segment 2.
            typeof(Galvinia.Common.BizLib.Collaboration.ProjectContainer).GetMethod("ImportSegments", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(container, new object[] { stored, new System.Collections.Generic.List<Dom.Segment> { existing, imported }, rename });

            Assert.Equal(new[] { "Segment 1", "Segment 2" }, stored.Segments.Select(s => s.SegmentName));
        }
    }
}
