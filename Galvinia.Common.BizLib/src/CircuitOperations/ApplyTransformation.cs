/*
 * Applies structural edits to a connection's circuit graph and reports each edit as a list of
 * element changes. The edits are transforming a selected node or segment, deleting a multi-element
 * selection, and pasting a copied selection onto an End node. Both transform entry points check
 * the selection, choose the node and segments that take part, and pass them to a shared private
 * Transform. That method creates up to two new nodes, may retype the selected node, and then
 * leaves the wiring to the definition's connector delegate. Every public operation ends by
 * resetting cable choices on the connection's segments and then raising the connection's
 * Transformed notification, in that order, so anything triggered by the notification runs after
 * the cables are updated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public static class ApplyTransformation
    {
        /// <summary>
        /// Chooses the prototype segment and the segment handed on for deletion from the selected
        /// node's type. The selection must be SingleNode, or InvalidOperationException is thrown; a
        /// node type not listed below throws a plain Exception. For example, a Splice node with the
        /// IncomingSegment option gets its incoming segment both as prototype and as the segment to
        /// delete.
        /// </summary>
        public static TransformationResult TransformSingleNode(this Connection connection, CircuitSelection selection, OperationType operationType, NodeTransformationSegmentOption segmentToDelete, IReferenceDataStore referenceDataStore)
        {
            if (selection.SelectionType != CircuitSelectionType.SingleNode)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidSelectionType_FORMAT, selection.SelectionType));
            }

            var targetNode = selection.SingleNode;
            Segment segmentToDelete1 = null;
            Segment prototypeSegment = null;

            switch (targetNode.NodeType.EnumValue)
            {
                case e_NodeType.Power:
                case e_NodeType.End:
                case e_NodeType.Equipment:
                    // A single-segment from one of these nodes will be connected to one of the new
                    // Splice/Tee/Wye nodes via the value supplied by the transformation connector.
                    prototypeSegment = targetNode.SingleSegment;
                    break;

                case e_NodeType.Continuation:
                case e_NodeType.Splice:
                case e_NodeType.Loop:
                    prototypeSegment = targetNode.IncomingSegment;

                    //  A Splice / Tee / Wye Transformation on a Splices, Sequences, or Test Points
                    //  requires that the connection deletes the associated Node Incoming Segment
                    //  and allows the TransformTo object to handle the associated connectivity;
                    //  however, Straight Through Transformations allow the system to handle the
                    //  connectivity automatically.
                    if (segmentToDelete == NodeTransformationSegmentOption.IncomingSegment)
                    {
                        segmentToDelete1 = targetNode.IncomingSegment;
                    }
                    else if (segmentToDelete == NodeTransformationSegmentOption.OutgoingSegment)
                    {
                        segmentToDelete1 = targetNode.OutgoingSegment;
                    }

                    break;

                // A TSplice only supplies a prototype; no segment is picked for deletion here, so
                // one is set only by the FirstNodeOnly/LastNodeOnly check below.
                case e_NodeType.TSplice:
                    prototypeSegment = targetNode.IncomingSegment;
                    break;

                case e_NodeType.LoopEndPoint:
                case e_NodeType.PowerSplice:
                    // Loop end points and power splices take the first segment listed as
                    // prototype; this throws if the node has no segments.
                    prototypeSegment = targetNode.Segments.First();
                    break;

                default:
                    throw new Exception("Node without valid node type");
            }

            // Moving a segment away names it by the node it ends at.
            if (segmentToDelete == NodeTransformationSegmentOption.FirstNodeOnly || segmentToDelete == NodeTransformationSegmentOption.LastNodeOnly)
            {
                segmentToDelete1 = targetNode.IncomingSegment;
            }

            // segmentToDelete1 may still be null here; the connector receives it as the target
            // segment and decides what to do with it.
            return connection.Transform(TransformationDefinitions.Transformations[operationType], targetNode, segmentToDelete1, prototypeSegment, referenceDataStore);
        }

        /// <summary>
        /// Segment transforms pass no node and no prototype, so Transform's node-type check is
        /// skipped and the connector gets nulls for both. Loop segments are rejected before any
        /// definition is looked up.
        /// </summary>
        public static TransformationResult TransformSingleSegment(this Connection connection, CircuitSelection selection, OperationType operationType, IReferenceDataStore referenceDataStore)
        {
            if (selection.SelectionType != CircuitSelectionType.SingleSegment)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidSelectionType_FORMAT, selection.SelectionType));
            }

            if (selection.SingleSegment.IsLoopSegment)
            {
                throw new InvalidOperationException(InternalMessages.IDS_CannotTransformLoopSegments);
            }

            return connection.Transform(TransformationDefinitions.Transformations[operationType], null, selection.SingleSegment, null, referenceDataStore);
        }

        private static TransformationResult Transform(this Connection connection, TransformationInfo transform, Node targetNode, Segment targetSegment, Segment prototypeSegment, IReferenceDataStore referenceDataStore)
        {
            // The restriction applies only when a node is given and the definition names a node
            // type; segment transforms always skip it.
            if (targetNode != null && transform.ApplicableSelectedNodeType != null)
            {
                if (!(targetNode.NodeType.EnumValue == transform.ApplicableSelectedNodeType.Value))
                {
                    throw new InvalidOperationException(
                        "Transform " + transform.OperationType + " not applicable to single node selection (NodeType: " +
                        targetNode.NodeType.EnumValue + ").");
                }
            }

            // Changes are ordered: first new node, second new node, retyped selected node, then
            // whatever the connector reports.
            List<CircuitElementChange> changes = new List<CircuitElementChange>();
            // MakeNode returns null when the definition has no type for this slot, and no change
            // entry is added for it.
            var newNode1 = MakeNode(transform.NewNodeType1, referenceDataStore);
            if (newNode1 != null)
            {
                changes.Add(new CircuitElementChange(newNode1, CircuitElementChangeType.Added));
            }

            var newNode2 = MakeNode(transform.NewNodeType2, referenceDataStore);
            if (newNode2 != null)
            {
                changes.Add(new CircuitElementChange(newNode2, CircuitElementChangeType.Added));
            }

            // The retype happens before the connector runs, so the connector sees the node's new
            // type.
            if (transform.NewSelectedNodeType != null)
            {
                targetNode.NodeType = referenceDataStore.NodeTypes.Get((int)transform.NewSelectedNodeType.Value);
                changes.Add(new CircuitElementChange(targetNode, CircuitElementChangeType.Modified));
            }

            // Both new nodes are passed even when null, so each connector must handle the slots
            // its definition leaves empty.
            var connectorResult = transform.Connector(targetNode, targetSegment, prototypeSegment, newNode1, newNode2, referenceDataStore);

            UpdateCableSelections(connection);
            connection.RaiseTransformed();

            return new TransformationResult(changes.Concat(connectorResult));
        }

        /// <summary>
        /// Builds a node with a fresh Guid and its type taken from the reference store; a null type
        /// yields a null node instead of a node.
        /// </summary>
        private static Node MakeNode(e_NodeType? nodeType, IReferenceDataStore referenceDataStore)
        {
            return nodeType == null ? null : new Node
            {
                NodeID = Guid.NewGuid(),
                NodeType = referenceDataStore.NodeTypes.Get((int)nodeType.Value)
            };
        }
        
        /// <summary>
        /// Removes a multi-element selection and retypes the node left next to it. The selection
        /// must be Multiple, and its adjacent node type must be one of the five handled below, or
        /// InvalidOperationException is thrown before anything changes. For example, deleting a
        /// branch next to a TSplice leaves that node as a Continuation.
        /// </summary>
        public static TransformationResult DeleteSelection(this Connection connection, CircuitSelection selection, IReferenceDataStore referenceDataStore)
        {
            if (selection.SelectionType != CircuitSelectionType.Multiple)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidDeleteSelectionType_FORMAT, selection.SelectionType));
            }

            List<CircuitElementChange> changes = new List<CircuitElementChange>();

            // The initial value is never used: every branch that does not throw assigns a type.
            e_NodeType newNodeType = new e_NodeType();
            // Maps the node left behind by the deleted branch to its new type: Continuation or
            // Splice becomes End, TSplice becomes Continuation, Loop becomes Splice, PowerSplice
            // becomes Power, and PowerTSplice becomes PowerSplice.
            switch (selection.AdjacentNodeType)
            {
                case e_NodeType.Continuation:
                case e_NodeType.Splice:
                    newNodeType = e_NodeType.End;
                    break;
                case e_NodeType.TSplice:
                    newNodeType = e_NodeType.Continuation;
                    break;
                case e_NodeType.Loop:
                    newNodeType = e_NodeType.Splice;
                    break;
                case e_NodeType.PowerSplice:
                    newNodeType = e_NodeType.Power;
                    break;
                case e_NodeType.PowerTSplice:
                    newNodeType = e_NodeType.PowerSplice;
                    break;
                default:
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidDeleteSelectionAdjacentNode_FORMAT, selection.AdjacentNodeType));
            }

            // Deleting from a loop also turns the far node of its loop segment into an End
            // node, and that node is recorded as modified before its type changes.
            if (selection.AdjacentNodeType == e_NodeType.Loop)
            {
                changes.Add(new CircuitElementChange(selection.AdjacentNode.LoopSegment.NodeEnd, CircuitElementChangeType.Modified));
                selection.AdjacentNode.LoopSegment.NodeEnd.NodeType = referenceDataStore.NodeTypes.Get((int)e_NodeType.End);
            }

            // Segments are recorded as removed before DeleteSegments runs, so the change list
            // holds them while they are still intact.
            selection.Segments.ForEach(segment =>
            {
                changes.Add(new CircuitElementChange(segment, CircuitElementChangeType.Removed));
            });

            Connection.DeleteSegments(selection.Segments, false);
            selection.Nodes.ForEach(node =>
            {
                changes.Add(new CircuitElementChange(node, CircuitElementChangeType.Removed));
            });

            // As in the loop case, the adjacent node is recorded as modified before its type is
            // replaced.
            changes.Add(new CircuitElementChange(selection.AdjacentNode, CircuitElementChangeType.Modified));

            selection.AdjacentNode.NodeType = referenceDataStore.NodeTypes.Get((int)newNodeType);
            // Detaches the selection's open segment from the kept node, so the node no longer
            // lists the deleted branch as outgoing.
            if (selection.AdjacentNode.OutgoingSegments.Contains(selection.OpenSegment))
            {
                selection.AdjacentNode.OutgoingSegments.Remove(selection.OpenSegment);
            }

            //Things are a bit convoluted above since deleting a segemnt also deletes its Start/End Node connectivity.
            UpdateCableSelections(connection);
            connection.RaiseTransformed();

            return new TransformationResult(changes);
        }


        /// <summary>
        /// Attaches a copied multi-element selection to an End node, which then becomes a Splice.
        /// Anything but a Multiple selection or an End target throws before any segment is touched.
        /// For example, pasting three segments records three Added segments, one Added entry per
        /// selected node, and finally the target as Modified.
        /// </summary>
        public static TransformationResult PasteSelection(this Connection connection, CircuitSelection selection, Node targetNode, IReferenceDataStore referenceDataStore)
        {
            if (selection.SelectionType != CircuitSelectionType.Multiple)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidPasteSelectionType_FORMAT, selection.SelectionType));
            }

            if (targetNode.NodeType.EnumValue != e_NodeType.End)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, InternalMessages.IDS_InvalidPasteSelectionTargetNode_FORMAT, targetNode.NodeType.EnumValue));
            }

            List<CircuitElementChange> changes = new List<CircuitElementChange>();

            // Names and orders are assigned one segment at a time, so each call to NameProvider
            // and NextSegmentOrder sees the segments already numbered before it.
            selection.Segments.ForEach(segment =>
            {
                segment.SegmentName = NameProvider.GetNewSegmentName(connection);
                segment.SegmentOrder = connection.NextSegmentOrder;
                segment.Connection = connection;
            });
            // Each segment is named and numbered in this connection before it joins it, so the
            // next one gets the next name; a copied selection belongs to no connection.
            selection.Segments.ForEach(segment =>
            {
                changes.Add(new CircuitElementChange(segment, CircuitElementChangeType.Added));
            });

            selection.Nodes.ForEach(node =>
            {
                changes.Add(new CircuitElementChange(node, CircuitElementChangeType.Added));
            });

            // Hooking the open segment's start to the target is what joins the pasted branch to
            // the circuit.
            selection.OpenSegment.NodeStart = targetNode;
            targetNode.NodeType = referenceDataStore.NodeTypes.Get((int) e_NodeType.Splice);

            changes.Add(new CircuitElementChange(targetNode, CircuitElementChangeType.Modified));

            UpdateCableSelections(connection);
            connection.RaiseTransformed();

            return new TransformationResult(changes);
        }
        /// <summary>
        /// Resets cable choices after a structural change. It skips segments forced to share the
        /// previous segment's cable. It clears the cable and the user-selected flag where the user
        /// may not pick a cable. It drops a cable whose family differs from the connection's: a
        /// segment holding a family A cable on a family B connection loses the cable, but its
        /// user-selected flag stays as it was.
        /// </summary>
        private static void UpdateCableSelections(Connection connection)
        {
            foreach (var segment in connection.Segments.Where(s => !s.ForceSameCableAsPreviousSegment))
            {
                try
                {
                    // BeginUpdate and EndUpdate bracket the edits, and the finally block ensures
                    // EndUpdate runs even if an assignment throws.
                    segment.BeginUpdate(false);
                    if (!segment.CanUserSelectCable)
                    {
                        segment.IsCableUserSelected = false;
                        segment.Cable = null;
                    }
                    else if (segment.Cable != null && segment.Cable.CableFamily.ID != connection.CableFamily.ID)
                    {
                        segment.Cable = null;
                    }
                }
                finally
                {
                    segment.EndUpdate();
                }
                // Runs after the segment's update is closed and for every segment not skipped,
                // changed or not, so neighbouring non-splice segments pick up its current cable
                // selection.
                Connection.SetAdjacentNonSpliceSegmentsCableSelection(segment);
            }
        }
    }

    /// <summary>
    /// Pairs one circuit element with whether it was added, modified or removed; the operations
    /// above return lists of these through TransformationResult.
    /// </summary>
    public class CircuitElementChange
    {
        public ICircuitElementEntity CircuitElement { get; set; }
        public CircuitElementChangeType ChangeType { get; set; }

        public CircuitElementChange(ICircuitElementEntity circuitElement, CircuitElementChangeType changeType)
        {
            CircuitElement = circuitElement;
            ChangeType = changeType;
        }
    }
}
