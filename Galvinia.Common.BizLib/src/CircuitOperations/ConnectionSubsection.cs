/*
 * Holds nodes and segments, with the segments ordered by SegmentOrder, and checks whether all of
 * them belong to the same connection as the first segment.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Collections.ObjectModel;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public class ConnectionSubsection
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

        public ConnectionSubsection(IEnumerable<Node> nodes, IEnumerable<Segment> segments)
        {
            // Two segments with the same SegmentOrder make ToDictionary throw.
            m_listSegments = new SortedList<int, Segment>(
                segments.ToDictionary(segment => segment.SegmentOrder));

            Nodes = nodes.ToList().AsReadOnly();
        }

        public bool IsValid()
        {
            // First throws when there are no segments; a node with no connection fails the check.
            var expectedConnectionID = Segments.First().Connection.ID;

            return Segments.All(s => s.Connection.ID == expectedConnectionID)
                && Nodes.All(n => n.Connection != null && n.Connection.ConnectionID == expectedConnectionID);
        }
    }
}
