/*
 * Menu handlers here move the selected segment of a segment diagram to a new place, switch a
 * segment between loop and T-splice form, and fill the move menus with candidate segments. Each
 * move handler follows the same order: read the selected segment, detach it from its start node,
 * select exactly one target diagram node, and run a node transformation that creates a replacement
 * segment. It then copies the old segment's properties and name onto that new segment and
 * refreshes the diagram. The handlers share the diagram selection in m_SegmentDiagram and the
 * segment list of ModelContext.Connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MindFusion.Diagramming;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Configuration;
using DevExpress.XtraEditors;
using Galvinia.CompuTrace.API.Infrastructure;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common;
using Galvinia.Collaboration.Common.Data;
using MindFusion.Extensions;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.ImportExportObjects;
using DevExpress.XtraGrid.Columns;
using Galvinia.Client.Model;
using Galvinia.Configuration.AssemblyAttributes;
using DevExpress.XtraWizard;
using Galvinia.CompuTrace.Data;
using Galvinia.Installation.Database;
using Segment = Galvinia.Common.DomainObjects.DataObjects.Segment;
using Circuit = Galvinia.Common.DomainObjects.DataObjects.Circuit;
using Connection = Galvinia.Common.DomainObjects.DataObjects.Connection;
using Node = Galvinia.Common.DomainObjects.DataObjects.Node;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        /// <summary>
        /// Moves the selected segment so that it hangs off the start node of the segment whose Name
        /// equals the clicked item's caption. Single throws if no segment has that name, or if more
        /// than one does.
        /// </summary>
        void moveBeforeSegment_tSplice_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();
            // The removed segment stays in the local variable so its properties can be copied onto
            // the replacement at the end.
            DeleteSegmentAsPartOfMoveOperation(segment);

            var sourceNodeStart = segment.NodeStart;
            // Without this, the old segment would still be listed among its start node's outgoing
            // segments.
            sourceNodeStart.OutgoingSegments.Remove(segment);
            // OK we have the segment data, we need to find the right segment
            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            Segment segmentData = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);
            Node targetNodeStart = segmentData.NodeStart;

            // ApplySingleNodeTransformation acts on the selected diagram node, so the target must
            // be the only one selected. The as cast yields null for any node that is not a
            // SegmentDiagramNode, and reading Node from it would then throw.
            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == targetNodeStart).Selected = true;

            ApplySingleNodeTransformation(OperationType.SpliceSpliceMove, NodeTransformationSegmentOption.BothNodes);
            var newSegmentsCollection = targetNodeStart.OutgoingSegments;

            // The transformation adds the new segment at the end of the target node's outgoing
            // list, so Last() picks it up. The name is set after the property copy so that it ends
            // up as the moved segment's name.
            CloneProvider.CopySegmentProperties(segment, newSegmentsCollection.Last(), true, true);
            newSegmentsCollection.Last().SegmentName = segment.SegmentName;

            UpdateNodesAndLinksAppearance();
        }
        /// <summary>
        /// Same sequence as the T-splice move, but the target is the chosen segment's end node, the
        /// operation is EndEndMove, and the new segment is read through OutgoingSegment.
        /// </summary>
        void moveAfterSegment_end_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();
            DeleteSegmentAsPartOfMoveOperation(segment);

            var sourceNodeStart = segment.NodeStart;
            sourceNodeStart.OutgoingSegments.Remove(segment);
            // OK we have the segment data, we need to find the right segment
            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            Segment segmentData = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);
            Node targetNodeEnd = segmentData.NodeEnd;

            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == targetNodeEnd).Selected = true;

            ApplySingleNodeTransformation(OperationType.EndEndMove, NodeTransformationSegmentOption.BothNodes);

            CloneProvider.CopySegmentProperties(segment, targetNodeEnd.OutgoingSegment, true, true);
            targetNodeEnd.OutgoingSegment.SegmentName = segment.SegmentName;

            UpdateNodesAndLinksAppearance();
        }
        /// <summary>
        /// Loop placement after a segment: QueueQueueMove is run on the chosen segment's end node.
        /// </summary>
        void moveAfterSegment_loop_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();
            DeleteSegmentAsPartOfMoveOperation(segment);

            var sourceNodeStart = segment.NodeStart;
            sourceNodeStart.OutgoingSegments.Remove(segment);
            // OK we have the segment data, we need to find the right segment
            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            Segment segmentData = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);
            Node targetNodeEnd = segmentData.NodeEnd;

            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == targetNodeEnd).Selected = true;

            ApplySingleNodeTransformation(OperationType.QueueQueueMove, NodeTransformationSegmentOption.BothNodes);

            CloneProvider.CopySegmentProperties(segment, targetNodeEnd.OutgoingSegment, true, true);
            targetNodeEnd.OutgoingSegments.Last().SegmentName = segment.SegmentName;

            UpdateNodesAndLinksAppearance();
        }

        /// <summary>
        /// Loop placement before a segment: the same QueueQueueMove, but on the chosen segment's
        /// start node.
        /// </summary>
        void moveBeforeSegment_loop_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();
            DeleteSegmentAsPartOfMoveOperation(segment);

            var sourceNodeStart = segment.NodeStart;
            sourceNodeStart.OutgoingSegments.Remove(segment);
            // OK we have the segment data, we need to find the right segment
            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            Segment segmentData = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);
            Node targetNodeStart = segmentData.NodeStart;

            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == targetNodeStart).Selected = true;

            ApplySingleNodeTransformation(OperationType.QueueQueueMove, NodeTransformationSegmentOption.BothNodes);

            CloneProvider.CopySegmentProperties(segment, targetNodeStart.OutgoingSegment, true, true);
            targetNodeStart.OutgoingSegments.Last().SegmentName = segment.SegmentName;
            UpdateNodesAndLinksAppearance();
        }
        void moveToPower_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            // A click on a sub-menu header only opens it, so only leaf items carry on with a move.
            if (e.Item is BarSubItem)
                return;

            // Both nodes and links are cleared below so that only the node picked next drives the
            // transformation.
            Segment originalSegment = GetSelectedSegment();

            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);
            m_SegmentDiagram.Links.ForEach(x => x.Selected = false);

            // RemoveStartNode takes out the segment ending at the selected node (its end node
            // selected for both options): a tee-started segment ending in a T-splice, end or
            // splice is named with FirstNodeOnly, every other segment with LastNodeOnly.
            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == originalSegment.NodeEnd).Selected = true;
            // Example: a segment running from a T-splice to an end makes ShouldRemoveStartNode
            // true, so FirstNodeOnly is used. A segment running from a splice to an end uses
            // LastNodeOnly.
            if (ShouldRemoveStartNode(originalSegment))
            {
                ApplySingleNodeTransformation(OperationType.RemoveStartNode, NodeTransformationSegmentOption.FirstNodeOnly);
            }
            else
            {
                ApplySingleNodeTransformation(OperationType.RemoveStartNode, NodeTransformationSegmentOption.LastNodeOnly);
            }
            // A segment whose nodes can't become one (the transformation refused it) stays.
            if (ModelContext.Connection.Segments.Contains(originalSegment))
            {
                return;
            }

            // This is reached only when the transformation took the segment out of the connection.
            // Here it is also taken out of its start node's outgoing list.
            originalSegment.NodeStart.OutgoingSegments.Remove(originalSegment);

            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);
            // The power node is taken from the first segment that starts at a power or power
            // splice node (a power T-splice has no room: the menu item is hidden for it).
            Node powerNode = ModelContext.Connection.Segments.First(y => y.NodeStart.NodeType.EnumValue == Galvinia.Common.Base.e_NodeType.Power || 
            y.NodeStart.NodeType.EnumValue == Galvinia.Common.Base.e_NodeType.PowerSplice).NodeStart;

            // First throws if no segment starts at a Power or PowerSplice node. The power node
            // found there becomes the only selected node.
            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == powerNode).Selected = true;
            // A plain power node gets a power segment. A power splice gets a tee splice segment.
            if (powerNode.NodeType.EnumValue == Galvinia.Common.Base.e_NodeType.Power)
            {
                ApplySingleNodeTransformation(OperationType.PowerToPowerSplice, NodeTransformationSegmentOption.BothNodes);
            }
            else
            {
                ApplySingleNodeTransformation(OperationType.PowerSpliceToPowerTSplice, NodeTransformationSegmentOption.BothNodes);
            }

            // The segment just created at the power node is the last one in its outgoing list. It
            // receives the original segment's properties and name.
            CloneProvider.CopySegmentProperties(originalSegment, powerNode.OutgoingSegments.Last(), true, true);
            powerNode.OutgoingSegments.Last().SegmentName = originalSegment.SegmentName;
            // The moved segment keeps its length, which the copied properties leave out.
            powerNode.OutgoingSegments.Last().PipeLength = originalSegment.PipeLength;

            UpdateNodesAndLinksAppearance();
        }

        void convertToLoopButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Turns the selected segment into a loop: its end node becomes Loop and its start node
            // Splice. Each lookup casts both enums to int, and Single throws unless the reference
            // data holds exactly one matching node type. GetSelectedSegment is called again on
            // every line, reading the current selection each time.
            GetSelectedSegment().NodeEnd.NodeType = ReferenceDataStore.NodeTypes.Where(x => (int)x.EnumValue ==
            (int)e_NodeType.Loop).Single();
            GetSelectedSegment().NodeStart.NodeType = ReferenceDataStore.NodeTypes.Where(x => (int)x.EnumValue ==
                (int)e_NodeType.Splice).Single();

            // Only the end node's diagram appearance is refreshed directly. Rebind then refreshes
            // the view bound to the model.
            this.UpdateSegmentDiagramNodeAppearance(this.FindDiagramNode(GetSelectedSegment().NodeEnd));
            Rebind();
        }

        void convertLoopSegmentToTSpliceSegmentButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This reverses the loop conversion: the end node becomes an end and the start node
            // a T-splice.
            GetSelectedSegment().NodeEnd.NodeType = ReferenceDataStore.NodeTypes.Where(x => (int)x.EnumValue ==
            (int)e_NodeType.End).Single();
            GetSelectedSegment().NodeStart.NodeType = ReferenceDataStore.NodeTypes.Where(x => (int)x.EnumValue ==
                (int)e_NodeType.TSplice).Single();

            // As in the loop conversion, only the end node's appearance is updated here before
            // Rebind.
            this.UpdateSegmentDiagramNodeAppearance(this.FindDiagramNode(GetSelectedSegment().NodeEnd));
            Rebind();
        }

        /// <summary>
        /// Determines if the segment can have it's start node removed. If this is not the case the segment could have it's end node 
        /// removed instead.
        /// </summary>
        /// <param name="segment"></param>
        /// <returns></returns>
        private bool ShouldRemoveStartNode(Segment segment)
        {
            // Returns true only when the start node is a T-splice and the end node a T-splice,
            // an end or a splice.
            if(segment.NodeStart.NodeType.EnumValue == e_NodeType.TSplice && segment.NodeEnd.NodeType.EnumValue == e_NodeType.TSplice)
            {
                return true;
            }
            else if ((segment.NodeStart.NodeType.EnumValue == e_NodeType.TSplice && segment.NodeEnd.NodeType.EnumValue == e_NodeType.End))
            {
                return true;
            }
            else if (segment.NodeStart.NodeType.EnumValue == e_NodeType.TSplice && segment.NodeEnd.NodeType.EnumValue == e_NodeType.Splice)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// What are all nodes
        /// </summary>
        Func<Segment, bool> allNodes
        {
            get
            {
                // A filter that accepts every segment. It is passed when filling the splice-before
                // menu, so no segment is filtered out there.
                return s => true;
            }
        }

        #region Helper Methods
        /// <summary>
        /// Get the selected segment
        /// </summary>
        /// <returns></returns>
        private Segment GetSelectedSegment()
        {
            // Every handler relies on this returning the one segment that is selected. What it
            // yields for an empty or multiple selection depends on SingleSegment.
            return m_SegmentDiagram.Selection.GetCircuitSelection().SingleSegment;
        }
        #endregion

        void moveSegmentAfter_AsTSpliceLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            // GetItemData fires when a link container is opened, so its items are rebuilt each
            // time from the current selection. Some filters are built from the selected segment,
            // and others are fixed predicates. Each generated item is wired to the matching move
            // handler, which finds its target by the item's caption.
            PopulateContainerWithDesiredSegments(canMoveSegmentTSpliceAfter(GetSelectedSegment()), sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveAfterSegment_tSplice_ItemClickHandler));
        }
        void moveSegmentAfter_AsSpliceLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            PopulateContainerWithDesiredSegments(excludeSegmentParent(GetSelectedSegment()), sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveAfterSegment_splice_ItemClickHandler));
        }
        void moveSegmentAfter_AsEndLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            // Offers the targets the nodeEndIsNodeTypeEnd filter accepts. A click goes to the
            // end-move handler.
            PopulateContainerWithDesiredSegments(nodeEndIsNodeTypeEnd, sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveAfterSegment_end_ItemClickHandler));
        }
        void moveSegmentAfter_AsLoopLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            PopulateContainerWithDesiredSegments(canMoveSegmentLoopAfter(GetSelectedSegment()), sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveAfterSegment_loop_ItemClickHandler));
        }

        void moveSegmentBefore_AsTSpliceLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            PopulateContainerWithDesiredSegments(nodeStartIsNotNodeTypePowerOrTSplice, sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveBeforeSegment_tSplice_ItemClickHandler));
        }
        void moveSegmentBefore_AsLoopLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            // The loop-before menu is filtered by nodeStartIsNodeTypeSplice. The move then runs
            // QueueQueueMove on the chosen segment's start node.
            PopulateContainerWithDesiredSegments(nodeStartIsNodeTypeSplice, sender as BarLinkContainerItem,
                 new ItemClickEventHandler(moveBeforeSegment_loop_ItemClickHandler));
        }
        void moveSegmentBefore_AsSpliceLinkContainerItem_GetItemData(object sender, EventArgs e)
        {
            PopulateContainerWithDesiredSegments(allNodes, sender as BarLinkContainerItem,
                new ItemClickEventHandler(moveBeforeSegment_splice_ItemClickHandler));
        }

        /// <summary>
        /// Disposes the designer-created components only when called from Dispose(true), then lets
        /// the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
