/*
 * Moves the selected segment to another place in the circuit. A menu of candidate target segments
 * is filled only when CanMoveSegment allows the move. Clicking a candidate runs a handler that
 * makes the segment active, clears selection, deletes it through
 * DeleteSegmentAsPartOfMoveOperation and detaches it from its start node. The handler then selects
 * the target and applies an insert transformation. Last, it copies the old segment's properties
 * and name onto the segment that the insert created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using MindFusion.Diagramming;
using MindFusion.Drawing;
using MindFusion.Diagramming.Layout;
using System.Drawing.Drawing2D;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.Controls;
using MindFusion.Diagramming.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Main.SegmentDiagram;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib.CircuitOperations;
using MindFusion.Extensions;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        /// <summary>
        /// Rejects five specific start/end node-type pairs and allows every other segment to move.
        /// </summary>
        private Boolean CanMoveSegment(Segment segment)
        {
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.Power &&
                            segment.NodeEnd.NodeType.EnumValue == e_NodeType.InitializationNode)
            {
                return false;
            }
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.Power &&
                            segment.NodeEnd.NodeType.EnumValue == e_NodeType.End)
            {
                return false;
            }
            // Any segment leaving a loop node is rejected unless it ends at a splice node.
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.Loop &&
                            segment.NodeEnd.NodeType.EnumValue != e_NodeType.Splice)
            {
                return false;
            }
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.Loop &&
                            segment.NodeEnd.NodeType.EnumValue == e_NodeType.Loop)
            {
                return false;
            }
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.InitializationNode &&
                segment.NodeEnd.NodeType.EnumValue == e_NodeType.InitializationNode)
            {
                return false;
            }
            return true;
        }

        private void PopulateContainerWithDesiredSegments(Func<Segment, bool> segmentFilter, BarLinkContainerItem linkContainer, ItemClickEventHandler handler)
        {
            linkContainer.ClearLinks();
            // The menu is disabled and left empty when the selected segment can't be moved.
            if (CanMoveSegment(GetSelectedSegment()))
            {
                linkContainer.Enabled = true;

                // Candidates are the segments that pass the caller's filter, minus the selected
                // segment (matched by name) and minus segments whose start node has type id 6,
                // sorted by name. The handlers look the target up again by the button caption with
                // Single, so segment names must be unique.
                ModelContext.Connection.Segments.Where(segmentFilter)
                    .Where(s => s.Name != GetSelectedSegment().Name).Where(s => s.NodeStart.NodeType.NodeTypeID != 6)
                    .OrderBy(s => s.Name)
                    .ForEach(x =>
                    {
                        DevExpress.XtraBars.BarButtonItem barButtonItem = new BarButtonItem(m_BarManager, x.Name);
                        barButtonItem.ItemClick += handler;
                        linkContainer.AddItem(barButtonItem);
                    });
            }
            else
            {
                linkContainer.Enabled = false;
            }
        }

        private void UnselectNodesAndLinks()
        {
            m_SegmentDiagram.Nodes.ForEach(x =>
            {
                x.Selected = false;
            });
            m_SegmentDiagram.Links.ForEach(x =>
            {
                x.Selected = false;
            });
        }

        private void DeleteSegmentAsPartOfMoveOperation(Segment segment)
        {
            // An initialization-to-end segment is removed by retyping its end node to EndLoopNode
            // and its start node to Loop, then applying LoopStart forward from the start node.
            if (segment.NodeStart.NodeType.EnumValue == e_NodeType.InitializationNode &&
                segment.NodeEnd.NodeType.EnumValue == e_NodeType.End)
            {
                // Single throws unless the reference data holds exactly one node type with that
                // enum value.
                segment.NodeEnd.NodeType =
                    ReferenceDataStore.NodeTypes.Where(x => x.EnumValue == e_NodeType.EndLoopNode).Single();
                segment.NodeStart.NodeType =
                    ReferenceDataStore.NodeTypes.Where(x => x.EnumValue == e_NodeType.Loop).Single();
                // The node is selected first so that the transformation that follows finds it. The
                // cast assumes every diagram node is a SegmentDiagramNode.
                m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == segment.NodeStart).Selected = true;

                ApplySingleNodeTransformation(OperationType.LoopStart, NodeTransformationSegmentOption.Forward);
            }
            else if (segment.NodeStart.IncomingSegment == null &&
                     segment.NodeEnd.NodeType.EnumValue == e_NodeType.End)
            {
                // A segment whose start node has no incoming segment and whose end is an end node
                // is deleted together with that end node through an ordinary selection delete.
                CircuitSelection circuitSelection = CircuitSelection.CreateFromSelectedNodesAndSegments(new List<Node> { segment.NodeEnd }, new List<Segment> { segment });
                DeleteSelection(circuitSelection);
            }
            else if (ShouldRemoveStartNode(segment))
            {
                // Otherwise the start node is deleted on its incoming side when
                // ShouldRemoveStartNode holds, and the end node on its outgoing side when it does
                // not.
                m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == segment.NodeStart).Selected = true;
                ApplySingleNodeTransformation(OperationType.DeletePowerSpliceNode, NodeTransformationSegmentOption.Incoming);
            }
            else
            {
                m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == segment.NodeEnd).Selected = true;
                ApplySingleNodeTransformation(OperationType.DeletePowerSpliceNode, NodeTransformationSegmentOption.Outgoing);
            }

        }

        private void moveAfterSegment_tSplice_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();

            DeleteSegmentAsPartOfMoveOperation(segment);
            // The segment is also detached from its start node's outgoing list after the delete
            // step.
            segment.NodeStart.OutgoingSegments.Remove(segment);

            // Selection is cleared again because the delete step left a node selected.
            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            // The target is found by the clicked button's caption, which is a segment name.
            var nodeEnd = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption).NodeEnd;

            m_SegmentDiagram.Nodes.Single(x => (x as SegmentDiagramNode).Node == nodeEnd).Selected = true;
            ApplySingleNodeTransformation(OperationType.InsertDeviceBefore, NodeTransformationSegmentOption.Forward);

            // Copy properties to the new segment. Then swap names of the segments
            CloneProvider.CopySegmentProperties(segment, nodeEnd.OutgoingSegments.Last(), true, true);
            // The last outgoing segment of nodeEnd is taken to be the one just inserted. It
            // receives the moved segment's properties and its name, so the moved segment keeps its
            // name at the new place.
            nodeEnd.OutgoingSegments.Last().SegmentName = segment.SegmentName;

            // Appearance is refreshed last, once selection and names have settled.
            UpdateNodesAndLinksAppearance();
        }

        private void moveAfterSegment_splice_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();

            DeleteSegmentAsPartOfMoveOperation(segment);
            segment.NodeStart.OutgoingSegments.Remove(segment);

            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            var targetSegment = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);

            // The target's link is selected so that InsertDeviceAfter splits that segment. The new
            // segment is then reached as targetSegment.NodeEnd.OutgoingSegment.
            FindDiagramLink(targetSegment).Selected = true;

            ApplySingleSegmentTransformation(OperationType.InsertDeviceAfter);

            // Copy properties to the new segment. Then swap names of the segments
            CloneProvider.CopySegmentProperties(segment, targetSegment.NodeEnd.OutgoingSegment, true, true);
            targetSegment.NodeEnd.OutgoingSegment.SegmentName = segment.SegmentName;

            UpdateNodesAndLinksAppearance();
        }

        private void moveBeforeSegment_splice_ItemClickHandler(object sender, ItemClickEventArgs e)
        {
            Segment segment = GetSelectedSegment();
            ModelContext.ChangeActiveSegment(segment);

            UnselectNodesAndLinks();

            DeleteSegmentAsPartOfMoveOperation(segment);
            segment.NodeStart.OutgoingSegments.Remove(segment);

            m_SegmentDiagram.Nodes.ForEach(x => x.Selected = false);

            var linkToSplit = ModelContext.Connection.Segments.Single(y => y.Name == e.Item.Caption);

            FindDiagramLink(linkToSplit).Selected = true;

            // Inserting after linkToSplit leaves linkToSplit as the first half. For example,
            // moving A before B makes B's first half take A's properties and name, while the
            // segment after the new node is renamed to B.
            ApplySingleSegmentTransformation(OperationType.InsertDeviceAfter);

            // Copy properties to the new segment. Then swap names of the segments
            String strDisplacedSegmentName = linkToSplit.SegmentName;
            // The displaced name is saved above because this step overwrites linkToSplit's name.
            CloneProvider.CopySegmentProperties(segment, linkToSplit, true, true);
            linkToSplit.SegmentName = segment.SegmentName;
            linkToSplit.NodeEnd.OutgoingSegment.SegmentName = strDisplacedSegmentName;

            UpdateNodesAndLinksAppearance();
        }
    }
}
