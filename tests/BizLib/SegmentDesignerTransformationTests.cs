/*
 * Exercises the circuit transformations that the segment designer's menu items call. Each test
 * gets a fresh connection built in the constructor: a power node P, then S1 to splice A, S2 to
 * continuation B, and S3 to end E. Tests select nodes with NodeOf and run single-node operations
 * through OnNode, or call the segment, paste, delete and new-circuit operations directly. They
 * then check node types, segment counts and the TransformationResult lists. Some cases first run a
 * preparatory operation, such as turning B into a loop, because the operation under test only
 * applies to that source node type.
 */
using System;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.DomainObjects.DataObjects;
using Xunit;

namespace Galvinia.Tests.BizLib
{
    /// <summary>
    /// The segment designer's menu items (Galvinia.Client.Main's SegmentDesignerPane) through the Galvinia.Common.BizLib transformations
    /// they call, with the operation and segment option each item passes, on the circuit
    /// Power -S1- Splice -S2- Continuation -S3- End. Assertions compare names and references, not
    /// domain objects, whose printing on a failure would walk their whole graph.
    /// </summary>
    [Collection(BizLibFixture.Collection)]
    public class SegmentDesignerTransformationTests
    {
        /// <summary>
        /// Every transformation call is given this store; it holds the node types and the objects
        /// the transformations create.
        /// </summary>
        private readonly FakeDataStore m_Store = BizLibFixture.NewStore();
        private readonly Connection m_Connection;
        /// <summary>
        /// The three segments from the power node outwards, fixed in the constructor; later
        /// transformations may detach or reattach them, but these fields keep their original
        /// references.
        /// </summary>
        private readonly Segment S1, S2, S3;

        public SegmentDesignerTransformationTests()
        {
            // Adds a node-type row for each of these three types to the store, keyed by its enum
            // value, so the store has an entry for each of them.
            foreach (var type in new[] { e_NodeType.Continuation, e_NodeType.PowerSplice, e_NodeType.PowerTSplice })
            {
                m_Store.Table<NodeType>().Add(new NodeType { NodeTypeID = (int)type });
            }
            // The fixture's circuit is expected to hold exactly one connection with exactly one
            // segment, which the two Single calls below require.
            var circuit = BizLibFixture.NewCircuit(m_Store, BizLibFixture.NewProject(m_Store), null);
            m_Connection = circuit.Connections.Single();
            S1 = m_Connection.Segments.Single();
            // S2 and S3 are chained on: each starts at the previous segment's end node, and S3
            // ends at a new End node.
            S2 = NewSegment(S1.NodeEnd, e_NodeType.Continuation, "S2", 2);
            S3 = NewSegment(S2.NodeEnd, e_NodeType.End, "S3", 3);
            // Retypes the node between S1 and S2 to Splice, completing P -S1- A -S2- B -S3- E;
            // Single requires exactly one Splice row in the store.
            S1.NodeEnd.NodeType = m_Store.NodeTypes.Single(t => t.NodeTypeID == (int)e_NodeType.Splice);
        }

        /// <summary>
        /// Adds a segment of pipe length 10 from start to a new node of endType, then names and
        /// orders it; the paste test later expects that length of 10.
        /// </summary>
        private Segment NewSegment(Node start, e_NodeType endType, string name, int order)
        {
            var segment = m_Connection.AddSegment(m_Store, start, Node.GetNewNodeOfNodeType(endType, m_Store), pipeLength: 10);
            segment.SegmentName = name;
            segment.SegmentOrder = order;
            return segment;
        }

        /// <summary>
        /// P, A and B map to S1's start, S1's end and S2's end; any other letter, "E" in the tests,
        /// gives S3's end. The lookup reads the live segments, so a letter follows whatever node a
        /// segment ends at after a transformation.
        /// </summary>
        private Node NodeOf(string name) =>
            name == "P" ? S1.NodeStart : name == "A" ? S1.NodeEnd : name == "B" ? S2.NodeEnd : S3.NodeEnd;

        /// <summary>
        /// Runs a single-node transformation on a selection holding just this node and no segments;
        /// the option defaults to None for operations that don't ask which segment is meant.
        /// </summary>
        private TransformationResult OnNode(Node node, OperationType operation, NodeTransformationSegmentOption option = NodeTransformationSegmentOption.None) =>
            m_Connection.TransformSingleNode(CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { node }, new Segment[0]), operation, option, m_Store);

        /// <summary>
        /// added is the number of nodes the conversion brings. Each added node comes with one
        /// segment, so EndToTSplice, for example, adds 2 nodes and leaves 3 + 2 = 5 segments.
        /// </summary>
        [Theory]
        [InlineData(OperationType.EndToSplice, e_NodeType.Splice, 1)]
        [InlineData(OperationType.EndToContinuation, e_NodeType.Continuation, 1)]
        [InlineData(OperationType.EndToLoop, e_NodeType.Loop, 2)]
        [InlineData(OperationType.EndToTSplice, e_NodeType.TSplice, 2)]
        public void AddingAtTheEndNode(OperationType operation, e_NodeType expected, int added)
        {
            // "E" falls through NodeOf to S3's end node.
            var end = NodeOf("E");

            var result = OnNode(end, operation);

            Assert.Equal(expected, end.NodeType.EnumValue);
            Assert.Equal(added, result.NodesAdded.Count);
            // The pane places each added node with its incoming segment.
            Assert.All(result.NodesAdded, node => Assert.True(node.IncomingSegment.NodeStart == end));
            Assert.Equal(3 + added, m_Connection.Segments.Count);
            // E keeps S3 as its incoming segment; the new nodes branch on from E rather than
            // replacing it.
            Assert.Equal("S3", end.IncomingSegment.SegmentName);
            // Only EndToLoop is expected to give E a loop segment; every other case must leave it
            // null.
            Assert.Equal(operation == OperationType.EndToLoop, end.LoopSegment != null);
        }

        /// <summary>
        /// before is a preparatory operation that gives the node the type that operation expects,
        /// such as B to Loop before LoopToSplice. segments counts segments with both ends set
        /// afterwards; for example, SpliceToTSplice on A gives 4.
        /// </summary>
        [Theory]
        [InlineData("A", OperationType.None, OperationType.SpliceToContinuation, e_NodeType.Continuation, 3)]
        [InlineData("A", OperationType.None, OperationType.SpliceToTSplice, e_NodeType.TSplice, 4)]
        [InlineData("A", OperationType.None, OperationType.SpliceToLoop, e_NodeType.Loop, 4)]
        [InlineData("B", OperationType.None, OperationType.ContinuationToSplice, e_NodeType.Splice, 3)]
        [InlineData("B", OperationType.None, OperationType.ContinuationToTSplice, e_NodeType.TSplice, 4)]
        [InlineData("B", OperationType.None, OperationType.ContinuationToLoop, e_NodeType.Loop, 4)]
        [InlineData("B", OperationType.ContinuationToLoop, OperationType.LoopToSplice, e_NodeType.Splice, 3)]
        [InlineData("A", OperationType.SpliceToLoop, OperationType.LoopToContinuation, e_NodeType.Continuation, 3)]
        [InlineData("P", OperationType.None, OperationType.PowerToPowerSplice, e_NodeType.PowerSplice, 4)]
        [InlineData("P", OperationType.None, OperationType.PowerToPowerTSplice, e_NodeType.PowerTSplice, 5)]
        [InlineData("P", OperationType.PowerToPowerSplice, OperationType.PowerSpliceToPowerTSplice, e_NodeType.PowerTSplice, 5)]
        public void ConvertingANode(string name, OperationType before, OperationType operation, e_NodeType expected, int segments)
        {
            var node = NodeOf(name);
            // None means the node already has the operation's source type.
            if (before != OperationType.None)
            {
                OnNode(node, before);
            }

            OnNode(node, operation);

            Assert.Equal(expected, node.NodeType.EnumValue);
            // Counts only segments whose start and end are both set, so a segment with a null end
            // still in the list is not counted.
            Assert.Equal(segments, m_Connection.Segments.Count(s => s.NodeStart != null && s.NodeEnd != null));
            // The through path stays as it was.
            Assert.Equal("S1 S2 S3", string.Join(" ", new[] { S1, S2, S3 }.Select(s => s.NodeEnd.IncomingSegment.SegmentName)));
            // Whatever A became, S2 must still be among its outgoing segments.
            Assert.Contains("S2", NodeOf("A").OutgoingSegments.Select(s => s.SegmentName));
        }

        /// <summary>
        /// removed names the segment deleted with the node; from and to give the ends of the one
        /// segment left bridging the gap. For example, deleting A with Incoming removes S1 and
        /// leaves S2 running from P to B.
        /// </summary>
        [Theory]
        [InlineData("A", OperationType.DeleteSplice, NodeTransformationSegmentOption.Incoming, "S1", "P", "B")]
        [InlineData("A", OperationType.DeleteSplice, NodeTransformationSegmentOption.Outgoing, "S2", "P", "B")]
        [InlineData("B", OperationType.DeleteContinuation, NodeTransformationSegmentOption.Incoming, "S2", "A", "E")]
        [InlineData("B", OperationType.DeleteContinuation, NodeTransformationSegmentOption.Outgoing, "S3", "A", "E")]
        [InlineData("B", OperationType.DeleteLoop, NodeTransformationSegmentOption.Incoming, "S2", "A", "E")]
        [InlineData("B", OperationType.DeleteLoop, NodeTransformationSegmentOption.Outgoing, "S3", "A", "E")]
        public void DeletingANodeWithOneOfItsSegments(string name, OperationType operation, NodeTransformationSegmentOption option, string removed, string from, string to)
        {
            var node = NodeOf(name);
            // DeleteLoop needs a loop node, so B is first converted; its loop segment is the
            // second removal counted at the end of the test.
            if (operation == OperationType.DeleteLoop)
            {
                OnNode(node, OperationType.ContinuationToLoop);
            }
            // Node references are captured before the deletion, because NodeOf reads through
            // segments that the deletion rewires.
            var nodes = new[] { "P", "A", "B", "E" }.ToDictionary(n => n, NodeOf);

            var result = OnNode(node, operation, option);

            // Last is used because a loop deletion also removes the loop segment; the named
            // through segment is expected to come last in the list.
            Assert.Equal(removed, result.SegmentsRemoved.Last().SegmentName);
            Assert.True(result.NodesRemoved.Contains(node));
            // Exactly one segment is modified: the survivor, reattached across the deleted node.
            var kept = result.SegmentsModified.Single();
            Assert.True(nodes[from] == kept.NodeStart, from);
            Assert.True(nodes[to] == kept.NodeEnd, to);
            Assert.Equal(operation == OperationType.DeleteLoop ? 2 : 1, result.SegmentsRemoved.Count);
        }

        /// <summary>
        /// Splitting S2 adds one segment; a loop or T-splice brings one more, giving 3 + 1 = 4 or 3
        /// + 2 = 5 segments.
        /// </summary>
        [Theory]
        [InlineData(OperationType.InsertSplice, e_NodeType.Splice, 4)]
        [InlineData(OperationType.InsertContinuation, e_NodeType.Continuation, 4)]
        [InlineData(OperationType.InsertLoop, e_NodeType.Loop, 5)]
        [InlineData(OperationType.InsertTSplice, e_NodeType.TSplice, 5)]
        public void InsertingIntoASegment(OperationType operation, e_NodeType expected, int segments)
        {
            // B is remembered because S2's end becomes the inserted node.
            var oldEnd = S2.NodeEnd;

            var result = m_Connection.TransformSingleSegment(CircuitSelection.CreateFromSelectedNodesAndSegments(new Node[0], new[] { S2 }), operation, m_Store);

            // The pane places the one added node whose incoming segment is the one split.
            var inserted = result.NodesAdded.Single(node => node.IncomingSegment == S2);
            Assert.Equal(expected, inserted.NodeType.EnumValue);
            // B's incoming segment now starts at the inserted node, so the new segment sits
            // between the inserted node and B.
            Assert.True(inserted == oldEnd.IncomingSegment.NodeStart);
            // B's onward segment is still S3.
            Assert.Equal("S3", oldEnd.OutgoingSegment.SegmentName);
            Assert.Equal(segments, m_Connection.Segments.Count);
        }

        /// <summary>
        /// As the pane's move-to-power item: the segment leaves with the node it ends at
        /// selected, and the first power or power-splice node gets a new segment.
        /// </summary>
        private void MoveToPower(Segment segment, NodeTransformationSegmentOption option)
        {
            // Selects the segment's end node with RemoveStartNode and the caller's option, then
            // takes the segment out of its start node's outgoing list.
            OnNode(segment.NodeEnd, OperationType.RemoveStartNode, option);
            segment.NodeStart.OutgoingSegments.Remove(segment);
            // Takes the first start node, in segment-list order, that is Power or PowerSplice;
            // First throws if there is none.
            var power = m_Connection.Segments.Select(s => s.NodeStart).First(n => n.NodeType.EnumValue == e_NodeType.Power || n.NodeType.EnumValue == e_NodeType.PowerSplice);
            // A Power node becomes a PowerSplice and a PowerSplice becomes a PowerTSplice; each
            // step raises the power node's outgoing count by one.
            OnNode(power, power.NodeType.EnumValue == e_NodeType.Power ? OperationType.PowerToPowerSplice : OperationType.PowerSpliceToPowerTSplice);
        }

        [Fact]
        public void MovingASegmentsStartToThePowerNode()
        {
            // Captured before the moves, since S1's end node changes during them.
            var nodes = new[] { "P", "A", "B", "E" }.ToDictionary(n => n, NodeOf);

            // The splice that only passed S2 on goes; S1 runs on to S2's end.
            MoveToPower(S2, NodeTransformationSegmentOption.LastNodeOnly);
            Assert.False(m_Connection.Segments.Contains(S2));
            Assert.True(S1.NodeEnd == nodes["B"]);
            Assert.Equal(e_NodeType.PowerSplice, nodes["P"].NodeType.EnumValue);
            Assert.Equal(2, nodes["P"].OutgoingSegments.Count);

            // A T-splice start keeps its other branch and becomes a continuation.
            OnNode(nodes["E"], OperationType.EndToTSplice);
            // The first branch of E's new T-splice is the one moved to the power node.
            var branch = nodes["E"].OutgoingSegments.First();
            MoveToPower(branch, NodeTransformationSegmentOption.FirstNodeOnly);
            // With the branch gone, E has one outgoing segment left and must be a continuation.
            Assert.Equal(e_NodeType.Continuation, nodes["E"].NodeType.EnumValue);
            Assert.Equal(1, nodes["E"].OutgoingSegments.Count);
            Assert.Equal(e_NodeType.PowerTSplice, nodes["P"].NodeType.EnumValue);
            Assert.Equal(3, nodes["P"].OutgoingSegments.Count);
            Assert.Equal(5, m_Connection.Segments.Count);
        }

        /// <summary>
        /// Each refused call must throw InvalidOperationException.
        /// </summary>
        [Fact]
        public void TransformationsRefuseWhatDoesNotFit()
        {
            // A menu item's operation on a node of another type, a loop segment, and a multiple
            // selection given to a single-node transformation.
            Assert.Throws<InvalidOperationException>(() => OnNode(NodeOf("A"), OperationType.EndToSplice));
            // E is an End node, so a power-node operation doesn't apply to it.
            Assert.Throws<InvalidOperationException>(() => OnNode(NodeOf("E"), OperationType.PowerToPowerSplice));
            var several = CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { NodeOf("E") }, new[] { S3 });
            // A node together with a segment is more than one item, which the single-node
            // transformation refuses.
            Assert.Throws<InvalidOperationException>(() => m_Connection.TransformSingleNode(several, OperationType.EndToSplice, NodeTransformationSegmentOption.None, m_Store));
            // Turning E into a loop provides a loop segment for the segment check below.
            OnNode(NodeOf("E"), OperationType.EndToLoop);
            var loopSegment = NodeOf("E").LoopSegment;
            Assert.Throws<InvalidOperationException>(() => m_Connection.TransformSingleSegment(CircuitSelection.CreateFromSelectedNodesAndSegments(new Node[0], new[] { loopSegment }), OperationType.InsertSplice, m_Store));
            // Moving a segment away: a T-splice start can't take the loop at its end.
            OnNode(NodeOf("B"), OperationType.ContinuationToTSplice);
            Assert.Throws<InvalidOperationException>(() => OnNode(NodeOf("E"), OperationType.RemoveStartNode, NodeTransformationSegmentOption.LastNodeOnly));
            // The refused move must leave S3 in the connection.
            Assert.True(m_Connection.Segments.Contains(S3));
        }

        [Fact]
        public void SeveralNodesAreCopiedPastedDeletedAndMovedToANewCircuit()
        {
            var branch = CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { NodeOf("E") }, new[] { S3 });
            var wholeCircuit = CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { NodeOf("A"), NodeOf("B"), NodeOf("E") }, new[] { S1, S2, S3 });
            // The end branch, E with S3, may be deleted; the whole chain may not.
            Assert.True(branch.CanBeDeleted);
            // Next to the power node: refused.
            Assert.False(wholeCircuit.CanBeDeleted);
            // Not continuous: no selection.
            Assert.Null(CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { NodeOf("E") }, new[] { S1 }));

            // The copied branch is pasted onto E; E becomes a splice and the clipboard's open
            // segment starts from it.
            var clipboard = branch.Clone();
            var end = NodeOf("E");
            var pasted = m_Connection.PasteSelection(clipboard, end, m_Store);
            Assert.Equal(e_NodeType.Splice, end.NodeType.EnumValue);
            Assert.True(end == clipboard.OpenSegment.NodeStart);
            // One node added and one segment more, 4 in all; the copy keeps the pipe length of 10
            // that NewSegment gave S3.
            Assert.Equal(1, pasted.NodesAdded.Count);
            Assert.Equal(4, m_Connection.Segments.Count);
            Assert.Equal(10, clipboard.OpenSegment.PipeLength);

            // Selects the pasted node with the clipboard's segments and moves that selection into
            // a new circuit of the same project.
            var moved = CircuitSelection.CreateFromSelectedNodesAndSegments(new[] { clipboard.Nodes.Single() }, clipboard.Segments);
            var project = m_Connection.Circuit.Project;
            var newCircuit = CloneProvider.CreateNewCircuitFromSelection(moved, null, m_Store);
            Assert.True(project.Circuits.Contains(newCircuit));
            Assert.Equal(1, newCircuit.Segments.Count());
            // The moved branch starts at a Power node in the new circuit.
            Assert.Equal(e_NodeType.Power, newCircuit.Segments.Single().NodeStart.NodeType.EnumValue);
            // Savable: its segment keeps its length and senses the circuit's temperature.
            Assert.Equal(10, newCircuit.Segments.Single().PipeLength);
            Assert.True(newCircuit.TemperatureSensingSegment == newCircuit.Segments.Single());
            Assert.NotNull(newCircuit.AnalysisType);

            // Deleting the moved selection from the original connection removes the pasted segment
            // and turns E back into an End. Only the original three segments, each with a start
            // node, remain in order.
            var deleted = m_Connection.DeleteSelection(moved, m_Store);
            Assert.True(deleted.SegmentsRemoved.Contains(clipboard.OpenSegment));
            Assert.Equal(e_NodeType.End, end.NodeType.EnumValue);
            Assert.Equal("S1 S2 S3", string.Join(" ", m_Connection.Segments.Where(s => s.NodeStart != null).Select(s => s.SegmentName)));
        }
    }
}
