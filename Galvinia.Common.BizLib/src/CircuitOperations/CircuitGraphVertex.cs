/*
 * Holds one graph vertex: the node it stands for (null for a segment end outside the node set),
 * its distinct neighbors, and the Visited flag that CircuitGraph's searches set and clear.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public class CircuitGraphVertex
    {
        private readonly List<CircuitGraphVertex> _Neighbors;

        public Node Node { get; private set; }

        public ReadOnlyCollection<CircuitGraphVertex> Neighbors
        {
            get
            {
                return _Neighbors.AsReadOnly();
            }
        }

        public bool Visited { get; set; }

        public CircuitGraphVertex(Node node)
        {
            _Neighbors = new List<CircuitGraphVertex>();

            Node = node;
        }

        public void AddNeighbor(CircuitGraphVertex vertex)
        {
            // Duplicates are skipped, so two parallel segments give a single adjacency.
            if (!_Neighbors.Contains(vertex))
            {
                _Neighbors.Add(vertex);
            }
        }
    }
}
