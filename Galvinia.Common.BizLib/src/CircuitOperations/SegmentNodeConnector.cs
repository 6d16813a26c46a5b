/*
 * Signature for callbacks that take a target node and segment, a prototype segment, two new nodes
 * and reference data, and return circuit element changes.
 */
#region Using Directives

using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public delegate IEnumerable<CircuitElementChange> SegmentNodeConnector(Node targetNode, Segment targetSegment, Segment prototypeSegment, Node newNode1, Node newNode2,
        IReferenceDataStore referenceDataStore);    
}
