/*
 * Runs the segment designer's editing commands. Toolbar clicks are mapped to node or segment
 * transformations, multi-selection delete, copy and move, or a copy-properties dialog. Each
 * transformation runs on ModelContext.Connection through ApplyTransformation. During the call both
 * m_bTransformingConnection and Connection.IsTransforming are set, and both are cleared in a
 * finally block. Afterwards the diagram is patched from the returned TransformationResult instead
 * of being rebuilt. Added nodes go through PlaceNode: the first is placed at once, and any others
 * are stored in m_queueNodesToPlace with m_diagramSourceNode as their reference node.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MindFusion.Diagramming;
using MindFusion.Extensions;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Properties;
using Galvinia.Client.Main.Utilities;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;
using Node = Galvinia.Common.DomainObjects.DataObjects.Node;
using Connection = Galvinia.Common.DomainObjects.DataObjects.Connection;
using System.Collections.Generic;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        #region event handlers
        /// <summary>
        /// The node buttons only choose the operation and which adjacent segment goes with the
        /// node. The shared work is done in ApplySingleNodeTransformation.
        /// </summary>
        private void m_btnContinuationNodeDeleteWithIncomingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.DeleteContinuation, NodeTransformationSegmentOption.Incoming);
        }

        private void m_btnContinuationNodeDeleteWithOutgoingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.DeleteContinuation, NodeTransformationSegmentOption.Outgoing);
        }

        private void m_btnLoopNodeConvertToContinuation_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.LoopToContinuation, NodeTransformationSegmentOption.None);
        }

        private void m_btnLoopNodeConvertToSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.LoopToSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnLoopNodeDeleteWithIncomingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.DeleteLoop, NodeTransformationSegmentOption.Incoming);
        }

        private void m_btnLoopNodeDeleteWithOutgoingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleNodeTransformation(OperationType.DeleteLoop, NodeTransformationSegmentOption.Outgoing);
        }

        /// <summary>
        /// Segment insert buttons differ only in the operation passed to the segment
        /// transformation.
        /// </summary>
        private void m_btnSegmentInsertContinuation_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleSegmentTransformation(OperationType.InsertContinuation);
        }

        private void m_btnSegmentInsertSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleSegmentTransformation(OperationType.InsertSplice);
        }

        private void m_btnSegmentInsertTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleSegmentTransformation(OperationType.InsertTSplice);
        }

        private void m_btnSegmentInsertLoop_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplySingleSegmentTransformation(OperationType.InsertLoop);
        }

        /// <summary>
        /// Both copy-properties buttons pass true, so heat sinks are copied along with the other
        /// segment properties.
        /// </summary>
        private void m_btnSegmentCopyProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopySegmentProperties(true);
        }

        private void m_btnLoopSegmentCopyProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopySegmentProperties(true);
        }

        private void m_btnMultipleSelectionDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only deletion asks for confirmation; copy and move-to-new-circuit act immediately.
            if (Messages.Show(Messages.ConfirmDeleteSegmentDesignerSelection) == DialogResult.Yes)
            {
                var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
                DeleteSelection(selection);
            }
        }
        /// <summary>
        /// A null selection means the diagram selection could not be turned into a circuit
        /// selection. When CanBeDeleted is false, the message given is the one about the power
        /// node. The diagram selection is cleared before the model changes, and the whole diagram
        /// is then rebuilt instead of patched.
        /// </summary>
        private void DeleteSelection(CircuitSelection selection)
        {
            if (selection == null)
            {
                Messages.Show(Messages.InvalidSegmentDesignerMultipleSelection);
                return;
            }
            if (!selection.CanBeDeleted)
            {
                Messages.Show(Messages.CannotDeleteSegmentDesignerSelectionNextToPowerNode);
                return;
            }
            m_SegmentDiagram.Selection.Clear();
            ApplyTransformation.DeleteSelection(ModelContext.Connection, selection, ReferenceDataStore);
            RebuildDiagram();
        }

        private void m_btnMultipleSelectionCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                Messages.Show(Messages.InvalidSegmentDesignerMultipleSelection);
                return;
            }

            // Only the clipboard on the model context is set; the circuit and diagram are left
            // untouched.
            ModelContext.Clipboard = selection.Clone();
        }

        private void m_btnMultipleSelectionMoveToNewCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                Messages.Show(Messages.InvalidSegmentDesignerMultipleSelection);
                return;
            }
            if (!selection.CanBeDeleted)
            {
                Messages.Show(Messages.CannotDeleteSegmentDesignerSelectionNextToPowerNode);
                return;
            }

            // The current connection is kept first so the deletion targets the circuit the
            // selection came from, whatever CreateCircuitFromSelection does to
            // ModelContext.Connection.
            var oldConnection = ModelContext.Connection;
            ModelContext.CreateCircuitFromSelection(selection);
            ApplyTransformation.DeleteSelection(oldConnection, selection, ReferenceDataStore);
        }

        #endregion

        #region private methods
        /// <summary>
        /// Recreates every diagram item from the model. Nodes must be added before links, because
        /// each link looks up its start and end diagram nodes when it is constructed.
        /// </summary>
        private void RebuildDiagram()
        {
            m_SegmentDiagram.ClearAll();

            if (ModelContext.Connection == null)
            {
                return;
            }
            // The union of start and end nodes removes repeats of the same Node object, and
            // AddSegmentDiagramNode also skips any node whose ID is already drawn.
            ModelContext.Connection.Segments.Select(s => s.NodeStart).Union(ModelContext.Connection.Segments.Select(s => s.NodeEnd)).ForEach(node => AddSegmentDiagramNode(node));
            ModelContext.Connection.Segments.ForEach(segment => AddSegmentDiagramLink(segment));
            // Without NeedsLayout, positions come only from each node's stored XLocation and
            // YLocation.
            if (ModelContext.Connection.NeedsLayout)
            {
                AutoArrange();
            }
        }

        private SegmentDiagramLink FindDiagramLink(Segment segment)
        {
            // Matches by Segment reference. It returns null when no link matches and throws if two
            // links share one segment.
            return m_SegmentDiagram.Links.OfType<SegmentDiagramLink>().SingleOrDefault(sdl => sdl.Segment == segment);
        }

        private SegmentDiagramNode FindDiagramNode(Node node)
        {
            // Matches by node ID rather than reference, so a different Node instance with the same
            // ID finds the existing diagram node.
            return m_SegmentDiagram.Nodes.OfType<SegmentDiagramNode>().SingleOrDefault(sdn => sdn.Node.ID == node.ID);
        }

        /// <summary>
        /// Returns null, and changes nothing, when the segment already has a link. Both end nodes
        /// should already be in the diagram, or null ends are passed to the link constructor.
        /// </summary>
        private SegmentDiagramLink AddSegmentDiagramLink(Segment segment)
        {
            if (FindDiagramLink(segment) != null)
            {
                return null;
            }
            var segmentDiagramLink = new SegmentDiagramLink(m_SegmentDiagram, FindDiagramNode(segment.NodeStart), FindDiagramNode(segment.NodeEnd), segment);
            m_SegmentDiagram.Links.Add(segmentDiagramLink);

            // Link ends are locked so dragging cannot detach a segment from its nodes; the label
            // text follows the link's path.
            segmentDiagramLink.AllowMoveEnd = false;
            segmentDiagramLink.AllowMoveStart = false;
            segmentDiagramLink.Font = m_fontSegmentLabel;
            segmentDiagramLink.TextStyle= LinkTextStyle.Follow;
            UpdateSegmentDiagramLinkAppearance(segmentDiagramLink);
            return segmentDiagramLink;
        }

        private SegmentDiagramNode AddSegmentDiagramNode(Node node)
        {
            if (FindDiagramNode(node) != null)
            {
                return null;
            }
            var segmentDiagramNode = new SegmentDiagramNode(m_SegmentDiagram, node);
            m_SegmentDiagram.Nodes.Add(segmentDiagramNode);
            // Loop end points get their own shape and the LOOP_ENDPOINT_SIZE square; every other
            // node type uses NODE_SIZE.
            if (node.NodeType.EnumValue == e_NodeType.LoopEndPoint)
            {
                segmentDiagramNode.Shape = m_shapeLoopEndPoint;
                segmentDiagramNode.Resize(LOOP_ENDPOINT_SIZE, LOOP_ENDPOINT_SIZE);
            }
            else
            {
                segmentDiagramNode.Shape = m_shapeNode;
                segmentDiagramNode.Resize(NODE_SIZE, NODE_SIZE);
            }
            // Move comes after Resize, so the node ends up at its stored model coordinates with
            // the size already applied.
            segmentDiagramNode.Move(node.XLocation, node.YLocation);

            // Only the move handle is enabled, so nodes can be repositioned but not resized.
            segmentDiagramNode.EnabledHandles = AdjustmentHandles.Move;
            segmentDiagramNode.Font = m_fontNodeLabel;
            UpdateSegmentDiagramNodeAppearance(segmentDiagramNode);
            return segmentDiagramNode;
        }

        /// <summary>
        /// Removes whatever FindDiagramLink returns, which is null when the segment has no link.
        /// </summary>
        private void RemoveSegmentDiagramLink(Segment segment)
        {
            m_SegmentDiagram.Links.Remove(FindDiagramLink(segment));
        }

        private void RemoveSegmentDiagramNode(Node node)
        {
            m_SegmentDiagram.Nodes.Remove(FindDiagramNode(node));
        }

        private void UpdateNodesAndLinksAppearance()
        {
            // Restyles every node and link, for example after a change that affects how all items
            // are drawn.
            m_SegmentDiagram.Nodes
                .OfType<SegmentDiagramNode>()
                .ForEach(node => UpdateSegmentDiagramNodeAppearance(node));

            m_SegmentDiagram.Links
                .OfType<SegmentDiagramLink>()
                .ForEach(link => UpdateSegmentDiagramLinkAppearance(link));
        }
        private void UpdateSegmentDiagramNodeAppearance(SegmentDiagramNode segmentDiagramNode)
        {
            segmentDiagramNode.Pen = GetSegmentDiagramNodePen(segmentDiagramNode);
            segmentDiagramNode.Brush = GetSegmentDiagramNodeBrush(segmentDiagramNode);
            segmentDiagramNode.TextBrush = new MindFusion.Drawing.SolidBrush(GetSegmentDiagramNodeTextColor(segmentDiagramNode));
            // Node labels show the node type name. Loop end points, and nodes without a node or
            // node type, get an empty label.
            segmentDiagramNode.Text = (segmentDiagramNode.Node != null && segmentDiagramNode.Node.NodeType != null && segmentDiagramNode.Node.NodeType.EnumValue != e_NodeType.LoopEndPoint)
                ? segmentDiagramNode.Node.NodeType.NodeTypeName
                : string.Empty;
        }
        private void UpdateSegmentDiagramLinkAppearance(SegmentDiagramLink segmentDiagramLink)
        {
            segmentDiagramLink.Pen = GetSegmentDiagramLinkPen(segmentDiagramLink);
            // Segment names longer than MAX_SEGMENT_LABEL_CHARACTERS are shortened with an
            // ellipsis; a link with no segment gets no label.
            segmentDiagramLink.Text = (segmentDiagramLink.Segment != null) ? segmentDiagramLink.Segment.SegmentName.TruncateWithEllipsis(MAX_SEGMENT_LABEL_CHARACTERS) : string.Empty;
        }
        /// <summary>
        /// Reattaches a link to its segment's current nodes after a transformation. A null end
        /// leaves that side as it is. The link and the new end nodes must already be in the
        /// diagram.
        /// </summary>
        private void UpdateSegmentDiagramLinkEndPoints(Segment segment)
        {
            var link = FindDiagramLink(segment);
            if (segment.NodeStart != null)
            {
                link.Origin = FindDiagramNode(segment.NodeStart);
            }
            if (segment.NodeEnd != null)
            {
                link.Destination = FindDiagramNode(segment.NodeEnd);
            }
        }
        /// <summary>
        /// Any exception from the transformation is swallowed, and the method returns without
        /// touching the diagram; the finally block still clears both flags.
        /// </summary>
        private void ApplySingleNodeTransformation(OperationType operationType, NodeTransformationSegmentOption segmentToDelete)
        {
            var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                return;
            }
            TransformationResult transformResult;
            try
            {
                m_bTransformingConnection = true;
                ModelContext.Connection.IsTransforming = true;
                transformResult = ApplyTransformation.TransformSingleNode(ModelContext.Connection, selection, operationType, segmentToDelete, ReferenceDataStore);
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                ModelContext.Connection.IsTransforming = false;
                m_bTransformingConnection = false;
            }

            // Modified nodes are restyled and modified segments are reattached before removals.
            // That way no link is left pointing at a node that is about to be removed.
            transformResult.NodesModified.ForEach(node => UpdateSegmentDiagramNodeAppearance(FindDiagramNode(node)));
            transformResult.SegmentsModified.ForEach(segment => UpdateSegmentDiagramLinkEndPoints(segment));
            transformResult.NodesRemoved.ForEach(node => RemoveSegmentDiagramNode(node));
            // Removed segments are taken out of the diagram, out of the connection's segment list,
            // and out of every node's OutgoingSegments. Nodes with no OutgoingSegments list are
            // skipped.
            transformResult.SegmentsRemoved.ForEach(segment => {
                RemoveSegmentDiagramLink(segment);
                ModelContext.Connection.Segments.Remove(segment);
                ModelContext.Connection.Nodes.ForEach(n => n.OutgoingSegments?.Remove(segment));
            });

            // The first added node is placed through its incoming segment, relative to the diagram
            // node of the selected node. Any further added nodes stay queued.
            if (transformResult.NodesAdded.Any())
            {
                m_diagramSourceNode = FindDiagramNode(selection.SingleNode);
                m_queueNodesToPlace = new Queue<Node>(transformResult.NodesAdded);
                var firstNodeToPlace = m_queueNodesToPlace.Dequeue();
                PlaceNode(firstNodeToPlace, firstNodeToPlace.IncomingSegment);
            }
        }
        
        /// <summary>
        /// Before the transformation runs, every node reachable from the target segment's end node
        /// is shifted by the link's Slope vector, which opens a gap for the new node. Example: with
        /// a slope of (40, 0), all downstream nodes move 40 to the right. The inserted node then
        /// goes at the origin node's centre plus (40, 0).
        /// </summary>
        private void ApplySingleSegmentTransformation(OperationType operationType)
        {
            var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                return;
            }

            var targetSegment = selection.SingleSegment;
            var currentDestination = targetSegment.NodeEnd;
            var targetSegmentDiagramLink = FindDiagramLink(targetSegment);
            // Slope is nullable; Value throws if the link has no slope.
            SizeF offset = targetSegmentDiagramLink.Slope.Value;

            new CircuitGraph(ModelContext.Connection, true).GetReachableNodes(currentDestination).Select(node => FindDiagramNode(node)).ForEach(dn =>
            {
                dn.Shift(offset);
            });

            TransformationResult transformResult;
            // There is no catch here, unlike the node path: a failing transformation propagates to
            // the caller after the flags are reset.
            try
            {
                m_bTransformingConnection = true;
                ModelContext.Connection.IsTransforming = true;
                transformResult = ApplyTransformation.TransformSingleSegment(ModelContext.Connection, selection, operationType, ReferenceDataStore);
            }
            finally
            {
                ModelContext.Connection.IsTransforming = false;
                m_bTransformingConnection = false;
            }

            // Exactly one added node must have the target segment as its incoming segment,
            // otherwise Single throws.
            var insertedNode = transformResult.NodesAdded.Single(node => node.IncomingSegment == targetSegment);
            var translatedPoint = PointF.Add(targetSegmentDiagramLink.Origin.CenterLocation, offset);
            // The end node's IncomingSegment is read after the transformation, so it reflects the
            // segment that now leads into the old destination.
            PlaceNode(insertedNode, currentDestination.IncomingSegment, translatedPoint);

            transformResult.NodesModified.ForEach(node => UpdateSegmentDiagramNodeAppearance(FindDiagramNode(node)));
            transformResult.SegmentsModified.ForEach(segment => UpdateSegmentDiagramLinkEndPoints(segment));


            // When the inserted node was the only addition, placement is finished.
            if (!transformResult.NodesAdded.Where(node => node != insertedNode).Any())
            {
                return;
            }

            // Destination is read after the end points were updated. If SegmentsModified included
            // the target segment, it is the diagram node of that segment's current end.
            m_diagramSourceNode = targetSegmentDiagramLink.Destination;
            m_queueNodesToPlace = new Queue<Node>(transformResult.NodesAdded.Where(node => node != insertedNode));
            var firstNodeToPlace = m_queueNodesToPlace.Dequeue();
            PlaceNode(firstNodeToPlace, firstNodeToPlace.IncomingSegment);
        }
        /// <summary>
        /// Public counterpart of the private overload, taking the selection from the caller instead
        /// of from the diagram. The steps and failure behaviour are the same: a null selection is
        /// ignored and transformation exceptions propagate.
        /// </summary>
        public void ApplySingleSegmentTransformation(CircuitSelection selection, OperationType operationType)
        {
            if (selection == null)
            {
                return;
            }

            var targetSegment = selection.SingleSegment;
            var currentDestination = targetSegment.NodeEnd;
            var targetSegmentDiagramLink = FindDiagramLink(targetSegment);
            SizeF offset = targetSegmentDiagramLink.Slope.Value;

            // Shifts downstream nodes by the link slope before the model changes, exactly as in
            // the private overload.
            new CircuitGraph(ModelContext.Connection, true).GetReachableNodes(currentDestination).Select(node => FindDiagramNode(node)).ForEach(dn =>
            {
                dn.Shift(offset);
            });

            TransformationResult transformResult;
            try
            {
                m_bTransformingConnection = true;
                ModelContext.Connection.IsTransforming = true;
                transformResult = ApplyTransformation.TransformSingleSegment(ModelContext.Connection, selection, operationType, ReferenceDataStore);
            }
            finally
            {
                ModelContext.Connection.IsTransforming = false;
                m_bTransformingConnection = false;
            }

            // Throws unless exactly one added node ends the target segment.
            var insertedNode = transformResult.NodesAdded.Single(node => node.IncomingSegment == targetSegment);
            var translatedPoint = PointF.Add(targetSegmentDiagramLink.Origin.CenterLocation, offset);
            PlaceNode(insertedNode, currentDestination.IncomingSegment, translatedPoint);

            transformResult.NodesModified.ForEach(node => UpdateSegmentDiagramNodeAppearance(FindDiagramNode(node)));
            transformResult.SegmentsModified.ForEach(segment => UpdateSegmentDiagramLinkEndPoints(segment));


            if (!transformResult.NodesAdded.Where(node => node != insertedNode).Any())
            {
                return;
            }

            // Additional nodes are queued with the target link's updated destination as the
            // reference node.
            m_diagramSourceNode = targetSegmentDiagramLink.Destination;
            m_queueNodesToPlace = new Queue<Node>(transformResult.NodesAdded.Where(node => node != insertedNode));
            var firstNodeToPlace = m_queueNodesToPlace.Dequeue();
            PlaceNode(firstNodeToPlace, firstNodeToPlace.IncomingSegment);
        }
        /// <summary>
        /// Opens a modal dialog for choosing a source segment and copies its properties onto the
        /// single selected segment. If the dialog ends with no SourceSegment, nothing is copied.
        /// The form is disposed when the using block exits.
        /// </summary>
        private void CopySegmentProperties(bool bCopyHeatSinks)
        {
            var selection = m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                return;
            }
            using (var form = new CopySegmentPropertiesForm(ModelContext, selection.SingleSegment))
            {
                form.ShowDialog();
                if (form.SourceSegment != null)
                {
                    CloneProvider.CopySegmentProperties(form.SourceSegment, selection.SingleSegment, bCopyHeatSinks, false);
                }
            }
        }
        #endregion
    }
}
