/*
 * Defines the circuit node transformations as a static table keyed by OperationType, with the
 * connector methods that carry them out. Each TransformationInfo entry gives the node type the
 * selected node must have, up to two node types for new nodes, the selected node's type afterwards
 * and a SegmentNodeConnector. Every connector takes the same six arguments: the target node and
 * segment, a prototype segment, two new nodes and a reference data store. It edits segments in
 * place through NodeStart, NodeEnd and Delete, or clones them with CloneProvider.CopySegment, and
 * returns one CircuitElementChange per element it added, modified or removed. The table is built
 * once, when TransformationDefinitions is first used, and pulls its connectors from
 * TransformationConnectors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    /// <summary>
    /// Holds the one shared transformation table; lookups go through the Transformations property.
    /// </summary>
    public static class TransformationDefinitions
    {
        /// <summary>
        /// Returns the same dictionary instance on every call, not a copy.
        /// </summary>
        public static IDictionary<OperationType, TransformationInfo> Transformations {
            get { return s_Transformations; }
        }
        #region Helpers
        /// <summary>
        /// The list is turned into a dictionary keyed by OperationType. ToDictionary throws on a
        /// duplicate key, so two entries with the same operation type make type initialization
        /// fail. Entries that set no ApplicableSelectedNodeType (the Insert entries and
        /// RemoveStartNode) leave it null.
        /// </summary>
        private static IDictionary<OperationType, TransformationInfo> s_Transformations = new List<TransformationInfo>
        {
            new TransformationInfo(OperationType.EndToSplice)
            {
                // NewNodeType1 and NewNodeType2 give the types of the nodes the connector receives
                // as newNode1 and newNode2. Here one new End node is joined to the selected End
                // node by one copied segment, and the selected node becomes a Splice.
                ApplicableSelectedNodeType = e_NodeType.End,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.Splice,
            },
            new TransformationInfo(OperationType.EndToContinuation)
            {
                ApplicableSelectedNodeType = e_NodeType.End,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.Continuation
            },
            new TransformationInfo(OperationType.EndToLoop)
            {
                ApplicableSelectedNodeType = e_NodeType.End,
                NewNodeType1 = e_NodeType.End,
                NewNodeType2 = e_NodeType.LoopEndPoint,
                Connector = new SegmentNodeConnector(TransformationConnectors.EndToLoopConnector),
                NewSelectedNodeType = e_NodeType.Loop
            },
            new TransformationInfo(OperationType.EndToTSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.End,
                NewNodeType1 = e_NodeType.End,
                NewNodeType2 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.TwoEndsToNodeConnector),
                NewSelectedNodeType = e_NodeType.TSplice,
            },
            new TransformationInfo(OperationType.PowerToPowerSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Power,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.PowerSplice
            },
            new TransformationInfo(OperationType.PowerToPowerTSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Power,
                NewNodeType1 = e_NodeType.End,
                NewNodeType2 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.TwoEndsToNodeConnector),
                NewSelectedNodeType = e_NodeType.PowerTSplice,
            },
            new TransformationInfo(OperationType.PowerSpliceToPowerTSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.PowerSplice,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.PowerTSplice
            },
            new TransformationInfo(OperationType.SpliceToContinuation)
            {
                ApplicableSelectedNodeType = e_NodeType.Splice,
                Connector = TransformationConnectors.NoOpConnector,
                NewSelectedNodeType = e_NodeType.Continuation,
            },
            new TransformationInfo(OperationType.SpliceToLoop)
            {
                ApplicableSelectedNodeType = e_NodeType.Splice,
                NewNodeType1 = e_NodeType.LoopEndPoint,
                Connector = new SegmentNodeConnector(TransformationConnectors.SpliceToLoopConnector),
                NewSelectedNodeType = e_NodeType.Loop,
            },
            new TransformationInfo(OperationType.SpliceToTSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Splice,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.TSplice,
            },
            new TransformationInfo(OperationType.DeleteSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Splice,
                Connector = new SegmentNodeConnector(TransformationConnectors.DeleteSpliceAndSegment),
            },
            new TransformationInfo(OperationType.ContinuationToSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Continuation,
                Connector = TransformationConnectors.NoOpConnector,
                NewSelectedNodeType = e_NodeType.Splice
            },
            new TransformationInfo(OperationType.ContinuationToLoop)
            {
                ApplicableSelectedNodeType = e_NodeType.Continuation,
                NewNodeType1 = e_NodeType.LoopEndPoint,
                Connector = new SegmentNodeConnector(TransformationConnectors.SpliceToLoopConnector),
                NewSelectedNodeType = e_NodeType.Loop,
            },
            new TransformationInfo(OperationType.ContinuationToTSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Continuation,
                NewNodeType1 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.OneEndToNodeConnector),
                NewSelectedNodeType = e_NodeType.TSplice,
            },
            new TransformationInfo(OperationType.DeleteContinuation)
            {
                ApplicableSelectedNodeType = e_NodeType.Continuation,
                Connector = new SegmentNodeConnector(TransformationConnectors.DeleteSpliceAndSegment),
            },
            new TransformationInfo(OperationType.LoopToContinuation)
            {
                ApplicableSelectedNodeType = e_NodeType.Loop,
                NewSelectedNodeType = e_NodeType.Continuation,
                Connector = new SegmentNodeConnector(TransformationConnectors.LoopToSpliceConnector),
            },
            new TransformationInfo(OperationType.LoopToSplice)
            {
                ApplicableSelectedNodeType = e_NodeType.Loop,
                NewSelectedNodeType = e_NodeType.Splice,
                Connector = new SegmentNodeConnector(TransformationConnectors.LoopToSpliceConnector),
            },
            new TransformationInfo(OperationType.DeleteLoop)
            {
                ApplicableSelectedNodeType = e_NodeType.Loop,
                Connector = new SegmentNodeConnector(TransformationConnectors.DeleteLoopAndSegment),
            },
            new TransformationInfo(OperationType.InsertSplice)
            {
                NewNodeType1 = e_NodeType.Splice,
                Connector = new SegmentNodeConnector(TransformationConnectors.InsertSpliceIntoSegmentConnector),
            },
            new TransformationInfo(OperationType.InsertContinuation)
            {
                NewNodeType1 = e_NodeType.Continuation,
                Connector = new SegmentNodeConnector(TransformationConnectors.InsertSpliceIntoSegmentConnector),
            },
            new TransformationInfo(OperationType.InsertLoop)
            {
                NewNodeType1 = e_NodeType.Loop,
                NewNodeType2 = e_NodeType.LoopEndPoint,
                Connector = new SegmentNodeConnector(TransformationConnectors.InsertLoopIntoSegmentConnector),
            },
            new TransformationInfo(OperationType.InsertTSplice)
            {
                NewNodeType1 = e_NodeType.TSplice,
                NewNodeType2 = e_NodeType.End,
                Connector = new SegmentNodeConnector(TransformationConnectors.InsertTSpliceIntoSegmentConnector),
            },
            // Moving a segment's start to the power node: the segment leaves its place, then the
            // power node gets a new segment through its own conversion (power to power splice,
            // power splice to power T-splice).
            new TransformationInfo(OperationType.RemoveStartNode)
            {
                Connector = new SegmentNodeConnector(TransformationConnectors.RemoveStartNodeConnector),
            }
        }.ToDictionary(ti => ti.OperationType);
        #endregion Helpers
    }

    /// <summary>
    /// Plain description of one transformation. OperationType is fixed by the constructor, and the
    /// other properties are set through object initializers. A property left null means that part
    /// does not apply: deletes set no NewSelectedNodeType, and SpliceToContinuation creates no new
    /// nodes.
    /// </summary>
    public class TransformationInfo
    {
        public OperationType OperationType { get; private set; }
        /// <summary>
        /// Null for transformations that act on a segment rather than on a selected node of a given
        /// type.
        /// </summary>
        public e_NodeType? ApplicableSelectedNodeType { get; set; }
        /// <summary>
        /// Type for the node passed to the connector as newNode1; NewNodeType2 does the same for
        /// newNode2.
        /// </summary>
        public e_NodeType? NewNodeType1 { get; set; }
        public e_NodeType? NewNodeType2 { get; set; }
        /// <summary>
        /// Type the selected node takes after the connector runs; null where the node is deleted or
        /// none is selected.
        /// </summary>
        public e_NodeType? NewSelectedNodeType { get; set; }
        /// <summary>
        /// Delegate that does the structural work and reports the resulting changes.
        /// </summary>
        public SegmentNodeConnector Connector { get; set; }

        public TransformationInfo(OperationType operationType)
        {
            OperationType = operationType;
        }
    }

    public static class TransformationConnectors
    {
        /// <summary>
        /// Backed by a static field of this class, so reading it from the table's initializer first
        /// runs this class's initializer and never returns null.
        /// </summary>
        public static SegmentNodeConnector NoOpConnector { get { return s_NoOpConnector; } }

        /// <summary>
        /// Adds one segment, a copy of prototypeSegment running from targetNode to newNode1, and
        /// reports it as Added. Used wherever a single new End node or branch hangs off the
        /// selected node.
        /// </summary>
        public static IEnumerable<CircuitElementChange> OneEndToNodeConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // The copy takes targetNode as its start and newNode1 as its end.
            var newSegment = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode1, false, false);
            rc.Add(new CircuitElementChange(newSegment, CircuitElementChangeType.Added));
            return rc;
        }

        /// <summary>
        /// Adds two copies of prototypeSegment from targetNode, the first to newNode1 and the
        /// second to newNode2, listed as Added in that order. The T-splice entries use it to give
        /// the selected node two new End branches.
        /// </summary>
        public static IEnumerable<CircuitElementChange> TwoEndsToNodeConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            var newSegment1 = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode1, false, false);
            rc.Add(new CircuitElementChange(newSegment1, CircuitElementChangeType.Added));
            var newSegment2 = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode2, false, false);
            rc.Add(new CircuitElementChange(newSegment2, CircuitElementChangeType.Added));
            return rc;
        }

        /// <summary>
        /// Creates the same two segments as TwoEndsToNodeConnector. In the EndToLoop entry,
        /// newNode1 is an End and newNode2 a LoopEndPoint, so the second segment becomes the loop
        /// segment.
        /// </summary>
        public static IEnumerable<CircuitElementChange> EndToLoopConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            var newSegment1 = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode1, false, false);
            rc.Add(new CircuitElementChange(newSegment1, CircuitElementChangeType.Added));
            var newSegment2 = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode2, false, false);
            rc.Add(new CircuitElementChange(newSegment2, CircuitElementChangeType.Added));
            return rc;
        }

        /// <summary>
        /// Adds one prototype copy from targetNode to newNode1. The Splice and Continuation to Loop
        /// entries make newNode1 a LoopEndPoint, so this segment is the new loop.
        /// </summary>
        public static IEnumerable<CircuitElementChange> SpliceToLoopConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            var newSegment = CloneProvider.CopySegment(prototypeSegment, targetNode, newNode1, false, false);
            rc.Add(new CircuitElementChange(newSegment, CircuitElementChangeType.Added));
            return rc;
        }

        /// <summary>
        /// Removes the selected node's loop segment and reports both it and its end node as
        /// Removed. The node's own retyping comes from NewSelectedNodeType, not from this method.
        /// It is registered only for Loop selections, which have a LoopSegment to read.
        /// </summary>
        public static IEnumerable<CircuitElementChange> LoopToSpliceConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // Looked up on the node itself; targetSegment and prototypeSegment play no part here.
            var loopSegment = targetNode.LoopSegment;
            var loopEnd = loopSegment.NodeEnd;
            loopSegment.Delete(false);
            rc.Add(new CircuitElementChange(loopSegment, CircuitElementChangeType.Removed));
            rc.Add(new CircuitElementChange(loopEnd, CircuitElementChangeType.Removed));
            return rc;
        }

        /// <summary>
        /// Splits targetSegment at newNode1. Example: A→B becomes A→N1 (the original segment,
        /// Modified) and N1→B (a copy, Added).
        /// </summary>
        public static IEnumerable<CircuitElementChange> InsertSpliceIntoSegmentConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // The copy reads NodeEnd before it is changed below. Reversing the two steps would
            // produce a segment from N1 to N1.
            var newSegment = CloneProvider.CopySegment(targetSegment, newNode1, targetSegment.NodeEnd, false, false);
            rc.Add(new CircuitElementChange(newSegment, CircuitElementChangeType.Added));
            targetSegment.NodeEnd = newNode1;
            rc.Add(new CircuitElementChange(targetSegment, CircuitElementChangeType.Modified));
            return rc;
        }

        /// <summary>
        /// Splits targetSegment at newNode1 and hangs a loop off it. Example: A→B with new nodes L
        /// (Loop) and E (LoopEndPoint) gives L→E (Added), L→B (Added) and A→L (the original,
        /// Modified). All three segments are copies of targetSegment, so they share its properties.
        /// </summary>
        public static IEnumerable<CircuitElementChange> InsertLoopIntoSegmentConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // first insert new loop segment between target node 1 and 2
            var newSegment = CloneProvider.CopySegment(targetSegment, newNode1, newNode2, false, false);
            rc.Add(new CircuitElementChange(newSegment, CircuitElementChangeType.Added));
            // now insert a segment between target segment and node1
            var beforeSegment = CloneProvider.CopySegment(targetSegment, newNode1, targetSegment.NodeEnd, false, false);
            rc.Add(new CircuitElementChange(beforeSegment, CircuitElementChangeType.Added));
            // Runs after both copies, so the second copy still received the original end node.
            targetSegment.NodeEnd = newNode1;
            rc.Add(new CircuitElementChange(targetSegment, CircuitElementChangeType.Modified));
            return rc;
        }

        /// <summary>
        /// Splits targetSegment at a new TSplice node and adds a branch to a new End node. Example:
        /// A→B with T and E gives T→B (Added), T→E (Added) and A→T (the original, Modified).
        /// </summary>
        public static IEnumerable<CircuitElementChange> InsertTSpliceIntoSegmentConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // first insert a segment from newNode1 to the original end of the target segment
            var newSegment = CloneProvider.CopySegment(targetSegment, newNode1, targetSegment.NodeEnd, false, false);
            rc.Add(new CircuitElementChange(newSegment, CircuitElementChangeType.Added));
            // now insert the branch segment between newNode1 and newNode2
            var beforeSegment = CloneProvider.CopySegment(targetSegment, newNode1, newNode2, false, false);
            rc.Add(new CircuitElementChange(beforeSegment, CircuitElementChangeType.Added));
            targetSegment.NodeEnd = newNode1;
            rc.Add(new CircuitElementChange(targetSegment, CircuitElementChangeType.Modified));
            return rc;
        }

        /// <summary>
        /// Removes a node that has one incoming and one outgoing segment, merging the two segments
        /// into one. Example: A→S→B with targetSegment A→S moves the outgoing segment's start to A,
        /// giving A→B, and deletes A→S. With targetSegment S→B, the incoming segment is stretched
        /// to end at B instead. The node and the deleted segment are reported as Removed.
        /// </summary>
        public static IEnumerable<CircuitElementChange> DeleteSpliceAndSegment(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            // Only the incoming segment is checked; any other targetSegment takes the else branch
            // and is treated as the outgoing one.
            if (targetSegment == targetNode.IncomingSegment)
            {
                rc.Add(new CircuitElementChange(targetNode.OutgoingSegment, CircuitElementChangeType.Modified));
                // The surviving segment takes over the start of the segment being deleted, so the
                // circuit stays connected across the removed node.
                targetNode.OutgoingSegment.NodeStart = targetNode.IncomingSegment.NodeStart;
            }
            else
            {
                rc.Add(new CircuitElementChange(targetNode.IncomingSegment, CircuitElementChangeType.Modified));
                targetNode.IncomingSegment.NodeEnd = targetNode.OutgoingSegment.NodeEnd;
            }
            // Runs after the rewiring above, which still reads targetNode's segments.
            targetSegment.Delete(false);
            rc.Add(new CircuitElementChange(targetSegment, CircuitElementChangeType.Removed));
            rc.Add(new CircuitElementChange(targetNode, CircuitElementChangeType.Removed));
            return rc;
        }

        /// <summary>
        /// First removes the loop segment and its end node, as LoopToSpliceConnector does, then
        /// merges the node's two remaining segments through DeleteSpliceAndSegment.
        /// DeleteSpliceAndSegment is called directly rather than through an iterator, so every edit
        /// is done before this method returns, even though Concat builds the result lazily. Loop
        /// removals come first in the result.
        /// </summary>
        public static IEnumerable<CircuitElementChange> DeleteLoopAndSegment(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            var loopSegment = targetNode.LoopSegment;
            var loopEnd = loopSegment.NodeEnd;
            loopSegment.Delete(false);
            rc.Add(new CircuitElementChange(loopSegment, CircuitElementChangeType.Removed));
            rc.Add(new CircuitElementChange(loopEnd, CircuitElementChangeType.Removed));
            // go for remaining regular continuation delete transformation connector
            return rc.Concat(DeleteSpliceAndSegment(targetNode, targetSegment, prototypeSegment, newNode1, newNode2, referenceDataStore));
        }

        /// <summary>
        /// Takes the segment ending at the selected node (targetSegment) out of the circuit and
        /// makes its two nodes one, so what hung from its end stays in place. A start node that
        /// only passed it on goes; a T-splice or loop start stays, takes the end node's branches
        /// and gets the node type of the branches it then has, as DeleteSelection retypes.
        /// </summary>
        public static IEnumerable<CircuitElementChange> RemoveStartNodeConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2, IReferenceDataStore referenceDataStore)
        {
            List<CircuitElementChange> rc = new List<CircuitElementChange>();
            var startNode = targetSegment.NodeStart;
            // Branches the start node would hold if the end node were merged into it: its other
            // outgoing segments except its loop, plus all of targetNode's outgoing segments.
            // Example: a T-splice start with one other branch, and a target with one outgoing
            // segment, gives 2.
            var branches = startNode.OutgoingSegments.Where(s => s != targetSegment && !s.IsLoopSegment).Concat(targetNode.OutgoingSegments).ToList();
            var loopSegment = startNode.LoopSegment;
            // The counts are equal only when the start node has no other non-loop outgoing
            // segment. With no loop either, the start node only passed the segment on, so it is
            // dropped and targetNode keeps its place.
            if (loopSegment == null && branches.Count == targetNode.OutgoingSegments.Count)
            {
                // The segment that entered the start node now ends at targetNode, which bypasses
                // both the start node and targetSegment.
                startNode.IncomingSegment.NodeEnd = targetNode;
                rc.Add(new CircuitElementChange(targetNode.IncomingSegment, CircuitElementChangeType.Modified));
                rc.Add(new CircuitElementChange(startNode, CircuitElementChangeType.Removed));
            }
            else
            {
                // A start node can hold at most two branches without a loop (T-splice), or one
                // alongside a loop. A target that has its own loop can't be merged either.
                // Example: a T-splice start whose target has two outgoing segments gives 3
                // branches, and this throws.
                if (targetNode.LoopSegment != null || branches.Count > (loopSegment == null ? 2 : 1))
                {
                    throw new InvalidOperationException("Segment " + targetSegment.SegmentName + " can't leave node type " + startNode.NodeType.EnumValue + " with " + branches.Count + " branches.");
                }
                // 2 branches gives TSplice. With a loop, 1 gives Loop and 0 gives Splice. Without
                // a loop, 1 gives Continuation and 0 gives End. Two branches plus a loop can't
                // reach this line, because the check above has already thrown.
                var newNodeType = branches.Count == 2 ? e_NodeType.TSplice : loopSegment != null ? (branches.Any() ? e_NodeType.Loop : e_NodeType.Splice) : (branches.Any() ? e_NodeType.Continuation : e_NodeType.End);
                // A loop start left with no branches becomes a Splice. Its former loop end is
                // retyped End, so the old loop segment now ends at an ordinary end node.
                if (newNodeType == e_NodeType.Splice)
                {
                    // Node types are fetched from the reference store by the enum's integer value.
                    loopSegment.NodeEnd.NodeType = referenceDataStore.NodeTypes.Get((int)e_NodeType.End);
                    rc.Add(new CircuitElementChange(loopSegment.NodeEnd, CircuitElementChangeType.Modified));
                }
                // ToList takes a snapshot first, so the loop does not run over a collection that
                // reassigning NodeStart may change.
                targetNode.OutgoingSegments.ToList().ForEach(segment =>
                {
                    // Each branch of the end node is moved onto the start node before the end node
                    // is reported as removed.
                    segment.NodeStart = startNode;
                    rc.Add(new CircuitElementChange(segment, CircuitElementChangeType.Modified));
                });
                startNode.NodeType = referenceDataStore.NodeTypes.Get((int)newNodeType);
                rc.Add(new CircuitElementChange(startNode, CircuitElementChangeType.Modified));
                rc.Add(new CircuitElementChange(targetNode, CircuitElementChangeType.Removed));
            }
            // Deleting keeps the segment's nodes, which the pane's handler reads afterwards.
            targetSegment.Delete(false);
            // In both branches, the segment's removal is the last change in the list.
            rc.Add(new CircuitElementChange(targetSegment, CircuitElementChangeType.Removed));
            return rc;
        }

        #region Helpers
        /// <summary>
        /// Builds a new empty list on every call, so no caller shares a result instance with
        /// another.
        /// </summary>
        private static readonly SegmentNodeConnector s_NoOpConnector = (targetNode, targetSegment, prototypeSegment, newNode1, newNode2, refStore) =>
        {
            return new List<CircuitElementChange>();
        };
        #endregion Helpers
    }
}
