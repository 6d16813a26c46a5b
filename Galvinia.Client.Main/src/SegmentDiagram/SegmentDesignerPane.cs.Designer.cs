using Galvinia.Client.Main.CustomControls;
namespace Galvinia.Client.Main.SegmentDiagram
{
	partial class SegmentDesignerPane
	{		
		
		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentDesignerPane));
            m_SegmentDiagram = new MindFusion.Diagramming.Diagram();
            m_TreeLayout = new MindFusion.Diagramming.Layout.TreeLayout();
            m_SegmentDiagramView = new MindFusion.Diagramming.WinForms.DiagramView();
            m_gcSegmentDefinition = new DevExpress.XtraEditors.GroupControl();
            m_BarManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            m_btnEndNodeAddSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnEndNodeAddTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnEndNodeAddContinuation = new DevExpress.XtraBars.BarButtonItem();
            m_btnEndNodeAddLoop = new DevExpress.XtraBars.BarButtonItem();
            m_btnEndNodePasteSelection = new DevExpress.XtraBars.BarButtonItem();
            m_btnDesignerCanvasAutoArrange = new DevExpress.XtraBars.BarButtonItem();
            m_btnPowerNodeConvertToPowerSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnPowerNodeConvertToPowerTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnPowerSpliceNodeConvertToPowerTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnSegmentInsertSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnSegmentInsertTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnSegmentInsertContinuation = new DevExpress.XtraBars.BarButtonItem();
            m_btnSegmentInsertLoop = new DevExpress.XtraBars.BarButtonItem();
            m_btnSegmentCopyProperties = new DevExpress.XtraBars.BarButtonItem();
            m_btnMultipleSelectionCopy = new DevExpress.XtraBars.BarButtonItem();
            m_btnMultipleSelectionDelete = new DevExpress.XtraBars.BarButtonItem();
            m_btnMultipleSelectionMoveToNewCircuit = new DevExpress.XtraBars.BarButtonItem();
            m_btnSpliceNodeConvertToContinuation = new DevExpress.XtraBars.BarButtonItem();
            m_btnSpliceNodeConvertToTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnSpliceNodeConvertToLoop = new DevExpress.XtraBars.BarButtonItem();
            m_btnSpliceNodeDeleteWithIncomingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnSpliceNodeDeleteWithOutgoingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnContinuationNodeConvertToSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnContinuationNodeConvertToTSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnContinuationNodeConvertToLoop = new DevExpress.XtraBars.BarButtonItem();
            m_btnContinuationNodeDeleteWithIncomingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnContinuationNodeDeleteWithOutgoingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnLoopNodeConvertToContinuation = new DevExpress.XtraBars.BarButtonItem();
            m_btnLoopNodeConvertToSplice = new DevExpress.XtraBars.BarButtonItem();
            m_btnLoopNodeDeleteWithIncomingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnLoopNodeDeleteWithOutgoingSegment = new DevExpress.XtraBars.BarButtonItem();
            m_btnLoopSegmentCopyProperties = new DevExpress.XtraBars.BarButtonItem();
            moveSegmentAfter = new DevExpress.XtraBars.BarSubItem();
            tSpliceHeaderItem = new DevExpress.XtraBars.BarHeaderItem();
            tSpliceLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            spliceLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            endHeaderItem = new DevExpress.XtraBars.BarHeaderItem();
            endLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            loopHeaderItem = new DevExpress.XtraBars.BarHeaderItem();
            loopLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            asEndHeader = new DevExpress.XtraBars.BarHeaderItem();
            asTSpliceHeader = new DevExpress.XtraBars.BarHeaderItem();
            convertToLoopButton = new DevExpress.XtraBars.BarButtonItem();
            convertLoopSegmentToTSpliceSegmentButton = new DevExpress.XtraBars.BarButtonItem();
            moveToPowerButton = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            moveBeforeSegmentAsTSpliceLinkContainer = new DevExpress.XtraBars.BarLinkContainerItem();
            barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            moveBeforeSegmentAsSpliceLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            moveSegmentBeforeAsLoopLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            m_menuEndNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuDesignerCanvas = new DevExpress.XtraBars.PopupMenu(components);
            m_menuPowerNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuPowerSpliceNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuSegment = new DevExpress.XtraBars.PopupMenu(components);
            m_menuMultipleSelection = new DevExpress.XtraBars.PopupMenu(components);
            m_menuSpliceNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuContinuationNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuLoopNode = new DevExpress.XtraBars.PopupMenu(components);
            m_menuLoopSegment = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(m_gcSegmentDefinition)).BeginInit();
            this.m_gcSegmentDefinition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuEndNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuDesignerCanvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuPowerNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuPowerSpliceNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuMultipleSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuSpliceNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuContinuationNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuLoopNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuLoopSegment)).BeginInit();
            this.SuspendLayout();
            // 
            // m_SegmentDiagram
            // 
            m_SegmentDiagram.AdjustmentHandlesSize = 6F;
            m_SegmentDiagram.AllowLinksRepeat = false;
            m_SegmentDiagram.AllowSelfLoops = false;
            m_SegmentDiagram.AllowUnanchoredLinks = false;
            m_SegmentDiagram.BackBrush = new global::MindFusion.Drawing.SolidBrush("#FFFFFFFF");
            resources.ApplyResources(m_SegmentDiagram, "m_SegmentDiagram");
            m_SegmentDiagram.Bounds = ((global::System.Drawing.RectangleF)(resources.GetObject("m_SegmentDiagram.Bounds")));
            m_SegmentDiagram.DefaultShape = global::MindFusion.Diagramming.Shape.FromId("Rectangle");
            m_SegmentDiagram.DynamicLinks = true;
            m_SegmentDiagram.GridOffsetX = 0F;
            m_SegmentDiagram.GridOffsetY = 0F;
            m_SegmentDiagram.GridSizeX = NODE_SIZE;
            m_SegmentDiagram.GridSizeY = NODE_SIZE;
            m_SegmentDiagram.LinkHandlesStyle = global::MindFusion.Diagramming.HandlesStyle.HatchFrame;
            m_SegmentDiagram.LinkHeadShape = null;
            m_SegmentDiagram.MeasureUnit = MindFusion.Diagramming.MeasureUnit.Pixel;
            m_SegmentDiagram.RoutingOptions.GridSize = 16F;
            m_SegmentDiagram.RoutingOptions.NodeVicinitySize = 48F;
            m_SegmentDiagram.SelectedItemHandlesStyle.HandleBrush = new global::MindFusion.Drawing.SolidBrush("#FFFFFFFF");
            m_SegmentDiagram.ShadowOffsetX = 0F;
            m_SegmentDiagram.ShadowOffsetY = 0F;
            m_SegmentDiagram.ShapeHandlesStyle = global::MindFusion.Diagramming.HandlesStyle.HatchFrame;
            m_SegmentDiagram.ShowGrid = true;
            m_SegmentDiagram.SnapToAnchor = MindFusion.Diagramming.SnapToAnchor.OnCreateOrModify;
            m_SegmentDiagram.TouchThreshold = 0F;
            m_SegmentDiagram.NodeModified += new System.EventHandler<MindFusion.Diagramming.NodeEventArgs>(m_SegmentDiagram_NodeModified);
            m_SegmentDiagram.LinkClicked += new System.EventHandler<MindFusion.Diagramming.LinkEventArgs>(m_SegmentDiagram_LinkClicked);
            m_SegmentDiagram.NodeClicked += new System.EventHandler<MindFusion.Diagramming.NodeEventArgs>(m_SegmentDiagram_NodeClicked);
            m_SegmentDiagram.LinkSelected += new System.EventHandler<MindFusion.Diagramming.LinkEventArgs>(m_SegmentDiagram_LinkSelected);
            m_SegmentDiagram.NodeSelected += new System.EventHandler<MindFusion.Diagramming.NodeEventArgs>(m_SegmentDiagram_NodeSelected);
            m_SegmentDiagram.LinkDeselected += new System.EventHandler<MindFusion.Diagramming.LinkEventArgs>(m_SegmentDiagram_LinkDeselected);
            m_SegmentDiagram.NodeDeselected += new System.EventHandler<MindFusion.Diagramming.NodeEventArgs>(m_SegmentDiagram_NodeDeselected);
            m_SegmentDiagram.Clicked += new System.EventHandler<MindFusion.Diagramming.DiagramEventArgs>(m_SegmentDiagram_Clicked);
            // 
            // m_TreeLayout
            // 
            m_TreeLayout.Balance = MindFusion.Diagramming.Layout.TreeLayoutBalance.PerNode;
            m_TreeLayout.Direction = MindFusion.Diagramming.Layout.TreeLayoutDirections.LeftToRight;
            m_TreeLayout.Type = MindFusion.Diagramming.Layout.TreeLayoutType.Orthogonal;
            // 
            // m_SegmentDiagramView
            // 
            resources.ApplyResources(m_SegmentDiagramView, "m_SegmentDiagramView");
            m_SegmentDiagramView.AutoScrollAmount = 5F;
            m_SegmentDiagramView.Behavior = MindFusion.Diagramming.Behavior.Modify;
            m_SegmentDiagramView.DelKeyAction = MindFusion.Diagramming.DelKeyAction.DeleteSelection;
            m_SegmentDiagramView.Diagram = m_SegmentDiagram;
            m_SegmentDiagramView.LicenseKey = null;
            m_SegmentDiagramView.Name = "m_SegmentDiagramView";
            m_SegmentDiagramView.ShowScrollbars = false;
            this.m_SegmentDiagramView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_SegmentDiagramView_MouseMove);
            this.m_SegmentDiagramView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_SegmentDiagramView_MouseUp);
            // 
            // m_gcSegmentDefinition
            // 
            resources.ApplyResources(this.m_gcSegmentDefinition, "m_gcSegmentDefinition");
            this.m_gcSegmentDefinition.Controls.Add(this.m_SegmentDiagramView);
            this.m_gcSegmentDefinition.Name = "m_gcSegmentDefinition";
            // 
            // m_BarManager
            // 
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_btnEndNodeAddSplice,
            this.m_btnEndNodeAddTSplice,
            this.m_btnEndNodeAddContinuation,
            this.m_btnEndNodeAddLoop,
            this.m_btnEndNodePasteSelection,
            this.m_btnDesignerCanvasAutoArrange,
            this.m_btnPowerNodeConvertToPowerSplice,
            this.m_btnPowerNodeConvertToPowerTSplice,
            this.m_btnPowerSpliceNodeConvertToPowerTSplice,
            this.m_btnSegmentInsertSplice,
            this.m_btnSegmentInsertTSplice,
            this.m_btnSegmentInsertContinuation,
            this.m_btnSegmentInsertLoop,
            this.m_btnSegmentCopyProperties,
            this.m_btnMultipleSelectionCopy,
            this.m_btnMultipleSelectionDelete,
            this.m_btnMultipleSelectionMoveToNewCircuit,
            this.m_btnSpliceNodeConvertToContinuation,
            this.m_btnSpliceNodeConvertToTSplice,
            this.m_btnSpliceNodeConvertToLoop,
            this.m_btnSpliceNodeDeleteWithIncomingSegment,
            this.m_btnSpliceNodeDeleteWithOutgoingSegment,
            this.m_btnContinuationNodeConvertToSplice,
            this.m_btnContinuationNodeConvertToTSplice,
            this.m_btnContinuationNodeConvertToLoop,
            this.m_btnContinuationNodeDeleteWithIncomingSegment,
            this.m_btnContinuationNodeDeleteWithOutgoingSegment,
            this.m_btnLoopNodeConvertToContinuation,
            this.m_btnLoopNodeConvertToSplice,
            this.m_btnLoopNodeDeleteWithIncomingSegment,
            this.m_btnLoopNodeDeleteWithOutgoingSegment,
            this.m_btnLoopSegmentCopyProperties,
            this.moveSegmentAfter,
            this.barSubItem1,
            this.asEndHeader,
            this.asTSpliceHeader,
            this.tSpliceLinkContainerItem,
            this.endLinkContainerItem,
            this.tSpliceHeaderItem,
            this.endHeaderItem,
            this.loopHeaderItem,
            this.loopLinkContainerItem,
            this.convertToLoopButton,
            this.convertLoopSegmentToTSpliceSegmentButton,
            this.moveToPowerButton,
            this.barSubItem2,
            this.barHeaderItem1,
            this.moveBeforeSegmentAsTSpliceLinkContainer,
            this.barHeaderItem2,
            this.moveSegmentBeforeAsLoopLinkContainerItem,
            this.barHeaderItem3,
            this.spliceLinkContainerItem,
            this.barHeaderItem4,
            this.moveBeforeSegmentAsSpliceLinkContainerItem});
            this.m_BarManager.MaxItemId = 54;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
            this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
            this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
            this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
            this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            // 
            // m_btnEndNodeAddSplice
            // 
            resources.ApplyResources(this.m_btnEndNodeAddSplice, "m_btnEndNodeAddSplice");
            this.m_btnEndNodeAddSplice.Id = 0;
            this.m_btnEndNodeAddSplice.Name = "m_btnEndNodeAddSplice";
            this.m_btnEndNodeAddSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEndNodeAddSplice_ItemClick);
            // 
            // m_btnEndNodeAddTSplice
            // 
            resources.ApplyResources(this.m_btnEndNodeAddTSplice, "m_btnEndNodeAddTSplice");
            this.m_btnEndNodeAddTSplice.Id = 1;
            this.m_btnEndNodeAddTSplice.Name = "m_btnEndNodeAddTSplice";
            this.m_btnEndNodeAddTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEndNodeAddTSplice_ItemClick);
            // 
            // m_btnEndNodeAddContinuation
            // 
            resources.ApplyResources(this.m_btnEndNodeAddContinuation, "m_btnEndNodeAddContinuation");
            this.m_btnEndNodeAddContinuation.Id = 2;
            this.m_btnEndNodeAddContinuation.Name = "m_btnEndNodeAddContinuation";
            this.m_btnEndNodeAddContinuation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEndNodeAddContinuation_ItemClick);
            // 
            // m_btnEndNodeAddLoop
            // 
            resources.ApplyResources(this.m_btnEndNodeAddLoop, "m_btnEndNodeAddLoop");
            this.m_btnEndNodeAddLoop.Id = 3;
            this.m_btnEndNodeAddLoop.Name = "m_btnEndNodeAddLoop";
            this.m_btnEndNodeAddLoop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEndNodeAddLoop_ItemClick);
            // 
            // m_btnEndNodePasteSelection
            // 
            resources.ApplyResources(this.m_btnEndNodePasteSelection, "m_btnEndNodePasteSelection");
            this.m_btnEndNodePasteSelection.Id = 4;
            this.m_btnEndNodePasteSelection.Name = "m_btnEndNodePasteSelection";
            this.m_btnEndNodePasteSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnEndNodePasteSelection_ItemClick);
            // 
            // m_btnDesignerCanvasAutoArrange
            // 
            resources.ApplyResources(this.m_btnDesignerCanvasAutoArrange, "m_btnDesignerCanvasAutoArrange");
            this.m_btnDesignerCanvasAutoArrange.Id = 5;
            this.m_btnDesignerCanvasAutoArrange.Name = "m_btnDesignerCanvasAutoArrange";
            this.m_btnDesignerCanvasAutoArrange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnDesignerCanvasAutoArrange_ItemClick);
            // 
            // m_btnPowerNodeConvertToPowerSplice
            // 
            resources.ApplyResources(this.m_btnPowerNodeConvertToPowerSplice, "m_btnPowerNodeConvertToPowerSplice");
            this.m_btnPowerNodeConvertToPowerSplice.Id = 6;
            this.m_btnPowerNodeConvertToPowerSplice.Name = "m_btnPowerNodeConvertToPowerSplice";
            this.m_btnPowerNodeConvertToPowerSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnPowerNodeConvertToPowerSplice_ItemClick);
            // 
            // m_btnPowerNodeConvertToPowerTSplice
            // 
            resources.ApplyResources(this.m_btnPowerNodeConvertToPowerTSplice, "m_btnPowerNodeConvertToPowerTSplice");
            this.m_btnPowerNodeConvertToPowerTSplice.Id = 7;
            this.m_btnPowerNodeConvertToPowerTSplice.Name = "m_btnPowerNodeConvertToPowerTSplice";
            this.m_btnPowerNodeConvertToPowerTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnPowerNodeConvertToPowerTSplice_ItemClick);
            // 
            // m_btnPowerSpliceNodeConvertToPowerTSplice
            // 
            resources.ApplyResources(this.m_btnPowerSpliceNodeConvertToPowerTSplice, "m_btnPowerSpliceNodeConvertToPowerTSplice");
            this.m_btnPowerSpliceNodeConvertToPowerTSplice.Id = 8;
            this.m_btnPowerSpliceNodeConvertToPowerTSplice.Name = "m_btnPowerSpliceNodeConvertToPowerTSplice";
            this.m_btnPowerSpliceNodeConvertToPowerTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnPowerSpliceNodeConvertToPowerTSplice_ItemClick);
            // 
            // m_btnSegmentInsertSplice
            // 
            resources.ApplyResources(this.m_btnSegmentInsertSplice, "m_btnSegmentInsertSplice");
            this.m_btnSegmentInsertSplice.Id = 9;
            this.m_btnSegmentInsertSplice.Name = "m_btnSegmentInsertSplice";
            this.m_btnSegmentInsertSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSegmentInsertSplice_ItemClick);
            // 
            // m_btnSegmentInsertTSplice
            // 
            resources.ApplyResources(this.m_btnSegmentInsertTSplice, "m_btnSegmentInsertTSplice");
            this.m_btnSegmentInsertTSplice.Id = 10;
            this.m_btnSegmentInsertTSplice.Name = "m_btnSegmentInsertTSplice";
            this.m_btnSegmentInsertTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSegmentInsertTSplice_ItemClick);
            // 
            // m_btnSegmentInsertContinuation
            // 
            resources.ApplyResources(this.m_btnSegmentInsertContinuation, "m_btnSegmentInsertContinuation");
            this.m_btnSegmentInsertContinuation.Id = 11;
            this.m_btnSegmentInsertContinuation.Name = "m_btnSegmentInsertContinuation";
            this.m_btnSegmentInsertContinuation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSegmentInsertContinuation_ItemClick);
            // 
            // m_btnSegmentInsertLoop
            // 
            resources.ApplyResources(this.m_btnSegmentInsertLoop, "m_btnSegmentInsertLoop");
            this.m_btnSegmentInsertLoop.Id = 12;
            this.m_btnSegmentInsertLoop.Name = "m_btnSegmentInsertLoop";
            this.m_btnSegmentInsertLoop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSegmentInsertLoop_ItemClick);
            // 
            // m_btnSegmentCopyProperties
            // 
            resources.ApplyResources(this.m_btnSegmentCopyProperties, "m_btnSegmentCopyProperties");
            this.m_btnSegmentCopyProperties.Id = 13;
            this.m_btnSegmentCopyProperties.Name = "m_btnSegmentCopyProperties";
            this.m_btnSegmentCopyProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSegmentCopyProperties_ItemClick);
            // 
            // m_btnMultipleSelectionCopy
            // 
            resources.ApplyResources(this.m_btnMultipleSelectionCopy, "m_btnMultipleSelectionCopy");
            this.m_btnMultipleSelectionCopy.Id = 14;
            this.m_btnMultipleSelectionCopy.Name = "m_btnMultipleSelectionCopy";
            this.m_btnMultipleSelectionCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnMultipleSelectionCopy_ItemClick);
            // 
            // m_btnMultipleSelectionDelete
            // 
            resources.ApplyResources(this.m_btnMultipleSelectionDelete, "m_btnMultipleSelectionDelete");
            this.m_btnMultipleSelectionDelete.Id = 15;
            this.m_btnMultipleSelectionDelete.Name = "m_btnMultipleSelectionDelete";
            this.m_btnMultipleSelectionDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnMultipleSelectionDelete_ItemClick);
            // 
            // m_btnMultipleSelectionMoveToNewCircuit
            // 
            resources.ApplyResources(this.m_btnMultipleSelectionMoveToNewCircuit, "m_btnMultipleSelectionMoveToNewCircuit");
            this.m_btnMultipleSelectionMoveToNewCircuit.Id = 16;
            this.m_btnMultipleSelectionMoveToNewCircuit.Name = "m_btnMultipleSelectionMoveToNewCircuit";
            this.m_btnMultipleSelectionMoveToNewCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnMultipleSelectionMoveToNewCircuit_ItemClick);
            // 
            // m_btnSpliceNodeConvertToContinuation
            // 
            resources.ApplyResources(this.m_btnSpliceNodeConvertToContinuation, "m_btnSpliceNodeConvertToContinuation");
            this.m_btnSpliceNodeConvertToContinuation.Id = 17;
            this.m_btnSpliceNodeConvertToContinuation.Name = "m_btnSpliceNodeConvertToContinuation";
            this.m_btnSpliceNodeConvertToContinuation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSpliceNodeConvertToContinuation_ItemClick);
            // 
            // m_btnSpliceNodeConvertToTSplice
            // 
            resources.ApplyResources(this.m_btnSpliceNodeConvertToTSplice, "m_btnSpliceNodeConvertToTSplice");
            this.m_btnSpliceNodeConvertToTSplice.Id = 18;
            this.m_btnSpliceNodeConvertToTSplice.Name = "m_btnSpliceNodeConvertToTSplice";
            this.m_btnSpliceNodeConvertToTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSpliceNodeConvertToTSplice_ItemClick);
            // 
            // m_btnSpliceNodeConvertToLoop
            // 
            resources.ApplyResources(this.m_btnSpliceNodeConvertToLoop, "m_btnSpliceNodeConvertToLoop");
            this.m_btnSpliceNodeConvertToLoop.Id = 19;
            this.m_btnSpliceNodeConvertToLoop.Name = "m_btnSpliceNodeConvertToLoop";
            this.m_btnSpliceNodeConvertToLoop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSpliceNodeConvertToLoop_ItemClick);
            // 
            // m_btnSpliceNodeDeleteWithIncomingSegment
            // 
            resources.ApplyResources(this.m_btnSpliceNodeDeleteWithIncomingSegment, "m_btnSpliceNodeDeleteWithIncomingSegment");
            this.m_btnSpliceNodeDeleteWithIncomingSegment.Id = 20;
            this.m_btnSpliceNodeDeleteWithIncomingSegment.Name = "m_btnSpliceNodeDeleteWithIncomingSegment";
            this.m_btnSpliceNodeDeleteWithIncomingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSpliceNodeDeleteWithIncomingSegment_ItemClick);
            // 
            // m_btnSpliceNodeDeleteWithOutgoingSegment
            // 
            resources.ApplyResources(this.m_btnSpliceNodeDeleteWithOutgoingSegment, "m_btnSpliceNodeDeleteWithOutgoingSegment");
            this.m_btnSpliceNodeDeleteWithOutgoingSegment.Id = 21;
            this.m_btnSpliceNodeDeleteWithOutgoingSegment.Name = "m_btnSpliceNodeDeleteWithOutgoingSegment";
            this.m_btnSpliceNodeDeleteWithOutgoingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnSpliceNodeDeleteWithOutgoingSegment_ItemClick);
            // 
            // m_btnContinuationNodeConvertToSplice
            // 
            resources.ApplyResources(this.m_btnContinuationNodeConvertToSplice, "m_btnContinuationNodeConvertToSplice");
            this.m_btnContinuationNodeConvertToSplice.Id = 22;
            this.m_btnContinuationNodeConvertToSplice.Name = "m_btnContinuationNodeConvertToSplice";
            this.m_btnContinuationNodeConvertToSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnContinuationNodeConvertToSplice_ItemClick);
            // 
            // m_btnContinuationNodeConvertToTSplice
            // 
            resources.ApplyResources(this.m_btnContinuationNodeConvertToTSplice, "m_btnContinuationNodeConvertToTSplice");
            this.m_btnContinuationNodeConvertToTSplice.Id = 23;
            this.m_btnContinuationNodeConvertToTSplice.Name = "m_btnContinuationNodeConvertToTSplice";
            this.m_btnContinuationNodeConvertToTSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnContinuationNodeConvertToTSplice_ItemClick);
            // 
            // m_btnContinuationNodeConvertToLoop
            // 
            resources.ApplyResources(this.m_btnContinuationNodeConvertToLoop, "m_btnContinuationNodeConvertToLoop");
            this.m_btnContinuationNodeConvertToLoop.Id = 24;
            this.m_btnContinuationNodeConvertToLoop.Name = "m_btnContinuationNodeConvertToLoop";
            this.m_btnContinuationNodeConvertToLoop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnContinuationNodeConvertToLoop_ItemClick);
            // 
            // m_btnContinuationNodeDeleteWithIncomingSegment
            // 
            resources.ApplyResources(this.m_btnContinuationNodeDeleteWithIncomingSegment, "m_btnContinuationNodeDeleteWithIncomingSegment");
            this.m_btnContinuationNodeDeleteWithIncomingSegment.Id = 25;
            this.m_btnContinuationNodeDeleteWithIncomingSegment.Name = "m_btnContinuationNodeDeleteWithIncomingSegment";
            this.m_btnContinuationNodeDeleteWithIncomingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnContinuationNodeDeleteWithIncomingSegment_ItemClick);
            // 
            // m_btnContinuationNodeDeleteWithOutgoingSegment
            // 
            resources.ApplyResources(this.m_btnContinuationNodeDeleteWithOutgoingSegment, "m_btnContinuationNodeDeleteWithOutgoingSegment");
            this.m_btnContinuationNodeDeleteWithOutgoingSegment.Id = 26;
            this.m_btnContinuationNodeDeleteWithOutgoingSegment.Name = "m_btnContinuationNodeDeleteWithOutgoingSegment";
            this.m_btnContinuationNodeDeleteWithOutgoingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnContinuationNodeDeleteWithOutgoingSegment_ItemClick);
            // 
            // m_btnLoopNodeConvertToContinuation
            // 
            resources.ApplyResources(this.m_btnLoopNodeConvertToContinuation, "m_btnLoopNodeConvertToContinuation");
            this.m_btnLoopNodeConvertToContinuation.Id = 27;
            this.m_btnLoopNodeConvertToContinuation.Name = "m_btnLoopNodeConvertToContinuation";
            this.m_btnLoopNodeConvertToContinuation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnLoopNodeConvertToContinuation_ItemClick);
            // 
            // m_btnLoopNodeConvertToSplice
            // 
            resources.ApplyResources(this.m_btnLoopNodeConvertToSplice, "m_btnLoopNodeConvertToSplice");
            this.m_btnLoopNodeConvertToSplice.Id = 28;
            this.m_btnLoopNodeConvertToSplice.Name = "m_btnLoopNodeConvertToSplice";
            this.m_btnLoopNodeConvertToSplice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnLoopNodeConvertToSplice_ItemClick);
            // 
            // m_btnLoopNodeDeleteWithIncomingSegment
            // 
            resources.ApplyResources(this.m_btnLoopNodeDeleteWithIncomingSegment, "m_btnLoopNodeDeleteWithIncomingSegment");
            this.m_btnLoopNodeDeleteWithIncomingSegment.Id = 29;
            this.m_btnLoopNodeDeleteWithIncomingSegment.Name = "m_btnLoopNodeDeleteWithIncomingSegment";
            this.m_btnLoopNodeDeleteWithIncomingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnLoopNodeDeleteWithIncomingSegment_ItemClick);
            // 
            // m_btnLoopNodeDeleteWithOutgoingSegment
            // 
            resources.ApplyResources(this.m_btnLoopNodeDeleteWithOutgoingSegment, "m_btnLoopNodeDeleteWithOutgoingSegment");
            this.m_btnLoopNodeDeleteWithOutgoingSegment.Id = 30;
            this.m_btnLoopNodeDeleteWithOutgoingSegment.Name = "m_btnLoopNodeDeleteWithOutgoingSegment";
            this.m_btnLoopNodeDeleteWithOutgoingSegment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnLoopNodeDeleteWithOutgoingSegment_ItemClick);
            // 
            // m_btnLoopSegmentCopyProperties
            // 
            resources.ApplyResources(this.m_btnLoopSegmentCopyProperties, "m_btnLoopSegmentCopyProperties");
            this.m_btnLoopSegmentCopyProperties.Id = 31;
            this.m_btnLoopSegmentCopyProperties.Name = "m_btnLoopSegmentCopyProperties";
            this.m_btnLoopSegmentCopyProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_btnLoopSegmentCopyProperties_ItemClick);
            // 
            // moveSegmentAfter
            // 
            resources.ApplyResources(this.moveSegmentAfter, "moveSegmentAfter");
            this.moveSegmentAfter.Id = 32;
            this.moveSegmentAfter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tSpliceHeaderItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.tSpliceLinkContainerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.spliceLinkContainerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.endHeaderItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.endLinkContainerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.loopHeaderItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.loopLinkContainerItem)});
            this.moveSegmentAfter.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("moveSegmentAfter.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.moveSegmentAfter.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("moveSegmentAfter.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.moveSegmentAfter.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("moveSegmentAfter.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.moveSegmentAfter.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("moveSegmentAfter.MenuAppearance.HeaderItemAppearance.Image")));
            this.moveSegmentAfter.Name = "moveSegmentAfter";
            // 
            // tSpliceHeaderItem
            // 
            resources.ApplyResources(this.tSpliceHeaderItem, "tSpliceHeaderItem");
            this.tSpliceHeaderItem.Id = 38;
            this.tSpliceHeaderItem.Name = "tSpliceHeaderItem";
            // 
            // tSpliceLinkContainerItem
            // 
            resources.ApplyResources(this.tSpliceLinkContainerItem, "tSpliceLinkContainerItem");
            this.tSpliceLinkContainerItem.Id = 36;
            this.tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("tSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.tSpliceLinkContainerItem.Name = "tSpliceLinkContainerItem";
            this.tSpliceLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentAfter_AsTSpliceLinkContainerItem_GetItemData);
            // 
            // barHeaderItem3
            // 
            resources.ApplyResources(this.barHeaderItem3, "barHeaderItem3");
            this.barHeaderItem3.Id = 50;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // spliceLinkContainerItem
            // 
            resources.ApplyResources(this.spliceLinkContainerItem, "spliceLinkContainerItem");
            this.spliceLinkContainerItem.Id = 51;
            this.spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("spliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.spliceLinkContainerItem.Name = "spliceLinkContainerItem";
            this.spliceLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentAfter_AsSpliceLinkContainerItem_GetItemData);
            // 
            // endHeaderItem
            // 
            resources.ApplyResources(this.endHeaderItem, "endHeaderItem");
            this.endHeaderItem.Id = 39;
            this.endHeaderItem.Name = "endHeaderItem";
            // 
            // endLinkContainerItem
            // 
            resources.ApplyResources(this.endLinkContainerItem, "endLinkContainerItem");
            this.endLinkContainerItem.Id = 37;
            this.endLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("endLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.endLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("endLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.endLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("endLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.endLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("endLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.endLinkContainerItem.Name = "endLinkContainerItem";
            this.endLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentAfter_AsEndLinkContainerItem_GetItemData);
            // 
            // loopHeaderItem
            // 
            resources.ApplyResources(this.loopHeaderItem, "loopHeaderItem");
            this.loopHeaderItem.Id = 40;
            this.loopHeaderItem.Name = "loopHeaderItem";
            // 
            // loopLinkContainerItem
            // 
            resources.ApplyResources(this.loopLinkContainerItem, "loopLinkContainerItem");
            this.loopLinkContainerItem.Id = 41;
            this.loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("loopLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.loopLinkContainerItem.Name = "loopLinkContainerItem";
            this.loopLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentAfter_AsLoopLinkContainerItem_GetItemData);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 33;
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItem1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItem1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItem1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItem1.Name = "barSubItem1";
            // 
            // asEndHeader
            // 
            resources.ApplyResources(this.asEndHeader, "asEndHeader");
            this.asEndHeader.Id = 34;
            this.asEndHeader.Name = "asEndHeader";
            // 
            // asTSpliceHeader
            // 
            resources.ApplyResources(this.asTSpliceHeader, "asTSpliceHeader");
            this.asTSpliceHeader.Id = 35;
            this.asTSpliceHeader.Name = "asTSpliceHeader";
            // 
            // convertToLoopButton
            // 
            resources.ApplyResources(this.convertToLoopButton, "convertToLoopButton");
            this.convertToLoopButton.Id = 42;
            this.convertToLoopButton.Name = "convertToLoopButton";
            this.convertToLoopButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.convertToLoopButton_ItemClick);
            // 
            // convertLoopSegmentToTSpliceSegmentButton
            // 
            resources.ApplyResources(this.convertLoopSegmentToTSpliceSegmentButton, "convertLoopSegmentToTSpliceSegmentButton");
            this.convertLoopSegmentToTSpliceSegmentButton.Id = 43;
            this.convertLoopSegmentToTSpliceSegmentButton.Name = "convertLoopSegmentToTSpliceSegmentButton";
            this.convertLoopSegmentToTSpliceSegmentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.convertLoopSegmentToTSpliceSegmentButton_ItemClick);
            // 
            // moveToPowerButton
            // 
            resources.ApplyResources(this.moveToPowerButton, "moveToPowerButton");
            this.moveToPowerButton.Id = 44;
            this.moveToPowerButton.Name = "moveToPowerButton";
            this.moveToPowerButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.moveToPower_ItemClickHandler);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 45;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveBeforeSegmentAsTSpliceLinkContainer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveBeforeSegmentAsSpliceLinkContainerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveSegmentBeforeAsLoopLinkContainerItem)});
            this.barSubItem2.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItem2.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItem2.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItem2.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItem2.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItem2.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItem2.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barHeaderItem1
            // 
            resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
            this.barHeaderItem1.Id = 46;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // moveBeforeSegmentAsTSpliceLinkContainer
            // 
            resources.ApplyResources(this.moveBeforeSegmentAsTSpliceLinkContainer, "moveBeforeSegmentAsTSpliceLinkContainer");
            this.moveBeforeSegmentAsTSpliceLinkContainer.Id = 47;
            this.moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("moveBeforeSegmentAsTSpliceLinkContainer.MenuAppearance.HeaderItemAppearance.Image")));
            this.moveBeforeSegmentAsTSpliceLinkContainer.Name = "moveBeforeSegmentAsTSpliceLinkContainer";
            this.moveBeforeSegmentAsTSpliceLinkContainer.GetItemData += new System.EventHandler(this.moveSegmentBefore_AsTSpliceLinkContainerItem_GetItemData);
            // 
            // barHeaderItem4
            // 
            resources.ApplyResources(this.barHeaderItem4, "barHeaderItem4");
            this.barHeaderItem4.Id = 52;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // moveBeforeSegmentAsSpliceLinkContainerItem
            // 
            resources.ApplyResources(this.moveBeforeSegmentAsSpliceLinkContainerItem, "moveBeforeSegmentAsSpliceLinkContainerItem");
            this.moveBeforeSegmentAsSpliceLinkContainerItem.Id = 53;
            this.moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("moveBeforeSegmentAsSpliceLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.moveBeforeSegmentAsSpliceLinkContainerItem.Name = "moveBeforeSegmentAsSpliceLinkContainerItem";
            this.moveBeforeSegmentAsSpliceLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentBefore_AsSpliceLinkContainerItem_GetItemData);
            // 
            // barHeaderItem2
            // 
            resources.ApplyResources(this.barHeaderItem2, "barHeaderItem2");
            this.barHeaderItem2.Id = 48;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // moveSegmentBeforeAsLoopLinkContainerItem
            // 
            resources.ApplyResources(this.moveSegmentBeforeAsLoopLinkContainerItem, "moveSegmentBeforeAsLoopLinkContainerItem");
            this.moveSegmentBeforeAsLoopLinkContainerItem.Id = 49;
            this.moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("moveSegmentBeforeAsLoopLinkContainerItem.MenuAppearance.HeaderItemAppearance.Image")));
            this.moveSegmentBeforeAsLoopLinkContainerItem.Name = "moveSegmentBeforeAsLoopLinkContainerItem";
            this.moveSegmentBeforeAsLoopLinkContainerItem.GetItemData += new System.EventHandler(this.moveSegmentBefore_AsLoopLinkContainerItem_GetItemData);
            // 
            // m_menuEndNode
            // 
            this.m_menuEndNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEndNodeAddSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEndNodeAddTSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEndNodeAddContinuation),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEndNodeAddLoop),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnEndNodePasteSelection, true)});
            this.m_menuEndNode.Manager = this.m_BarManager;
            this.m_menuEndNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuEndNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuEndNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuEndNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuEndNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuEndNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuEndNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuEndNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuEndNode.Name = "m_menuEndNode";
            // 
            // m_menuDesignerCanvas
            // 
            this.m_menuDesignerCanvas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnDesignerCanvasAutoArrange)});
            this.m_menuDesignerCanvas.Manager = this.m_BarManager;
            this.m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuDesignerCanvas.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuDesignerCanvas.Name = "m_menuDesignerCanvas";
            // 
            // m_menuPowerNode
            // 
            this.m_menuPowerNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnPowerNodeConvertToPowerSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnPowerNodeConvertToPowerTSplice)});
            this.m_menuPowerNode.Manager = this.m_BarManager;
            this.m_menuPowerNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuPowerNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuPowerNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuPowerNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuPowerNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuPowerNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuPowerNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuPowerNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuPowerNode.Name = "m_menuPowerNode";
            // 
            // m_menuPowerSpliceNode
            // 
            this.m_menuPowerSpliceNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnPowerSpliceNodeConvertToPowerTSplice)});
            this.m_menuPowerSpliceNode.Manager = this.m_BarManager;
            this.m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuPowerSpliceNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuPowerSpliceNode.Name = "m_menuPowerSpliceNode";
            // 
            // m_menuSegment
            // 
            this.m_menuSegment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSegmentInsertSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSegmentInsertTSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSegmentInsertContinuation),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSegmentInsertLoop),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveSegmentAfter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.convertToLoopButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSegmentCopyProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveToPowerButton)});
            this.m_menuSegment.Manager = this.m_BarManager;
            this.m_menuSegment.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuSegment.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuSegment.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuSegment.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuSegment.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuSegment.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuSegment.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuSegment.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuSegment.Name = "m_menuSegment";
            // 
            // m_menuMultipleSelection
            // 
            this.m_menuMultipleSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnMultipleSelectionCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnMultipleSelectionDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnMultipleSelectionMoveToNewCircuit)});
            this.m_menuMultipleSelection.Manager = this.m_BarManager;
            this.m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuMultipleSelection.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuMultipleSelection.Name = "m_menuMultipleSelection";
            // 
            // m_menuSpliceNode
            // 
            this.m_menuSpliceNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSpliceNodeConvertToTSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSpliceNodeConvertToContinuation),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSpliceNodeConvertToLoop),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSpliceNodeDeleteWithIncomingSegment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnSpliceNodeDeleteWithOutgoingSegment)});
            this.m_menuSpliceNode.Manager = this.m_BarManager;
            this.m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuSpliceNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuSpliceNode.Name = "m_menuSpliceNode";
            // 
            // m_menuContinuationNode
            // 
            this.m_menuContinuationNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnContinuationNodeConvertToSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnContinuationNodeConvertToTSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnContinuationNodeConvertToLoop),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnContinuationNodeDeleteWithIncomingSegment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnContinuationNodeDeleteWithOutgoingSegment)});
            this.m_menuContinuationNode.Manager = this.m_BarManager;
            this.m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuContinuationNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuContinuationNode.Name = "m_menuContinuationNode";
            // 
            // m_menuLoopNode
            // 
            this.m_menuLoopNode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnLoopNodeConvertToContinuation),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnLoopNodeConvertToSplice),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnLoopNodeDeleteWithIncomingSegment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnLoopNodeDeleteWithOutgoingSegment)});
            this.m_menuLoopNode.Manager = this.m_BarManager;
            this.m_menuLoopNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuLoopNode.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuLoopNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuLoopNode.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuLoopNode.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuLoopNode.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuLoopNode.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuLoopNode.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuLoopNode.Name = "m_menuLoopNode";
            // 
            // m_menuLoopSegment
            // 
            this.m_menuLoopSegment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_btnLoopSegmentCopyProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.convertLoopSegmentToTSpliceSegmentButton)});
            this.m_menuLoopSegment.Manager = this.m_BarManager;
            this.m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("m_menuLoopSegment.MenuAppearance.HeaderItemAppearance.Image")));
            this.m_menuLoopSegment.Name = "m_menuLoopSegment";
            // 
            // SegmentDesignerPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gcSegmentDefinition);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SegmentDesignerPane";
            this.Load += new System.EventHandler(this.SegmentDefinitionPane_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gcSegmentDefinition)).EndInit();
            this.m_gcSegmentDefinition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuEndNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuDesignerCanvas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuPowerNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuPowerSpliceNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuMultipleSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuSpliceNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuContinuationNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuLoopNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_menuLoopSegment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
