/*
 * Classifies a chosen set of circuit nodes and segments as empty, one node, one segment or
 * multiple. For a multiple selection it uses an undirected CircuitGraph to check that the
 * selection forms one detachable branch. Valid selections come from
 * CreateFromSelectedNodesAndSegments. The constructor then records the single item or, for a
 * multiple selection, the one segment leaving it and the node beyond; Connection and CanBeDeleted
 * read these. Clone copies the nodes and segments and leaves unmapped any segment ends that
 * pointed outside the selection.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using System.Collections.ObjectModel;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public class CircuitSelection
    {
        private readonly SortedList<int, Segment> m_listSegments;

        public ReadOnlyCollection<Node> Nodes { get; private set; }

        public IEnumerable<Segment> Segments
        {
            get
            {
                foreach (var pair in m_listSegments)
                {
                    yield return pair.Value;
                }
            }
        }

        public CircuitSelectionType SelectionType { get; private set; }

        public Node SingleNode { get; private set; }

        public e_NodeType? SingleNodeType
        {
            get
            {
                return (SingleNode != null) ? SingleNode.NodeType.EnumValue : null;
            }
        }

        public Segment SingleSegment { get; private set; }

        public Segment OpenSegment { get; private set; }

        public Node AdjacentNode { get; private set; }

        public e_NodeType? AdjacentNodeType
        {
            get
            {
                return (AdjacentNode != null) ? AdjacentNode.NodeType.EnumValue : null;
            }
        }

        public Connection Connection
        {
            get
            {
                switch (SelectionType)
                {
                    case CircuitSelectionType.SingleNode:
                        return SingleNode.Connection;
                    case CircuitSelectionType.SingleSegment:
                        return SingleSegment.Connection;
                    case CircuitSelectionType.Multiple:
                        return OpenSegment.Connection;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Only a multiple selection whose open segment leads to one of these node types (the ones
        /// ApplyTransformation.DeleteSelection retypes) can be deleted; a power node can't lose its
        /// only segment, and no open segment leaves AdjacentNodeType null and the result false.
        /// </summary>
        public bool CanBeDeleted
        {
            get
            {
                return
                    SelectionType == CircuitSelectionType.Multiple &&
                    AdjacentNodeType is e_NodeType type &&
                    (type == e_NodeType.Splice ||
                    type == e_NodeType.Continuation ||
                    type == e_NodeType.TSplice ||
                    type == e_NodeType.Loop ||
                    type == e_NodeType.PowerSplice ||
                    type == e_NodeType.PowerTSplice);
            }
        }

        private CircuitSelection(IEnumerable<Node> nodes, IEnumerable<Segment> segments)
        {
            // Keyed by SegmentOrder, so Segments yields them in that order; two segments with the
            // same order make ToDictionary throw.
            m_listSegments = new SortedList<int, Segment>(
                segments.ToDictionary(segment => segment.SegmentOrder));

            Nodes = nodes.ToList().AsReadOnly();

            SelectionType = GetCircuitSelectionType(nodes, segments);
            switch (SelectionType)
            {
                case CircuitSelectionType.SingleNode:
                    SingleNode = Nodes.Single();

                    break;
                case CircuitSelectionType.SingleSegment:
                    SingleSegment = Segments.Single();

                    break;
                case CircuitSelectionType.Multiple:
                    // The open segment is the one with an end outside Nodes; SingleOrDefault
                    // leaves it null when there is none and throws when there are several.
                    OpenSegment = Segments.Where(s => !Nodes.Contains(s.NodeStart) || !Nodes.Contains(s.NodeEnd)).SingleOrDefault();

                    if (OpenSegment != null)
                    {
                        // Takes whichever end is not selected: for a segment from B to selected C,
                        // NodeStart B is outside, so AdjacentNode is B.
                        AdjacentNode = Nodes.Contains(OpenSegment.NodeStart) ?
                            OpenSegment.NodeEnd :
                            OpenSegment.NodeStart;
                    }

                    break;
            }
        }

        public CircuitSelection Clone()
        {
            // Maps each original node to its clone so the copied segments can be rewired to the
            // copies.
            var dict = new Dictionary<Node, Node>();

            foreach (Node node in Nodes)
            {
                dict.Add(node, node.Clone(true));
            }

            var newSegments = new List<Segment>();

            foreach (Segment segment in Segments)
            {
                // An end outside the selection has no clone and is passed on as null.
                Node newStartNode = (dict.ContainsKey(segment.NodeStart)) ? dict[segment.NodeStart] : null;
                Node newEndNode = (dict.ContainsKey(segment.NodeEnd)) ? dict[segment.NodeEnd] : null;
                var newSegment = CloneProvider.CloneSegment(segment, null, newStartNode, newEndNode, true, false);
                // A copied or moved piece of the circuit keeps its pipe lengths (set while
                // updating: the copy belongs to no circuit yet whose design the change would drop).
                newSegment.BeginUpdate(false);
                newSegment.PipeLength = segment.PipeLength;
                newSegment.EndUpdate();
                newSegments.Add(newSegment);
            }

            // Built directly, without going through IsValidCircuitSelection.
            return new CircuitSelection(dict.Values, newSegments);
        }

        public static CircuitSelection CreateFromSelectedNodesAndSegments(IEnumerable<Node> selectedNodes, IEnumerable<Segment> selectedSegments)
        {
            // An invalid selection gives null rather than an exception.
            if (IsValidCircuitSelection(selectedNodes, selectedSegments))
            {
                return new CircuitSelection(selectedNodes, selectedSegments);
            }

            return null;
        }

        public static bool IsValidCircuitSelection(IEnumerable<Node> selectedNodes, IEnumerable<Segment> selectedSegments)
        {
            // Only multiple selections are checked; empty, single-node and single-segment ones
            // pass as they are.
            if (GetCircuitSelectionType(selectedNodes, selectedSegments) != CircuitSelectionType.Multiple)
                return true;

            // Undirected, so connectivity holds whatever the segment directions.
            var circuitGraph = new CircuitGraph(selectedNodes, selectedSegments, false);

            if (!circuitGraph.IsConnected())
            {
                // selection must be continuous
                return false;
            }

            // Each segment end outside the selection becomes its own null-node vertex, so exactly
            // one segment may leave the selection. Example: nodes C and D (End) with segments B to
            // C and C to D give vertices C, D and one placeholder for B, a count of 1.
            if (circuitGraph.Vertices.Count(v => v.Node == null) != 1)
            {
                // one and only one end cap is allowed in the selection
                return false;
            }

            if (circuitGraph.Vertices.Count(v => (v.Node != null) && (v.Node.NodeType.EnumValue == e_NodeType.End)) == 0)
            {
                // selection must include end cap
                return false;
            }

            // A node's neighbor count must equal its outgoing segments plus its incoming one. In
            // the example, C has the B placeholder and D as neighbors, matching one outgoing and
            // one incoming segment, and D has only C, matching its incoming segment.
            if (circuitGraph.Vertices.Where(v => v.Node != null).Any(v => v.Neighbors.Count != v.Node.OutgoingSegments.Count() + (v.Node.IncomingSegment != null ? 1 : 0)))
            {
                // selection cannot have missing segments
                return false;
            }

            if (circuitGraph.Vertices.Any(v => v.Node != null && v.Node.NodeType.Powered))
            {
                // selection cannot contain powered nodes
                return false;
            }

            return true;
        }

        private static CircuitSelectionType GetCircuitSelectionType(IEnumerable<Node> selectedNodes, IEnumerable<Segment> selectedSegments)
        {
            var numberSelectedNodes = selectedNodes.Count();
            var numberSelectedSegments = selectedSegments.Count();

            // The type comes from the combined count, so one node plus one segment sums to 2 and
            // is Multiple, not a single-item type.
            switch (numberSelectedNodes + numberSelectedSegments)
            {
                case 0:
                    return CircuitSelectionType.Empty;
                case 1:
                    // one but not both of the following
                    return (numberSelectedNodes == 1) ?
                        CircuitSelectionType.SingleNode :
                        CircuitSelectionType.SingleSegment;
                default:
                    return CircuitSelectionType.Multiple;
            }
        }
    }
}
