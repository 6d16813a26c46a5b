/*
 * Each test gets a new instance, so the constructor commits a whole project through
 * AddProjectCommand without a transaction, and Dispose removes it again row by row, children
 * before the rows they point at. The tests build Read, Update, Add and Delete commands from a
 * single parent object of that graph, run them on the same open connection and compare the rows
 * they get with the graph the constructor built. Index 1 picks the second item: Panels[1] is P2,
 * Circuits[1] is C2 and Segments[1] is S2. Two tests also write, one inside a transaction that is
 * rolled back and one committing a bill of materials entry that Dispose deletes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.CompuTraceRepository
{
    /// <summary>The Read commands built from their parent alone (no criteria), on a project added to the client database
    /// the tool creates: two panels with breakers, two designed circuits linked to them, and a connection whose two
    /// segments each carry one reference and whose design segments are each linked to one MIQ heater. The Read commands take
    /// no transaction, so the rows are committed and deleted again after each test.</summary>
    [Collection("Database")]
    public class ReadCommandParentSourceTests : IDisposable
    {
        /// <summary>
        /// One open connection per test instance, closed as the last step of Dispose.
        /// </summary>
        readonly SqlConnection c;
        /// <summary>
        /// The inserted graph; Dispose walks it to know which rows to delete.
        /// </summary>
        readonly Project project;

        public ReadCommandParentSourceTests(DatabaseFixture fixture)
        {
            c = fixture.Open("CompuTrace");
            // Takes the key of some existing row: First<int>("Culture") runs SELECT TOP 1
            // [CultureID] FROM [Culture]. With no ORDER BY the row is whichever the server
            // returns, and no test compares these keys.
            T First<T>(string table) => c.ExecuteScalar<T>("SELECT TOP 1 [" + table + "ID] FROM [" + table + "]");
            project = new Project
            {
                ProjectID = Guid.NewGuid(), ProjectName = "Plant", ProjectNumber = "P-1", LastModified = DateTime.Now, DateEntered = DateTime.Now, UnitID = 1,
                WarningLabelInterval = 10, MaxSpiralRatio = 1, CircumferentialFixingTapeID = First<int>("CircumferentialFixingTape"), AluminumTapeID = First<int>("AluminumTape"),
                ElectricalStandardsAgencyID = First<int>("ElectricalStandardsAgency"), CultureID = First<int>("Culture"),
            };
            // n = 1 gives circuit C1 and panel P1 with one breaker; n = 2 gives C2 and P2 with two
            // breakers. Every breaker links to its own panel's circuit, so there are three
            // breakers and three links in all.
            for (int n = 1; n <= 2; n++)
            {
                var circuit = new Circuit
                {
                    CircuitID = Guid.NewGuid(), ProjectID = project.ProjectID, CircuitName = "C" + n, CircuitOrder = n, AnalysisTypeID = First<int>("AnalysisType"),
                    CircuitConfigurationID = First<int>("CircuitConfiguration"), Voltage = 120, CircuitBreakerSize = 20, CircuitBreakerTypeID = First<int>("CircuitBreakerType"),
                    TemperatureControlTypeID = First<int>("TemperatureControlType"), MaintenanceTemp = 10, LastModified = DateTime.Now,
                };
                // Only the circuit's ID is set on the design circuit; Dispose removes design
                // circuits by that CircuitID.
                circuit.DesignCircuits.Add(new DesignCircuit { CircuitID = circuit.CircuitID });
                project.Circuits.Add(circuit);
                // Panel n has n breakers, each linked to circuit n.
                var panel = new Panel { PanelID = Guid.NewGuid(), ProjectID = project.ProjectID, PanelName = "P" + n, LastModified = DateTime.Now };
                for (int b = 1; b <= n; b++)
                {
                    var breaker = new Breaker { BreakerID = Guid.NewGuid(), PanelID = panel.PanelID, BreakerNumber = b.ToString() };
                    // DesignCircuitID takes the circuit's own ID, which is what the design circuit
                    // breaker test compares each link's DesignCircuitID with.
                    breaker.DesignCircuitBreakers.Add(new DesignCircuitBreaker { DesignCircuitBreakerID = Guid.NewGuid(), DesignCircuitID = circuit.CircuitID, BreakerID = breaker.BreakerID });
                    panel.Breakers.Add(breaker);
                }
                project.Panels.Add(panel);
            }

            // Only C1 gets a connection; the segment tests reach it as Circuits[0].Connections[0].
            var connection = new Connection
            {
                ConnectionID = Guid.NewGuid(), CircuitID = project.Circuits[0].CircuitID, ConnectionName = "1", InstallationMethodID = First<int>("InstallationMethod"),
                ChemicalExposureID = First<int>("ChemicalExposure"),
            };
            // The heater set and the design connection both key off the connection's ID, which is
            // also how Dispose finds them.
            var heaterSet = new DesignHeaterSet { DesignHeaterSetID = Guid.NewGuid(), DesignConnectionID = connection.ConnectionID };
            var designConnection = new DesignConnection { ConnectionID = connection.ConnectionID };
            designConnection.DesignHeaterSets.Add(heaterSet);
            connection.DesignConnections.Add(designConnection);
            var pipeSizeID = First<Guid>("PipeSize");
            // Three nodes at X 0, 1 and 2; segment n runs from nodes[n - 1] to nodes[n], so S1
            // goes from node 0 to node 1 and S2 from node 1 to node 2.
            var nodes = Enumerable.Range(0, 3).Select(x => new Node { NodeID = Guid.NewGuid(), NodeTypeID = First<int>("NodeType"), XLocation = x }).ToList();
            for (int n = 1; n <= 2; n++)
            {
                // Heater n belongs to the single heater set, and segment n's design segment links
                // to it, so S2's link points at the second heater.
                var heater = new DesignMIQHeater { DesignMIQHeaterID = Guid.NewGuid(), DesignHeaterSetID = heaterSet.DesignHeaterSetID, CableID = First<int>("Cable"), HeaterOrder = n };
                heaterSet.DesignMIQHeaters.Add(heater);
                // PipeTypeID is read from the chosen pipe size's own row, so the segment's pipe
                // type and pipe size agree.
                var segment = new Segment
                {
                    SegmentID = Guid.NewGuid(), ConnectionID = connection.ConnectionID, NodeStartID = nodes[n - 1].NodeID, NodeEndID = nodes[n].NodeID, SegmentName = "S" + n,
                    SegmentOrder = n, PipeSizeID = pipeSizeID, PipeTypeID = c.ExecuteScalar<Guid>("SELECT PipeTypeID FROM PipeSize WHERE PipeSizeID = @pipeSizeID", new { pipeSizeID }),
                    PipeTouchingInsulationTypeID = First<Guid>("InsulationType"), PipeTouchingInsulationDimensionID = First<Guid>("InsulationDimension"),
                    InsulationSizeID = First<int>("InsulationSize"), WeatherBarrierID = First<int>("WeatherBarrier"),
                };
                // Node lists are split so each node sits on one segment only: n = 1 skips none and
                // takes nodes 0 and 1, n = 2 skips two and takes node 2. The shared node 1 is thus
                // listed only on S1, and Dispose, which deletes the nodes listed on each segment,
                // removes each of the three once.
                segment.Nodes.AddRange(nodes.Skip(n == 1 ? 0 : 2).Take(n == 1 ? 2 : 1));
                // The design segment's key is the segment's ID, and its heater link uses that as
                // DesignSegmentID, which Dispose deletes by.
                var designSegment = new DesignSegment { SegmentID = segment.SegmentID };
                designSegment.DesignSegmentMIQHeaters.Add(new DesignSegmentMIQHeater { DesignSegmentMIQHeaterID = Guid.NewGuid(), DesignMIQHeaterID = heater.DesignMIQHeaterID, DesignSegmentID = segment.SegmentID });
                segment.DesignSegments.Add(designSegment);
                // References R1 and R2, one per segment, let the sibling read tell S2's row from
                // S1's.
                segment.SegmentReferences.Add(new SegmentReference { SegmentReferenceID = Guid.NewGuid(), SegmentID = segment.SegmentID, ReferenceNumber = "R" + n });
                connection.Segments.Add(segment);
            }
            project.Circuits[0].Connections.Add(connection);
            // With a null transaction the graph is committed at once, which is why Dispose has to
            // delete it again.
            new AddProjectCommand(project).Add(c, null);
        }

        public void Dispose()
        {
            // Deletes run from the leaves up: each segment's links and children, then segments and
            // nodes, then heaters, heater set, design connection and connection, then breaker
            // links, breakers and panels, then design circuits, circuits and the project.
            var connection = project.Circuits[0].Connections[0];
            foreach (var segment in connection.Segments)
            {
                c.Execute("DELETE FROM DesignSegmentMIQHeater WHERE DesignSegmentID = @SegmentID", segment);
                c.Execute("DELETE FROM DesignSegment WHERE SegmentID = @SegmentID", segment);
                c.Execute("DELETE FROM SegmentReference WHERE SegmentID = @SegmentID", segment);
                // Only the bill of materials test commits an entry, on S2; in the other tests this
                // delete finds nothing.
                c.Execute("DELETE FROM BillOfMaterialsEntry WHERE SegmentID = @SegmentID", segment);
                c.Execute("DELETE FROM Segment WHERE SegmentID = @SegmentID", segment);
            }
            connection.Segments.SelectMany(segment => segment.Nodes).ToList().ForEach(node => c.Execute("DELETE FROM Node WHERE NodeID = @NodeID", node));
            // The single heater set is reached through the design connection, and its heaters go
            // before it.
            c.Execute("DELETE FROM DesignMIQHeater WHERE DesignHeaterSetID = @DesignHeaterSetID", connection.DesignConnections[0].DesignHeaterSets[0]);
            c.Execute("DELETE FROM DesignHeaterSet WHERE DesignConnectionID = @ConnectionID", connection);
            c.Execute("DELETE FROM DesignConnection WHERE ConnectionID = @ConnectionID", connection);
            c.Execute("DELETE FROM Connection WHERE ConnectionID = @ConnectionID", connection);
            foreach (var panel in project.Panels)
            {
                // Breaker links are found by breaker; every link the constructor made hangs off
                // one breaker, so all of them are covered.
                panel.Breakers.ForEach(breaker => c.Execute("DELETE FROM DesignCircuitBreaker WHERE BreakerID = @BreakerID", breaker));
                c.Execute("DELETE FROM Breaker WHERE PanelID = @PanelID", panel);
                c.Execute("DELETE FROM Panel WHERE PanelID = @PanelID", panel);
            }
            foreach (var circuit in project.Circuits)
            {
                c.Execute("DELETE FROM DesignCircuit WHERE CircuitID = @CircuitID", circuit);
                c.Execute("DELETE FROM Circuit WHERE CircuitID = @CircuitID", circuit);
            }
            c.Execute("DELETE FROM Project WHERE ProjectID = @ProjectID", project);
            c.Dispose();
        }

        [Fact]
        public void BreakerReadFromAPanelGetsThatPanelsBreakersWithTheirCircuitLinks()
        {
            // P2 has two breakers, both linked to C2.
            var panel = project.Panels[1];

            // The command is built from the panel alone, with no criteria to narrow it.
            var breakers = new ReadBreakerCommand(panel).Get(c).ToList();

            Assert.Equal(panel.Breakers.Select(b => b.BreakerID).OrderBy(id => id), breakers.Select(b => b.BreakerID).OrderBy(id => id));
            // Each breaker must come back with exactly one circuit link, and it must point at C2.
            Assert.All(breakers, b => Assert.Equal(project.Circuits[1].CircuitID, Assert.Single(b.DesignCircuitBreakers).DesignCircuitID));
        }

        [Fact]
        public void DesignCircuitBreakerReadFromADesignCircuitGetsItsBreakerLinks()
        {
            // C2's design circuit; the expected links are those of P2's two breakers and none of
            // P1's.
            var designCircuit = project.Circuits[1].DesignCircuits[0];

            var links = new ReadDesignCircuitBreakerCommand(designCircuit).Get(c).ToList();

            Assert.Equal(project.Panels[1].Breakers.Select(b => b.BreakerID).OrderBy(id => id), links.Select(l => l.BreakerID).OrderBy(id => id));
            Assert.All(links, l => Assert.Equal(designCircuit.CircuitID, l.DesignCircuitID));
        }

        [Fact]
        public void DesignSegmentMIQHeaterReadFromADesignSegmentGetsItsHeaterLink()
        {
            // S2's design segment, with one heater link, to the second heater.
            var designSegment = project.Circuits[0].Connections[0].Segments[1].DesignSegments[0];

            var link = Assert.Single(new ReadDesignSegmentMIQHeaterCommand(designSegment).Get(c));

            Assert.Equal(designSegment.DesignSegmentMIQHeaters[0].DesignSegmentMIQHeaterID, link.DesignSegmentMIQHeaterID);
            Assert.Equal(designSegment.DesignSegmentMIQHeaters[0].DesignMIQHeaterID, link.DesignMIQHeaterID);
        }

        [Fact]
        public void SiblingReadsFromTheirParentAloneGetThatParentsRows()
        {
            var connection = project.Circuits[0].Connections[0];
            var segment = connection.Segments[1];

            // Each read must return exactly one row: S2 carries only R2, and the design connection
            // only one heater set.
            var reference = Assert.Single(new ReadSegmentReferenceCommand(segment).Get(c));
            var heaterSet = Assert.Single(new ReadDesignHeaterSetCommand(connection.DesignConnections[0]).Get(c));

            Assert.Equal(segment.SegmentReferences[0].SegmentReferenceID, reference.SegmentReferenceID);
            Assert.Equal("R2", reference.ReferenceNumber);
            Assert.Equal(connection.DesignConnections[0].DesignHeaterSets[0].DesignHeaterSetID, heaterSet.DesignHeaterSetID);
        }

        [Fact]
        public void AnInsulationTypeIsDeletedWithTheSegmentThatUsesOneOfItsDimensions()
        {
            var segment = project.Circuits[0].Connections[0].Segments[1];
            var insulationType = new InsulationType
            {
                InsulationTypeID = Guid.NewGuid(), InsulationTypeName = "Foam", Description = "Foam", UserDefined = true, MaxTemp = 120, LastModified = DateTime.Now, UnitID = 1,
            };
            var dimension = new InsulationDimension { InsulationDimensionID = Guid.NewGuid(), InsulationTypeID = insulationType.InsulationTypeID, NominalInsulationSize = 1, Thickness = 1, ActualInnerDiameter = 1, ActualOuterDiameter = 3 };
            insulationType.InsulationDimensions.Add(dimension);
            // Rolled back at the end, so the segment is there again for Dispose.
            using (var transaction = c.BeginTransaction())
            {
                new AddInsulationTypeCommand(insulationType).Add(c, transaction);
                // Pointing S2 at a dimension of the new type makes it a segment that uses the
                // type.
                segment.PipeTouchingInsulationTypeID = insulationType.InsulationTypeID;
                segment.PipeTouchingInsulationDimensionID = dimension.InsulationDimensionID;
                new UpdateSegmentCommand(segment).Update(c, transaction);
                // Listing the segment on the type is how the delete command reaches it.
                insulationType.Segments.Add(segment);

                new DeleteInsulationTypeCommand(insulationType).Delete(c, transaction);

                // Both counts read through the transaction before it is rolled back.
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM Segment WHERE SegmentID = @SegmentID", segment, transaction));
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM InsulationType WHERE InsulationTypeID = @InsulationTypeID", insulationType, transaction));
            }
        }

        [Fact]
        public void CircuitReadFromAProjectGetsTheBillOfMaterialsEntryAddedAndUpdatedOnItsSegment()
        {
            // S2 of C1's connection.
            var segment = project.Circuits[0].Connections[0].Segments[1];
            var entry = new BillOfMaterialsEntry
            {
                BillOfMaterialsEntryID = Guid.NewGuid(), SegmentID = segment.SegmentID, ItemNumber = 1, PartNumber = "10-001", CatalogNumber = "PK-1",
                Description = "Power connection kit", DescriptionShort = "Power kit", Quantity = 1, Unit = "ea",
            };
            // Added without a transaction, so the entry is committed; Dispose deletes it together
            // with the segment's rows.
            new AddBillOfMaterialsEntryCommand(entry).Add(c, null);
            // Quantity goes from 1 to 2, so the read below shows the update and not only the
            // insert.
            entry.Quantity = 2;
            new UpdateBillOfMaterialsEntryCommand(entry).Update(c);

            // Reads every circuit of the project and keeps C1, the one that owns the connection.
            var circuit = new ReadCircuitCommand(project).Get(c).Single(x => x.CircuitID == project.Circuits[0].CircuitID);

            // Follows C1's single connection to S2 and expects exactly one entry on it.
            var read = Assert.Single(Assert.Single(circuit.Connections).Segments.Single(x => x.SegmentID == segment.SegmentID).BillOfMaterialsEntries);
            Assert.Equal(entry.BillOfMaterialsEntryID, read.BillOfMaterialsEntryID);
            Assert.Equal("PK-1", read.CatalogNumber);
            Assert.Equal(2, read.Quantity);
        }
    }
}
