using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using MindFusion.Diagramming;
using MindFusion.Drawing;
using MindFusion.Diagramming.Layout;
using System.Drawing.Drawing2D;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Client.Main.SegmentDiagram;
using MindFusion.Extensions;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        /// <summary>
        /// Lays out the diagram as a tree from the one powered node. Without a powered node nothing
        /// moves, and SingleOrDefault throws if more than one node is powered.
        /// </summary>
        private void AutoArrange()
        {
            SegmentDiagramNode rootNode = m_SegmentDiagram.Nodes.OfType<SegmentDiagramNode>().SingleOrDefault(sdn => sdn.Node.NodeType.Powered);

            if (rootNode == null)
            {
                return;
            }

            // For a power-and-loop root, the outgoing branch that reaches the fewest nodes is laid
            // out on its own and then placed next to the root.
            if (rootNode.Node.NodeType.EnumValue == e_NodeType.PowerAndLoopNode)
            {
                CircuitGraph circuitGraph = new CircuitGraph(ModelContext.Connection, true);

                Segment closestSegment = null;
                Node closestNode = null;
                IReadOnlyCollection<Node> closestReachableNodes = null;

                for (Int32 iSegmentIndex = 0; iSegmentIndex < rootNode.Node.OutgoingSegments.Count(); ++iSegmentIndex)
                {
                    var currentSegment = rootNode.Node.OutgoingSegments[iSegmentIndex];
                    var currentNode = currentSegment.NodeEnd;

                    var currentReachableNodes = circuitGraph.GetReachableNodes(currentNode);

                    // The first branch is always taken. Because the comparison is strict, a tie
                    // keeps the earlier branch.
                    if (closestReachableNodes == null || currentReachableNodes.Count < closestReachableNodes.Count)
                    {
                        closestSegment = currentSegment;
                        closestNode = currentNode;
                        closestReachableNodes = currentReachableNodes;
                    }
                }

                var linkToDelete = FindDiagramLink(closestSegment);
                var node = FindDiagramNode(closestNode);

                // We must disconnect the component of the graph containing “node” before we arrange the rest of the graph,
                // since otherwise we will be moving the entire graph including “node” – which we are not supposed to do specifically
                // for loop node placement
                m_SegmentDiagram.Links.Remove(linkToDelete);

                ArrangeSubtree(rootNode);
                ArrangeSubtree(node);

                // The link is restored only after both arrangements, so it takes part in neither
                // layout.
                m_SegmentDiagram.Links.Add(linkToDelete);

                PointF nodeInitialLocation = node.CenterLocation;
                // Index 0 gives the offset (120, 0), so the nested root lands 120 units to the
                // right of the power root.
                PointF nodeFinalLocation = GetNewNodeLocation(0, rootNode.CenterLocation);

                // For example, a nested root at (300, 500) and a power root at (100, 40) give a
                // target of (220, 40) and a shift of (-80, -460).
                SizeF nestedSubgraphShift = new SizeF(nodeFinalLocation.X - nodeInitialLocation.X,
                    nodeFinalLocation.Y - nodeInitialLocation.Y);

                // What we are trying to do here is to move the nested subtree and all impacted nodes from the rest of the graph
                // (e.g. shift them downwards) so that eventually we can place the rest of the graph above it and avoid intersection
                foreach (var nestedNode in closestReachableNodes)
                {
                    var nestedDiagramNode = FindDiagramNode(nestedNode);
                    // The flip comes after the shift, so it mirrors each node about the root's X
                    // in its new position.
                    nestedDiagramNode.Shift(nestedSubgraphShift);

                    // Flip its children (e.g. the entire nested subtree) so that loop array appears on the right side of the loop node
                    nestedDiagramNode.FlipHorizontally(rootNode.CenterLocation.X);
                }

                // We don't have span for the entire graph, and thus we can't detect which part of the graph needs moving - that's why
                // we do it by moving all nodes in the workspace by vector, calculated from the content bounds
                var contentBounds = m_SegmentDiagram.GetContentBounds(false, true);
                // For example, bounds whose left is -35 and top is 10 give an offset of (55, 10),
                // which puts the content's top-left corner at (20, 20).
                SizeF diagramOffset = new SizeF(MARGIN - contentBounds.Left,
                    MARGIN - contentBounds.Top);

                m_SegmentDiagram.Nodes.OfType<SegmentDiagramNode>().ForEach(sdn =>
                {
                    sdn.Shift(diagramOffset);

                    // It's important to align location for the nodes in the diagram view or it will look like it
                    // but in fact trace is not spliced to terminal point
                    sdn.Move(m_SegmentDiagram.AlignPointToGrid(sdn.Location));
                });

                return;
            }

            ArrangeSubtree(rootNode);
        }

        /// <summary>
        /// Every node with exactly one outgoing link gets a temporary empty child for the length of
        /// the layout. All temporary links and nodes are removed before node locations are updated,
        /// so they never outlive this call.
        /// </summary>
        private void ArrangeSubtree(SegmentDiagramNode rootNode)
        {
            List<SegmentDiagramNode> auxiliaryNodes = new List<SegmentDiagramNode>();
            List<SegmentDiagramLink> auxiliaryLinks = new List<SegmentDiagramLink>();

            foreach (SegmentDiagramNode diagramNode in m_SegmentDiagram.Nodes)
            {
                if (diagramNode.OutgoingLinks.Count == 1)
                {
                    var auxiliaryNode = new SegmentDiagramNode(m_SegmentDiagram, null);
                    auxiliaryNodes.Add(auxiliaryNode);

                    var auxiliaryLink = new SegmentDiagramLink(m_SegmentDiagram, diagramNode, auxiliaryNode, null);
                    auxiliaryLinks.Add(auxiliaryLink);
                }
            }

            // Nodes go in before the links that end at them. Removal runs in reverse: links first,
            // then nodes.
            foreach (var auxiliaryNode in auxiliaryNodes)
            {
                m_SegmentDiagram.Nodes.Add(auxiliaryNode);
            }

            foreach (var auxiliaryLink in auxiliaryLinks)
            {
                m_SegmentDiagram.Links.Add(auxiliaryLink);
            }

            m_TreeLayout.Root = rootNode;
            m_TreeLayout.Arrange(m_SegmentDiagram);

            foreach (var auxiliaryLink in auxiliaryLinks)
            {
                m_SegmentDiagram.Links.Remove(auxiliaryLink);
            }

            foreach (var auxiliaryNode in auxiliaryNodes)
            {
                m_SegmentDiagram.Nodes.Remove(auxiliaryNode);
            }

            foreach (SegmentDiagramNode diagramNode in m_SegmentDiagram.Nodes)
            {
                diagramNode.UpdateNodeLocation();
            }
        }

        /// <summary>
        /// If the node can't be added, no link is added either. With a location, the node is
        /// centred there. Without one, it goes under the mouse, snapped to the grid, and is kept
        /// for the next view update.
        /// </summary>
        private void PlaceNode(Node nodeAdded, Segment segmentAdded, PointF? location = null)
        {
            var segmentDiagramNode = AddSegmentDiagramNode(nodeAdded);
            if (segmentDiagramNode == null)
            {
                return;
            }

            AddSegmentDiagramLink(segmentAdded);

            if (location != null)
            {
                // We use bootstrap placement parameters in this case
                segmentDiagramNode.MoveCenter(location.Value);
            }
            else
            {
                // We don't use bootstrap parameters here - for the simplicity of implementation device is just
                // placed under the mouse position
                segmentDiagramNode.MoveCenter(m_SegmentDiagram.AlignPointToGrid(m_SegmentDiagramView.ScreenToDoc(MousePosition)));

                // Store the node we must place on the next view update
                m_diagramNodeToPlace = segmentDiagramNode;
            }
        }

        /// <summary>
        /// The index modulo 4 cycles right, down, left and up at 120 units. For example, index 5
        /// from (100, 100) gives (100, 220). A negative index matches no case and returns the
        /// source location unchanged.
        /// </summary>
        private static PointF GetNewNodeLocation(Int32 iNodeIndex, PointF sourceNodeLocation)
        {
            SizeF unitOffset = new SizeF();

            // Cross directions
            switch (iNodeIndex % 4)
            {
                case 0:
                    unitOffset = new SizeF(1, 0);
                    break;
                case 1:
                    unitOffset = new SizeF(0, 1);
                    break;
                case 2:
                    unitOffset = new SizeF(-1, 0);
                    break;
                case 3:
                    unitOffset = new SizeF(0, -1);
                    break;
            }

            SizeF scaledUnitOffset = unitOffset.Scale(120);

            return PointF.Add(sourceNodeLocation, scaledUnitOffset);
        }

        /// <summary>
        /// The pane is editable only when the circuit has an owner whose user SID equals the
        /// current user's. With no circuit it is always disabled.
        /// </summary>
        private void SetEnabledByOwner()
        {
            if (ModelContext.Circuit != null)
            {
                Enabled = ModelContext.Circuit.CircuitOwner != null &&
                          ModelContext.Circuit.CircuitOwner.User?.WindowsUserSecurityIdentifier ==
                          ModelContext.CurrentUser?.WindowsUserSecurityIdentifier;
            }
            else
            {
                Enabled = false;
            }
            if(!Enabled)
                m_BarManager.CloseMenus();
        }

        public Bitmap GetDiagramImage()
        {
            return m_SegmentDiagram.CreateImage();
        }
    }
}
