/*
 * Draws the segments and nodes of the active connection as a MindFusion diagram and lets the user
 * reshape it through DevExpress popup menus. When loaded with a model context, it subscribes to
 * segment, circuit and connection events, then either rebuilds the whole diagram or only restyles
 * existing shapes, depending on what changed. Node placement is a small state machine: while
 * m_diagramNodeToPlace is set, the mouse drags that node, each mouse-up places the next queued
 * node, and losing focus places every remaining node at once. Menu commands run model
 * transformations with m_bTransformingConnection raised, so connection events don't trigger a
 * rebuild mid-operation; the command then rebuilds once afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using MindFusion.Diagramming;
using MindFusion.Drawing;
using MindFusion.Extensions;

using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.Controls;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Client.Main.CustomControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        #region CONSTANTS

        /// <summary>
        /// Serves as the diagram grid offset on both axes and as the tree layout margin on both
        /// sides.
        /// </summary>
        private const float MARGIN = 20f;
        /// <summary>
        /// The grid step is derived from this value: 40 / 4 = 10 document units. Together with the
        /// 20-unit margin offset, snapped points land on 20, 30, 40 and so on.
        /// </summary>
        private const float NODE_SIZE = 40f;
        private const float LOOP_ENDPOINT_SIZE = 20f;
        private const float SEGMENT_SIZE = 80f;
        private const float NODE_LINE_WIDTH = 4f;
        private const float SEGMENT_LINE_WIDTH = 4f;
        private const float NODE_LABEL_FONT_SIZE = 12f;
        private const float SEGMENT_LABEL_FONT_SIZE = 7f;
        private const string LABEL_FONT_FAMILY = "Arial";
        private const int MAX_SEGMENT_LABEL_CHARACTERS = 12;
        private const string INCOMING_SEGMENT_NAME_PLACEHOLDER = "$SEGMENT1";
        private const string OUTGOING_SEGMENT_NAME_PLACEHOLDER = "$SEGMENT2";

        #endregion CONSTANTS

        #region COLOR FIELDS

        /// <summary>
        /// Selected shapes share this blue outline and the light fill below. Temperature-sensing
        /// segments use their own magenta/red pair in place of these line colours.
        /// </summary>
        private Color m_colorSelectedLine = Color.FromArgb(0, 60, 255);
        private Color m_colorSelectedFill = Color.FromArgb(233, 243, 249);
        private Color m_colorDeselectedLine = Color.DimGray;
        private Color m_colorDeselectedFill = Color.White;
        private Color m_colorSelectedTemperatureSensingSegment = Color.Magenta;
        private Color m_colorDeselectedTemperatureSensingSegment = Color.Red;

        #endregion COLOR FIELDS

        #region MINDFUSION PENS AND BRUSHES

        /// <summary>
        /// Node outline pens are built once in the constructor from the selected and deselected
        /// line colours, using NODE_LINE_WIDTH.
        /// </summary>
        private MindFusion.Drawing.Pen m_penSelectedNode;
        private MindFusion.Drawing.Pen m_penDeselectedNode;

        private MindFusion.Drawing.Brush m_brushSelectedNode;
        private MindFusion.Drawing.Brush m_brushDeselectedNode;

        /// <summary>
        /// Only the active style is set explicitly. The inactive style keeps the enum's default
        /// value, which is DashStyle.Solid.
        /// </summary>
        private System.Drawing.Drawing2D.DashStyle m_dashStyleActive = System.Drawing.Drawing2D.DashStyle.Dot;
        private System.Drawing.Drawing2D.DashStyle m_dashStyleInactive;

        /// <summary>
        /// There is one pen for each combination of selected or deselected and active or inactive.
        /// Each is built by CreateSegmentPen from a colour and an active flag.
        /// </summary>
        private MindFusion.Drawing.Pen m_penSelectedActiveSegment;
        private MindFusion.Drawing.Pen m_penSelectedInactiveSegment;
        private MindFusion.Drawing.Pen m_penDeselectedActiveSegment;
        private MindFusion.Drawing.Pen m_penDeselectedInactiveSegment;

        /// <summary>
        /// These mirror the four ordinary segment pens, using the temperature-sensing colours
        /// instead.
        /// </summary>
        private MindFusion.Drawing.Pen m_penSelectedActiveTemperatureSensingSegment;
        private MindFusion.Drawing.Pen m_penSelectedInactiveTemperatureSensingSegment;
        private MindFusion.Drawing.Pen m_penDeselectedActiveTemperatureSensingSegment;
        private MindFusion.Drawing.Pen m_penDeselectedInactiveTemperatureSensingSegment;

        private System.Drawing.Font m_fontSegmentLabel;
        private System.Drawing.Font m_fontNodeLabel;

        #endregion MINDFUSION PENS AND BRUSHES

        #region MINDFUSION OBJECTS

        /// <summary>
        /// Both are MindFusion built-in shapes looked up by id in the constructor: a rectangle for
        /// ordinary nodes and an ellipse for loop end points.
        /// </summary>
        private Shape m_shapeNode;
        private Shape m_shapeLoopEndPoint;

        #endregion MINDFUSION OBJECTS

        #region CONTEXT MENU TEXTS

        /// <summary>
        /// Delete-menu captions are read once from this control's resources, using the matching
        /// button's "Caption" key, and kept here for later use.
        /// </summary>
        private string m_strSpliceNodeDeleteWithIncomingSegmentCaption;
        private string m_strSpliceNodeDeleteWithOutgoingSegmentCaption;
        private string m_strContinuationNodeDeleteWithIncomingSegmentCaption;
        private string m_strContinuationNodeDeleteWithOutgoingSegmentCaption;
        private string m_strLoopNodeDeleteWithIncomingSegmentCaption;
        private string m_strLoopNodeDeleteWithOutgoingSegmentCaption;

        #endregion CONTEXT MENU TEXTS

        /// <summary>
        /// This is the node whose center anchors the fallback placement in LostFocus. It is cleared
        /// together with m_diagramNodeToPlace whenever placement ends.
        /// </summary>
        private SegmentDiagramNode m_diagramSourceNode;
        /// <summary>
        /// A non-null value means placement mode is on. Mouse moves then drag this node, and
        /// right-click node menus are suppressed.
        /// </summary>
        private SegmentDiagramNode m_diagramNodeToPlace;
        /// <summary>
        /// Model nodes that still need a diagram position after the current one. They are dequeued
        /// one per mouse-up, or all at once on focus loss.
        /// </summary>
        private Queue<Node> m_queueNodesToPlace;

        /// <summary>
        /// This flag is true only while a transformation is running.
        /// ProjectContext_ConnectionChanged reads it to skip its rebuild, because the command
        /// rebuilds once itself after the transformation completes.
        /// </summary>
        private bool m_bTransformingConnection = false;

        #region DESIGNER FIELDS

        private System.ComponentModel.IContainer components;
        private MindFusion.Diagramming.Diagram m_SegmentDiagram;
        private MindFusion.Diagramming.Layout.TreeLayout m_TreeLayout;
        private GroupControl m_gcSegmentDefinition;
        private MindFusion.Diagramming.WinForms.DiagramView m_SegmentDiagramView;
        private BarManager m_BarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu m_menuEndNode;
        private BarButtonItem m_btnEndNodeAddSplice;
        private BarButtonItem m_btnEndNodeAddTSplice;
        private BarButtonItem m_btnEndNodeAddContinuation;
        private BarButtonItem m_btnEndNodeAddLoop;
        private BarButtonItem m_btnEndNodePasteSelection;
        private BarButtonItem m_btnDesignerCanvasAutoArrange;
        private PopupMenu m_menuDesignerCanvas;
        private BarButtonItem m_btnPowerNodeConvertToPowerSplice;
        private BarButtonItem m_btnPowerNodeConvertToPowerTSplice;
        private PopupMenu m_menuPowerNode;
        private PopupMenu m_menuPowerSpliceNode;
        private BarButtonItem m_btnPowerSpliceNodeConvertToPowerTSplice;
        private BarButtonItem m_btnSegmentInsertSplice;
        private BarButtonItem m_btnSegmentInsertTSplice;
        private BarButtonItem m_btnSegmentInsertContinuation;
        private BarButtonItem m_btnSegmentInsertLoop;
        private BarButtonItem m_btnSegmentCopyProperties;
        private PopupMenu m_menuSegment;
        private BarButtonItem m_btnMultipleSelectionCopy;
        private BarButtonItem m_btnMultipleSelectionDelete;
        private BarButtonItem m_btnMultipleSelectionMoveToNewCircuit;
        private PopupMenu m_menuMultipleSelection;
        private BarButtonItem m_btnSpliceNodeConvertToContinuation;
        private BarButtonItem m_btnSpliceNodeConvertToTSplice;
        private BarButtonItem m_btnSpliceNodeConvertToLoop;
        private PopupMenu m_menuSpliceNode;
        private BarButtonItem m_btnSpliceNodeDeleteWithIncomingSegment;
        private BarButtonItem m_btnSpliceNodeDeleteWithOutgoingSegment;
        private BarButtonItem m_btnContinuationNodeConvertToSplice;
        private BarButtonItem m_btnContinuationNodeConvertToTSplice;
        private BarButtonItem m_btnContinuationNodeConvertToLoop;
        private BarButtonItem m_btnContinuationNodeDeleteWithIncomingSegment;
        private BarButtonItem m_btnContinuationNodeDeleteWithOutgoingSegment;
        private PopupMenu m_menuContinuationNode;
        private BarButtonItem m_btnLoopNodeConvertToContinuation;
        private BarButtonItem m_btnLoopNodeConvertToSplice;
        private BarButtonItem m_btnLoopNodeDeleteWithIncomingSegment;
        private BarButtonItem m_btnLoopNodeDeleteWithOutgoingSegment;
        private PopupMenu m_menuLoopNode;
        private BarButtonItem m_btnLoopSegmentCopyProperties;
        private PopupMenu m_menuLoopSegment;
        private BarSubItem moveSegmentAfter;
        private BarHeaderItem asEndHeader;
        private BarHeaderItem asTSpliceHeader;
        private BarSubItem barSubItem1;
        private BarLinkContainerItem tSpliceLinkContainerItem;
        private BarLinkContainerItem endLinkContainerItem;
        private BarHeaderItem tSpliceHeaderItem;
        private BarHeaderItem endHeaderItem;
        private BarHeaderItem loopHeaderItem;
        private BarLinkContainerItem loopLinkContainerItem;
        private BarButtonItem convertToLoopButton;
        private BarButtonItem convertLoopSegmentToTSpliceSegmentButton;
        private BarButtonItem moveToPowerButton;
        private BarSubItem barSubItem2;
        private BarHeaderItem barHeaderItem1;
        private BarLinkContainerItem moveBeforeSegmentAsTSpliceLinkContainer;
        private BarHeaderItem barHeaderItem2;
        private BarLinkContainerItem moveSegmentBeforeAsLoopLinkContainerItem;
        private BarHeaderItem barHeaderItem3;
        private BarLinkContainerItem spliceLinkContainerItem;
        private BarHeaderItem barHeaderItem4;
        private BarLinkContainerItem moveBeforeSegmentAsSpliceLinkContainerItem;

        #endregion DESIGNER FIELDS

        /// <summary>
        /// The constructor must call InitializeComponent first, because the diagram, view, tree
        /// layout and resources it configures are created there.
        /// </summary>
        public SegmentDesignerPane()
        {
            InitializeComponent();

            // Focus loss is hooked here so that an unfinished placement still gets completed when
            // the user clicks elsewhere.
            this.m_SegmentDiagramView.LostFocus += new EventHandler(m_SegmentDiagramView_LostFocus);

            this.m_penSelectedNode = new MindFusion.Drawing.Pen(this.m_colorSelectedLine, NODE_LINE_WIDTH);
            this.m_penDeselectedNode = new MindFusion.Drawing.Pen(this.m_colorDeselectedLine, NODE_LINE_WIDTH);

            this.m_brushSelectedNode = new MindFusion.Drawing.SolidBrush(this.m_colorSelectedFill);
            this.m_brushDeselectedNode = new MindFusion.Drawing.SolidBrush(this.m_colorDeselectedFill);

            // CreateSegmentPen takes a colour and an active flag, giving four pens per colour
            // family.
            this.m_penSelectedActiveSegment = CreateSegmentPen(this.m_colorSelectedLine, true);
            this.m_penSelectedInactiveSegment = CreateSegmentPen(this.m_colorSelectedLine, false);
            this.m_penDeselectedActiveSegment = CreateSegmentPen(this.m_colorDeselectedLine, true);
            this.m_penDeselectedInactiveSegment = CreateSegmentPen(this.m_colorDeselectedLine, false);

            this.m_penSelectedActiveTemperatureSensingSegment = CreateSegmentPen(this.m_colorSelectedTemperatureSensingSegment, true);
            this.m_penSelectedInactiveTemperatureSensingSegment = CreateSegmentPen(this.m_colorSelectedTemperatureSensingSegment, false);
            this.m_penDeselectedActiveTemperatureSensingSegment = CreateSegmentPen(this.m_colorDeselectedTemperatureSensingSegment, true);
            this.m_penDeselectedInactiveTemperatureSensingSegment = CreateSegmentPen(this.m_colorDeselectedTemperatureSensingSegment, false);

            this.m_fontNodeLabel = new System.Drawing.Font(LABEL_FONT_FAMILY, NODE_LABEL_FONT_SIZE, System.Drawing.FontStyle.Bold);
            this.m_fontSegmentLabel = new System.Drawing.Font(LABEL_FONT_FAMILY, SEGMENT_LABEL_FONT_SIZE, System.Drawing.FontStyle.Regular);

            // Shapes are resolved by their MindFusion ids once, rather than each time a node is
            // drawn.
            this.m_shapeNode = MindFusion.Diagramming.Shape.FromId("Rectangle");
            this.m_shapeLoopEndPoint = MindFusion.Diagramming.Shape.FromId("Ellipse");

            // Setting the grid offset to MARGIN aligns the snapping grid with the layout margin,
            // so auto-arranged and hand-placed nodes share one lattice.
            this.m_SegmentDiagram.GridOffsetX = this.m_SegmentDiagram.GridOffsetY = MARGIN;
            this.m_SegmentDiagram.GridSizeX = this.m_SegmentDiagram.GridSizeY = NODE_SIZE / 4;

            // Sibling and level spacing are both 120 units. That is three node widths, which
            // leaves room for an 80-unit segment link between nodes.
            this.m_TreeLayout.NodeDistance = this.m_TreeLayout.LevelDistance = 120f;
            this.m_TreeLayout.Margins = new SizeF(MARGIN, MARGIN);

            // The resource manager is keyed to this type, so the captions come from this control's
            // own resource file.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentDesignerPane));
            this.m_strSpliceNodeDeleteWithIncomingSegmentCaption = resources.GetString("m_btnSpliceNodeDeleteWithIncomingSegment.Caption");
            this.m_strSpliceNodeDeleteWithOutgoingSegmentCaption = resources.GetString("m_btnSpliceNodeDeleteWithOutgoingSegment.Caption");
            this.m_strContinuationNodeDeleteWithIncomingSegmentCaption = resources.GetString("m_btnContinuationNodeDeleteWithIncomingSegment.Caption");
            this.m_strContinuationNodeDeleteWithOutgoingSegmentCaption = resources.GetString("m_btnContinuationNodeDeleteWithOutgoingSegment.Caption");
            this.m_strLoopNodeDeleteWithIncomingSegmentCaption = resources.GetString("m_btnLoopNodeDeleteWithIncomingSegment.Caption");
            this.m_strLoopNodeDeleteWithOutgoingSegmentCaption = resources.GetString("m_btnLoopNodeDeleteWithOutgoingSegment.Caption");

            // The queue is created up front so the mouse and focus handlers can call Any() on it
            // without a null check.
            this.m_queueNodesToPlace = new Queue<Node>();
        }

        #region EVENT HANDLING

        /// <summary>
        /// Without a model context nothing is subscribed and no diagram is built. All model event
        /// subscriptions happen only here.
        /// </summary>
        private void SegmentDefinitionPane_Load(object sender, EventArgs e)
        {
            if (this.ModelContext == null)
            {
                return;
            }

            this.ModelContext.SegmentChanged += new EventHandler<EntityChangedEventArgs>(ProjectContext_SegmentChanged);
            this.ModelContext.ActiveSegmentPropertyChanged += new PropertyChangedEventHandler(ProjectContext_SegmentPropertyChanged);
            this.ModelContext.ActiveCircuitPropertyChanged += new PropertyChangedEventHandler(ProjectContext_CircuitPropertyChanged);
            this.ModelContext.ConnectionChanged += new EventHandler<EntityChangedEventArgs>(ProjectContext_ConnectionChanged);
            // The diagram is built only after subscribing, so any change raised after this point
            // is reflected.
            this.RebuildDiagram();
        }

        /// <summary>
        /// Rebinding rebuilds the shapes first and then recomputes the enabled state from the
        /// current owner.
        /// </summary>
        protected override void Rebind()
        {
            this.RebuildDiagram();
            this.SetEnabledByOwner();
        }

        /// <summary>
        /// A segment change only restyles the existing shapes. The diagram's structure is kept as
        /// it is.
        /// </summary>
        private void ProjectContext_SegmentChanged(object sender, EntityChangedEventArgs e)
        {
            this.UpdateNodesAndLinksAppearance();
        }

        /// <summary>
        /// Of all segment property changes, only a name change restyles the shapes. Other
        /// properties leave the diagram untouched.
        /// </summary>
        private void ProjectContext_SegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SegmentName")
            {
                this.UpdateNodesAndLinksAppearance();
            }
        }

        /// <summary>
        /// A change to the temperature-sensing segment restyles the shapes so the red or magenta
        /// pens move to the new segment. The enabled state is refreshed on every circuit property
        /// change.
        /// </summary>
        private void ProjectContext_CircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TemperatureSensingSegment")
            {
                this.UpdateNodesAndLinksAppearance();
            }
            this.SetEnabledByOwner();
        }

        /// <summary>
        /// Full rebuilds are skipped while a transformation is running. The enabled state is still
        /// refreshed on each connection change.
        /// </summary>
        private void ProjectContext_ConnectionChanged(object sender, EntityChangedEventArgs e)
        {
            if (!this.m_bTransformingConnection)
            {
                this.RebuildDiagram();
            }
            this.SetEnabledByOwner();
        }

        #endregion EVENT HANDLING

        #region DIAGRAM EVENT HANDLING

        /// <summary>
        /// Only a right-click on empty canvas opens the canvas menu, shown at the cursor's screen
        /// position.
        /// </summary>
        private void m_SegmentDiagram_Clicked(object sender, DiagramEventArgs e)
        {
            if (e.MouseButton == MouseButtons.Right)
            {
                this.m_menuDesignerCanvas.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Each mouse-up during placement dequeues one node and places it, without passing an
        /// explicit location. Once a mouse-up finds the queue empty, placement ends. For example,
        /// with two queued nodes, the first two mouse-ups place them and the third clears the
        /// placement state.
        /// </summary>
        private void m_SegmentDiagramView_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.m_diagramNodeToPlace == null)
            {
                return;
            }

            // pull nodes off queue until queue is empty

            if (this.m_queueNodesToPlace.Any())
            {
                // The node's incoming segment is passed along with it, so the node is placed
                // relative to the segment that leads into it.
                Node nodePlacing = this.m_queueNodesToPlace.Dequeue();
                this.PlaceNode(nodePlacing, nodePlacing.IncomingSegment);
            }
            else
            {
                this.m_diagramNodeToPlace = null;
                this.m_diagramSourceNode = null;
            }
        }

        /// <summary>
        /// Outside placement mode, mouse movement is ignored.
        /// </summary>
        private void m_SegmentDiagramView_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_diagramNodeToPlace == null)
            {
                return;
            }

            // The cursor is converted from screen coordinates to document coordinates and snapped
            // to the grid before the node is centred on it. With an offset of 20 and a step of 10,
            // a point near (57, 83) lands on a lattice point such as (60, 80).
            this.m_diagramNodeToPlace.MoveCenter(this.m_SegmentDiagram.AlignPointToGrid(this.m_SegmentDiagramView.ScreenToDoc(Control.MousePosition)));
        }

        /// <summary>
        /// Losing focus finishes placement in one step, so no queued node is left without a
        /// position.
        /// </summary>
        private void m_SegmentDiagramView_LostFocus(object sender, EventArgs e)
        {
            if (this.m_diagramNodeToPlace == null)
            {
                return;
            }

            // Place all remaining nodes in the queue. Each node gets the location for its
            // index relative to the source node. Once the queue is empty, the placement operation is finished.
            int iNewNodeDisplacementIndex = 0;
            while (this.m_queueNodesToPlace.Any())
            {
                Node nodePlacing = this.m_queueNodesToPlace.Dequeue();
                // Each node gets an index-based offset from the source node's center: index 0 for
                // the first dequeued node, 1 for the next, and so on. This keeps the nodes from
                // stacking on one point.
                this.PlaceNode(nodePlacing, nodePlacing.IncomingSegment,
                    location: GetNewNodeLocation(iNewNodeDisplacementIndex, m_diagramSourceNode.CenterLocation));
                iNewNodeDisplacementIndex++;
            }

            // Both fields are cleared only after the queue is drained, which ends placement mode.
            this.m_diagramNodeToPlace = null;
            this.m_diagramSourceNode = null;
        }

        /// <summary>
        /// Node menus are suppressed during placement and respond only to right-clicks.
        /// </summary>
        private void m_SegmentDiagram_NodeClicked(object sender, NodeEventArgs e)
        {
            if (this.m_diagramNodeToPlace != null)
            {
                return;
            }

            if (e.Node == null || e.MouseButton != MouseButtons.Right)
            {
                return;
            }

            // The cast assumes every diagram node is a SegmentDiagramNode.
            SegmentDiagramNode diagramNode = ((SegmentDiagramNode)e.Node);

            // Right-clicking a node outside the current selection replaces the selection with that
            // node. Right-clicking a node inside it keeps a multi-selection, so the
            // multiple-selection menu can act on it.
            if (!this.m_SegmentDiagram.Selection.Nodes.Contains(diagramNode))
            {
                this.m_SegmentDiagram.Selection.Clear();
                diagramNode.Selected = true;
            }

            // Any selection type other than a single node or a multiple selection opens no menu.
            switch (this.m_SegmentDiagram.Selection.GetSelectionType())
            {
                case SelectionType.SingleNode:
                    this.ShowSingleNodeContextMenu(diagramNode.Node);
                    break;
                case SelectionType.Multiple:
                    this.m_menuMultipleSelection.ShowPopup(Control.MousePosition);
                    break;
            }
        }

        /// <summary>
        /// The handler casts the modified shape to SegmentDiagramNode, so it relies on the diagram
        /// holding only that node type.
        /// </summary>
        private void m_SegmentDiagram_NodeModified(object sender, NodeEventArgs e)
        {
            // synchronizing is very important when the user resizes the node.
            ((SegmentDiagramNode)e.Node).UpdateNodeLocation();

            // explicitly mark the model as not needing layout so the diagram respects the user's placement.
            ((SegmentDiagramNode)e.Node).Node.Connection.NeedsLayout = false;
        }

        /// <summary>
        /// Selecting and deselecting both go through the same restyle, so the node's pen and brush
        /// are recomputed after either change.
        /// </summary>
        private void m_SegmentDiagram_NodeSelected(object sender, NodeEventArgs e)
        {
            this.UpdateSegmentDiagramNodeAppearance((SegmentDiagramNode)e.Node);
        }

        private void m_SegmentDiagram_NodeDeselected(object sender, NodeEventArgs e)
        {
            this.UpdateSegmentDiagramNodeAppearance((SegmentDiagramNode)e.Node);
        }

        /// <summary>
        /// The convert-to-loop option appears only for a segment that has both end nodes, starting
        /// at a Borrow node and ending at an End node. If either node is missing, the option is
        /// hidden.
        /// </summary>
        private BarItemVisibility ShouldLoopButtonBeVisible(Segment seg) =>
            this.ShouldButtonBeVisible(() => seg.NodeStart != null && seg.NodeEnd != null
                && seg.NodeStart.NodeType.EnumValue == e_NodeType.Borrow
                && seg.NodeEnd.NodeType.EnumValue == e_NodeType.End);

        /// <summary>
        /// Move-to-power is shown only when no segment in the connection starts at a power T-splice
        /// node (it has no room for another segment) and the given segment's start node has an
        /// incoming segment.
        /// </summary>
        private BarItemVisibility ShouldMoveToPowerButtonBeVisible(Segment segment) =>
            this.ShouldButtonBeVisible(() => this.ModelContext.Connection.Segments.All(x => x.NodeStart.NodeType.EnumValue != e_NodeType.PowerTSplice) && segment.NodeStart.IncomingSegment != null);

        /// <summary>
        /// The validator is evaluated once per call, and its result is mapped to Always or Never.
        /// These are the only two visibility states produced here.
        /// </summary>
        private BarItemVisibility ShouldButtonBeVisible(Func<bool> validator) => validator() ? BarItemVisibility.Always : BarItemVisibility.Never; 

        /// <summary>
        /// A click that hits no link does nothing.
        /// </summary>
        private void m_SegmentDiagram_LinkClicked(object sender, LinkEventArgs e)
        {
            if (e.Link == null)
            {
                return;
            }

            // A right-click narrows the selection to the clicked link if it was not already
            // selected, mirroring the node click handler.
            if (e.MouseButton == MouseButtons.Right)
            {
                if (!this.m_SegmentDiagram.Selection.Links.Contains(e.Link))
                {
                    this.m_SegmentDiagram.Selection.Clear();
                    e.Link.Selected = true;
                }

                SelectionType selectionType = this.m_SegmentDiagram.Selection.GetSelectionType();

                

                switch (selectionType)
                {
                    case SelectionType.SingleLink:

                        // Loop segments get their own menu, so the visibility checks below apply
                        // only to ordinary segments.
                        if (((SegmentDiagramLink)e.Link).Segment.IsLoopSegment)
                        {
                            this.m_menuLoopSegment.ShowPopup(Control.MousePosition);
                        }
                        else
                        {
                            var seg = ((SegmentDiagramLink)e.Link).Segment;
                            // Both visibility checks are made right before the menu opens, so they
                            // reflect the connection's state at that moment.
                            this.convertToLoopButton.Visibility = ShouldLoopButtonBeVisible(seg);
                            
                            // Unlike the loop check above, this check uses GetSelectedSegment()
                            // rather than the clicked link's segment.
                            this.moveToPowerButton.Visibility = this.ShouldMoveToPowerButtonBeVisible(this.GetSelectedSegment());

                            this.m_menuSegment.ShowPopup(Control.MousePosition);
                        }
                        break;
                    case SelectionType.Multiple:
                        this.m_menuMultipleSelection.ShowPopup(Control.MousePosition);
                        break;
                }
            }
            else if (e.MouseButton == MouseButtons.Left
                && ((SegmentDiagramLink)e.Link).Segment != null)
            {
                this.ModelContext.ChangeActiveSegment(((SegmentDiagramLink)e.Link).Segment.SegmentID);
            }
        }

        /// <summary>
        /// Links follow the same pattern as nodes: selecting and deselecting both trigger a
        /// restyle.
        /// </summary>
        private void m_SegmentDiagram_LinkSelected(object sender, LinkEventArgs e)
        {
            this.UpdateSegmentDiagramLinkAppearance((SegmentDiagramLink)e.Link);
        }

        private void m_SegmentDiagram_LinkDeselected(object sender, LinkEventArgs e)
        {
            this.UpdateSegmentDiagramLinkAppearance((SegmentDiagramLink)e.Link);
        }

        #endregion DIAGRAM EVENT HANDLING

        #region CONTEXT MENU EVENT HANDLING

        /// <summary>
        /// Auto-arrange is available from the empty-canvas menu.
        /// </summary>
        private void m_btnDesignerCanvasAutoArrange_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AutoArrange();
        }

        /// <summary>
        /// End-node additions pass NodeTransformationSegmentOption.None. Only the splice-delete
        /// handlers in this group choose an incoming or outgoing segment.
        /// </summary>
        private void m_btnEndNodeAddSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.EndToSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnEndNodeAddContinuation_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.EndToContinuation, NodeTransformationSegmentOption.None);
        }

        private void m_btnEndNodeAddLoop_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.EndToLoop, NodeTransformationSegmentOption.None);
        }

        private void m_btnEndNodeAddTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.EndToTSplice, NodeTransformationSegmentOption.None);
        }

        /// <summary>
        /// Pasting needs a non-empty clipboard and a selection that resolves to a circuit
        /// selection. Otherwise the command returns without changing anything.
        /// </summary>
        private void m_btnEndNodePasteSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ModelContext.IsClipboardEmpty)
            {
                return;
            }

            CircuitSelection selection = this.m_SegmentDiagram.Selection.GetCircuitSelection();
            if (selection == null)
            {
                return;
            }

            // This is the diagram node for the selected end node. Its location is the anchor for
            // the pasted shapes.
            SegmentDiagramNode endNode = this.FindDiagramNode(selection.SingleNode);

            // The clipboard's open segment end node supplies the stored position that the pasted
            // shapes are measured from.
            Node pasteNode = this.ModelContext.Clipboard.OpenSegment.NodeEnd;
            PointF oldLocation = new PointF((float)pasteNode.XLocation, (float)pasteNode.YLocation);

            // Find extra space needed for the pasted segment
            PointF newLocation = GetNewNodeLocation(0, endNode.Location);

            // Calculate offsets for scaling newly pasted shapes
            SizeF offset = new SizeF(newLocation.X - oldLocation.X, newLocation.Y - oldLocation.Y);

            // The result is assigned only inside the try block. If PasteSelection throws, the
            // exception propagates before the result is read.
            TransformationResult result;

            // Both flags are raised for the duration of the paste. The finally block resets them
            // even on failure, so later connection events resume rebuilding.
            try
            {
                this.m_bTransformingConnection = true;
                this.ModelContext.Connection.IsTransforming = true;
                result = ApplyTransformation.PasteSelection(
                    this.ModelContext.Connection,
                    this.ModelContext.Clipboard,
                    selection.SingleNode, this.ReferenceDataStore);
            }
            finally
            {
                this.ModelContext.Connection.IsTransforming = false;
                this.m_bTransformingConnection = false;
            }

            // The rebuild must come before the shifting step below. The diagram nodes for the
            // newly added model nodes exist only once the diagram has been rebuilt.
            this.RebuildDiagram();

            // Move the added shapes into position using previously calculated offsets.
            result.NodesAdded.ForEach(node =>
            {
                // Every added node moves by the same offset, so the pasted group keeps its shape.
                // For example, with an old position of (100, 50) and a new one of (300, 200), each
                // node shifts by (200, 150).
                this.FindDiagramNode(node).Shift(offset);
            });

            // The clipboard is cleared after pasting, so its contents can be pasted only once.
            this.ModelContext.Clipboard = null;
        }

        /// <summary>
        /// Power-node conversions pass no segment option, just like the end-node additions.
        /// </summary>
        private void m_btnPowerNodeConvertToPowerSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.PowerToPowerSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnPowerNodeConvertToPowerTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.PowerToPowerTSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnPowerSpliceNodeConvertToPowerTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.PowerSpliceToPowerTSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnSpliceNodeConvertToContinuation_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.SpliceToContinuation, NodeTransformationSegmentOption.None);
        }

        private void m_btnSpliceNodeConvertToTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.SpliceToTSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnSpliceNodeConvertToLoop_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.SpliceToLoop, NodeTransformationSegmentOption.None);
        }

        /// <summary>
        /// Delete-with-incoming removes the splice together with its incoming segment. The
        /// segment-deleted notification is raised only after the transformation call returns.
        /// </summary>
        private void m_btnSpliceNodeDeleteWithIncomingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.DeleteSplice, NodeTransformationSegmentOption.Incoming);
            this.ModelContext.RaiseSegmentDeleted();
        }

        /// <summary>
        /// This is the same as the incoming variant, but it removes the outgoing segment and then
        /// raises the same notification.
        /// </summary>
        private void m_btnSpliceNodeDeleteWithOutgoingSegment_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.DeleteSplice, NodeTransformationSegmentOption.Outgoing);
            this.ModelContext.RaiseSegmentDeleted();
        }

        /// <summary>
        /// Continuation conversions also pass no segment option. Only the delete commands choose
        /// incoming or outgoing.
        /// </summary>
        private void m_btnContinuationNodeConvertToSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.ContinuationToSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnContinuationNodeConvertToTSplice_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.ContinuationToTSplice, NodeTransformationSegmentOption.None);
        }

        private void m_btnContinuationNodeConvertToLoop_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ApplySingleNodeTransformation(OperationType.ContinuationToLoop, NodeTransformationSegmentOption.None);
        }
        #endregion CONTEXT MENU EVENT HANDLING
    }
}
