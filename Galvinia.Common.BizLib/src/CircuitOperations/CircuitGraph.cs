/*
 * Builds an adjacency graph over circuit nodes and the segments between them, then answers
 * reachability questions by depth-first search. The constructor makes one vertex per node and
 * turns each segment into an edge. A segment end whose node is not in the set gets its own vertex
 * with a null node. IsConnected and GetReachableNodes both clear the shared Visited flags before
 * searching, so each call starts fresh.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public class CircuitGraph
    {
        private readonly List<CircuitGraphVertex> _Vertices;
        /// <summary>
        /// Resolves segment ends to vertices; Add throws if the same node appears twice in the
        /// input.
        /// </summary>
        private readonly Dictionary<Node, CircuitGraphVertex> _VertexLookup;

        public ReadOnlyCollection<CircuitGraphVertex> Vertices
        {
            get
            {
                return _Vertices.AsReadOnly();
            }
        }

        public CircuitGraph(Connection connection, bool bDirected) :
            this(connection.Nodes, connection.Segments, bDirected)
        {
        }

        public CircuitGraph(IEnumerable<Node> nodes, IEnumerable<Segment> segments, bool bDirected)
        {
            _Vertices = new List<CircuitGraphVertex>();
            _VertexLookup = new Dictionary<Node, CircuitGraphVertex>();

            foreach (Node node in nodes)
            {
                var vertex = new CircuitGraphVertex(node);

                AddVertex(vertex);
                _VertexLookup.Add(node, vertex);
            }

            foreach (Segment segment in segments)
            {
                // An end outside the node set gets a new null-node vertex for each occurrence,
                // never a shared one, so CircuitSelection can count how many segment ends leave a
                // selection.
                var startVertex = _VertexLookup.ContainsKey(segment.NodeStart) ? _VertexLookup[segment.NodeStart] : new CircuitGraphVertex(null);
                var endVertex = _VertexLookup.ContainsKey(segment.NodeEnd) ? _VertexLookup[segment.NodeEnd] : new CircuitGraphVertex(null);

                AddEdge(startVertex, endVertex, bDirected);
            }
        }

        public bool IsConnected()
        {
            ResetVisited();

            // Starts from the first vertex, so an empty graph makes First throw; the graph is
            // connected when the search has marked every vertex.
            DepthFirstSearch(_Vertices.First());

            return _Vertices.Count(v => v.Visited) == _Vertices.Count;
        }

        public ReadOnlyCollection<Node> GetReachableNodes(Node startNode)
        {
            ResetVisited();

            // Throws if startNode has no vertex; the result keeps vertex order and can hold null
            // for reachable placeholder vertices.
            DepthFirstSearch(_VertexLookup[startNode]);

            return _Vertices.Where(v => v.Visited).Select(v => v.Node).ToList().AsReadOnly();
        }

        private void ResetVisited()
        {
            _Vertices.ForEach(v => v.Visited = false);
        }

        private void AddVertex(CircuitGraphVertex vertex)
        {
            // Vertices compare by reference here, so this skips only the same vertex object, as
            // when two segments share a node.
            if (!_Vertices.Contains(vertex))
            {
                _Vertices.Add(vertex);
            }
        }

        private void AddEdge(CircuitGraphVertex vertex1, CircuitGraphVertex vertex2, bool bDirected)
        {
            AddVertex(vertex1);
            AddVertex(vertex2);

            vertex1.AddNeighbor(vertex2);

            // An undirected graph stores the edge on both vertices, so a search can walk against
            // segment direction.
            if (!bDirected)
            {
                vertex2.AddNeighbor(vertex1);
            }
        }

        private static void DepthFirstSearch(CircuitGraphVertex vertex)
        {
            vertex.Visited = true;

            foreach (CircuitGraphVertex neighbor in vertex.Neighbors)
            {
                if (!neighbor.Visited)
                {
                    DepthFirstSearch(neighbor);
                }
            }
        }
    }
}
