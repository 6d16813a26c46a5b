/*
 * Holds the list of circuit element changes produced by a transformation and offers views of it
 * filtered by change kind and element type. The constructor copies the incoming sequence once, and
 * every property then reads that private list, which no member changes afterwards. The six
 * filtered properties pair each change type with either nodes or segments, so elements of any
 * other type appear only in CircuitChanges.
 */
namespace Galvinia.Common.BizLib.CircuitOperations
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Galvinia.Common.DomainObjects.DataObjects;

    public class TransformationResult
    {
        /// <summary>
        /// Assigned only in the constructor, so every property reads the same snapshot.
        /// </summary>
        private List<CircuitElementChange> _CircuitChanges;

        public ReadOnlyCollection<DomainObjects.DataObjects.Node> NodesAdded
        {
            get
            {
                // Filters and casts on each call and returns a fresh list; the is-check guards the
                // cast. For changes [Added Node A, Removed Segment, Added Node B], this yields [A,
                // B] in input order, and a duplicated entry would appear twice.
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Added && cc.CircuitElement is DomainObjects.DataObjects.Node)
                       .Select(cc => ( DomainObjects.DataObjects.Node ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<DomainObjects.DataObjects.Node> NodesRemoved
        {
            get
            {
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Removed && cc.CircuitElement is DomainObjects.DataObjects.Node)
                       .Select(cc => ( DomainObjects.DataObjects.Node ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<DomainObjects.DataObjects.Node> NodesModified
        {
            get
            {
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Modified && cc.CircuitElement is DomainObjects.DataObjects.Node)
                       .Select(cc => ( DomainObjects.DataObjects.Node ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<DomainObjects.DataObjects.Segment> SegmentsAdded
        {
            get
            {
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Added && cc.CircuitElement is DomainObjects.DataObjects.Segment)
                       .Select(cc => ( DomainObjects.DataObjects.Segment ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<DomainObjects.DataObjects.Segment> SegmentsRemoved
        {
            get
            {
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Removed && cc.CircuitElement is DomainObjects.DataObjects.Segment)
                       .Select(cc => ( DomainObjects.DataObjects.Segment ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<DomainObjects.DataObjects.Segment> SegmentsModified
        {
            get
            {
                return _CircuitChanges.Where(cc => cc.ChangeType == CircuitElementChangeType.Modified && cc.CircuitElement is DomainObjects.DataObjects.Segment)
                       .Select(cc => ( DomainObjects.DataObjects.Segment ) cc.CircuitElement).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<CircuitElementChange> CircuitChanges
        {
            get
            {
                // Wraps the internal list instead of copying it, so callers cannot modify it and
                // see changes in input order.
                return _CircuitChanges.AsReadOnly();
            }
        }

        public TransformationResult(IEnumerable<CircuitElementChange> changes)
        {
            // ToList copies the sequence, so later edits to the caller's collection do not alter
            // this result; a null argument throws ArgumentNullException.
            this._CircuitChanges = changes.ToList();
        }
    }
}
