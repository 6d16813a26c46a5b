/*
 * Segment and node choices for a node transformation. None, Incoming and Outgoing share the values
 * of NoSegment, IncomingSegment and OutgoingSegment, so they compare equal.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public enum NodeTransformationSegmentOption
    {
        NoSegment,
        IncomingSegment,
        OutgoingSegment,
        BothNodes,
        FirstNodeOnly,
        LastNodeOnly,
        Forward,
        None = NoSegment,
        Incoming = IncomingSegment,
        Outgoing = OutgoingSegment
    }
}
