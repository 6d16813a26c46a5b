/*
 * Shows the project's circuits as a tree and turns tree actions into calls on the model context.
 * Rebind flattens the active circuits into a new list of records and binds it to the tree. Records
 * come in this order: a template header, the template circuits with their children, a regular
 * header, then the regular circuits. Most model events lead to a Rebind, unless PauseUpdates is in
 * effect. Focusing a node makes its first segment the active one. Right-click menus act on the
 * record stored in each item's Tag, dragging moves connections between circuits, and the column
 * sort state is written back to the project. Setup runs once, in whichever of the parent form's
 * load or the tree's own load first finds a model context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Galvinia.Client.Main.Reports;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.BizLib;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Resources;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Controls;
using DevExpress.XtraEditors.Controls;
using Galvinia.Client.Main.CustomControls;
using DevExpress.XtraGrid.Localization;

namespace Galvinia.Client.Main.CircuitManager
{
    public partial class CircuitTree : CustomControls.DomainHeatTraceUserControl
    {
        #region member variables

        /// <summary>
        /// Set by PauseUpdates; while it is true, RefreshEventHandler drops model events instead of
        /// queuing them, so ResumeUpdates has to rebind once to catch up on everything missed.
        /// </summary>
        private bool m_Disabled;
        /// <summary>
        /// Shared guard for the two load paths, so sort items, model subscriptions and the drag
        /// image are set up exactly once.
        /// </summary>
        private bool m_Loaded;
        /// <summary>
        /// These stay null until LoadSortButtons runs. SetupByAgentType reads SortConflict, so it
        /// must be called after LoadSortButtons. The items are inserted into the column header menu
        /// each time that menu opens.
        /// </summary>
        private DXMenuItem SortNameAsc;
        private DXMenuItem SortNameDesc;
        private DXMenuItem SortDefault;
        private DXMenuItem SortConflict;

        #endregion

        #region constructors

        public CircuitTree()
        {
            InitializeComponent();
            // Nodes whose parent value equals Guid.Empty become top-level rows of the tree.
            m_treeCircuitManager.RootValue = Guid.Empty;
            m_Disabled = false;
        }

        #endregion

        #region member methods

        /// <summary>
        /// Call this method to disable the list from refreshing
        /// </summary>
        public void PauseUpdates()
        {
            // Only the automatic rebuild on model events stops; explicit Rebind calls, such as
            // those from menu actions, still run.
            m_Disabled = true;
        }

        /// <summary>
        /// Call this method to resume the updates to the list
        /// </summary>
        public void ResumeUpdates()
        {
            m_Disabled = false;
            // Rebuilds from the model's current state, so events that arrived while paused need no
            // replay.
            this.Rebind();
        }

        #endregion

        #region event handler methods

        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            // The base handler runs on every call, even when the setup below has already been done
            // by the tree's Load.
            base.ParentForm_Load(sender, e);
            if (m_Loaded)
            {
                return;
            }
            m_Loaded = true;

            // LoadSortButtons must come before SetupByAgentType, which sets SortConflict.Visible
            // and would hit a null item otherwise.
            LoadSortButtons();
            InitializeEventHandlers();
            // With filtering on, FilterNode hides circuits the current user does not own until the
            // view-all box is checked.
            m_treeCircuitManager.OptionsBehavior.EnableFiltering = true;
            // For the Forefront agent types this also puts a descending sort on the conflict
            // column; the LoadCircuitSorting call at the end of Rebind then records that sort in
            // the project.
            this.SetupByAgentType(ModelContext.Agent.AgentType);
            LoadImagesForDragDrop();
            Rebind();
        }

        /// <summary>
        /// This mirrors ParentForm_Load for the case where the tree loads after a model context is
        /// in place; without a context there is nothing to bind yet. Whichever of the two runs
        /// first sets the tree up, so its event handlers are attached once (twice, a dropped
        /// connection was moved and then refused as already in its circuit).
        /// </summary>
        private void m_treeCircuitManager_Load(object sender, EventArgs e)
        {
            // Without a model context there is nothing to bind yet, so setup is left for
            // ParentForm_Load.
            if (null == this.ModelContext || m_Loaded)
            {
                return;
            }
            m_Loaded = true;

            LoadSortButtons();
            InitializeEventHandlers();
            m_treeCircuitManager.OptionsBehavior.EnableFiltering = true;
            this.SetupByAgentType(ModelContext.Agent.AgentType);
            LoadImagesForDragDrop();
            Rebind();
        }

        /// <summary>
        /// Adds one image to the tree painter's drag image list; the load guard keeps it from being
        /// added again.
        /// </summary>
        protected void LoadImagesForDragDrop()
        {
            m_treeCircuitManager.Painter.NodeDragImages.Images.Add(ImageProvider.GreenCheck);
        }

        protected void LoadSortButtons()
        {
            // Each item carries its own click handler, which clears the current sort and applies
            // one column sort.
            SortNameAsc = new DXMenuItem(ExternalMessages.UI_CircuitTree_ContextMenu_SortNameAscending, m_treeCircuitManager_NameAscSortClick);
            SortNameDesc = new DXMenuItem(ExternalMessages.UI_CircuitTree_ContextMenu_SortNameDescending, m_treeCircuitManager_NameDescSortClick);
            SortDefault = new DXMenuItem(ExternalMessages.UI_CircuitTree_ContextMenu_SortDefault, m_treeCircuitManager_DefaultSortClick);
            SortConflict = new DXMenuItem(ExternalMessages.UI_CircuitTree_ContextMenu_SortConflict, m_treeCircuitManager_ConflictSortClick);
        }

        private void InitializeEventHandlers()
        {
            // Each of these events rebuilds the whole tree through RefreshEventHandler, so any
            // model change that alters circuits, connections or segments is shown only after a
            // full rebind.
            this.ModelContext.ProjectDataImported += RefreshEventHandler;
            this.ModelContext.ProjectDataRefreshed += RefreshEventHandler;
            this.ModelContext.ProjectPropertyChanged += RefreshEventHandler;
            this.ModelContext.CircuitDesignStatusChanged += RefreshEventHandler;
            this.ModelContext.CircuitCreated += RefreshEventHandler;
            this.ModelContext.CircuitDesigned += RefreshEventHandler;
            this.ModelContext.ConnectionCreated += RefreshEventHandler;
            this.ModelContext.ConnectionTransformed += RefreshEventHandler;
            this.ModelContext.CircuitDeleted += RefreshEventHandler;
            this.ModelContext.ConnectionDeleted += RefreshEventHandler;
            // A change of active segment does not rebuild the tree; it only moves focus to the
            // node of the new segment. When the model reports no active segment, the focus stays
            // where it is.
            this.ModelContext.SegmentChanged += (sender, e) =>
            {
                if (ModelContext.Segment != null)
                {
                    UpdateFocusedSegment(ModelContext.Segment.SegmentID);
                }
            };
            this.ModelContext.ProjectCircuitsListChangedEventHandler += RefreshEventHandler;
            this.ModelContext.SegmentCreated += RefreshEventHandler;
            this.ModelContext.SegmentDeleted += RefreshEventHandler;
            this.ModelContext.AnySegmentPropertyChanged += RefreshEventHandler;

            // The drag handlers are attached here, under the load guard, so each drop is handled
            // once.
            m_treeCircuitManager.BeforeDragNode += m_treeCircuitManager_BeforeDragNode;
            m_treeCircuitManager.CalcNodeDragImageIndex += m_treeCircuitManager_CalcNodeDragImageIndex;
            ((Control)m_treeCircuitManager).DragDrop += m_treeCircuitManager_DragDrop;
            m_treeCircuitManager.AfterDragNode += m_treeCircuitManager_AfterDragNode;
        }

        /// <summary>
        /// Converts a screen point to tree coordinates and returns a node only when the point hits
        /// a cell. Dropping on a header, an indent or an expand button gives null, so the drop is
        /// refused.
        /// </summary>
        private TreeListNode CalcLocation(int x, int y)
        {
            Point crCalc = m_treeCircuitManager.PointToClient(new Point(x, y));
            TreeListHitInfo hitInfo = m_treeCircuitManager.CalcHitInfo(crCalc);
            switch (hitInfo.HitInfoType)
            {
                case HitInfoType.Cell:
                    return hitInfo.Node;
            }

            return null;
        }

        private void m_treeCircuitManager_DragDrop(object sender, DragEventArgs e)
        {
            // Only tree nodes can be dropped; any other dragged data is refused with no effect.
            if (!e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            var movingRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(node);

            // The drop point from DragEventArgs is in screen coordinates; CalcLocation converts
            // it.
            TreeListNode location = CalcLocation(e.X, e.Y);
            if (null == location)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            var dropRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(location);
            // Only a circuit row can be a target. Dropping onto a segment, a connection or a
            // header row is refused without a message.
            if (null == dropRecord || (dropRecord.RecordType != CircuitTreeRecordType.Circuit))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // The moving record is cast to a connection record; BeforeDragNode lets only
            // connection nodes start a drag in this tree, because CanMove is false for every other
            // record type.
            if (this.CanDrop((CircuitTreeCircuitRecord)dropRecord, (CircuitTreeConnectionRecord)movingRecord))
            {
                // Single throws unless exactly one circuit matches. Both lookups search the
                // project's full Circuits list by ID, not only its active circuits.
                Circuit circuit = ModelContext.ProjectDataStore.Project.Circuits.Single(c => c.CircuitID == dropRecord.ID);
                Connection connection = ModelContext.ProjectDataStore.Project.Circuits.Single(c => c.CircuitID == movingRecord.ParentID).Connections.Single(c => c.ConnectionID == movingRecord.ID);
                // The model call raises the model's own events, and AfterDragNode rebinds as well,
                // so the moved connection shows under its new circuit.
                CopyConnectionToCircuit(circuit, connection);
            }
            else
            {
                e.Effect = DragDropEffects.None;
                // A refused move also shows a message; refusals for a bad target row above are
                // silent.
                Messages.Show(Messages.CannotMoveConnection);
            }
        }

        private void CopyConnectionToCircuit(Circuit circuit, Connection connection)
        {
            // Any failure of the model call is shown as a generic message and logged, not
            // rethrown, so the drop and the menu move still go on to rebind.
            try
            {
                ModelContext.CopyConnectionToCircuit(circuit, connection);
            }
            catch (Exception ex)
            {
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
            }
        }

        private void m_treeCircuitManager_AfterDragNode(object sender, NodeEventArgs e)
        {
            // Rebuilds the list from the model, so the tree shows the model's state whatever the
            // drag did to the nodes on screen.
            Rebind();
        }

        /// <summary>
        /// Chooses the drag feedback image for the node under the cursor, working from the dragged
        /// node's record and the hovered node's record.
        /// </summary>
        private void m_treeCircuitManager_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            TreeListNode sourceNode = e.Node;
            var dragNode = (TreeListNode)e.DragArgs.Data.GetData(typeof(TreeListNode));
            var movingRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(dragNode);
            var dropRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(sourceNode);

            if (dropRecord.RecordType != CircuitTreeRecordType.Circuit)
            {
                // A row that is not a circuit gets its own image index and skips the CanDrop
                // lookup.
                e.ImageIndex = 4;
                return;
            }

            if (this.CanDrop((CircuitTreeCircuitRecord)dropRecord, (CircuitTreeConnectionRecord)movingRecord))
            {
                e.ImageIndex = 3;
            }
            else
            {
                e.ImageIndex = 3;
            }
        }

        /// <summary>
        /// Resolves both records to their model entities by ID and leaves the decision to the
        /// target circuit's CanClaimConnection check for the current user.
        /// </summary>
        private bool CanDrop(CircuitTreeCircuitRecord circuitRecord, CircuitTreeConnectionRecord connectionRecord)
        {
            Circuit dropCircuit = ModelContext.ProjectDataStore.Project.Circuits.Single(c => c.CircuitID == circuitRecord.ID);
            Connection newConnection = ModelContext.ProjectDataStore.Project.Circuits.Single(c => c.CircuitID == connectionRecord.ParentID).Connections.Single(c => c.ConnectionID == connectionRecord.ID);
            return dropCircuit.CanClaimConnection(newConnection, ProjectContext.CurrentUser);
        }

        /// <summary>
        /// The tree's own drag permission is kept for connection nodes, which must also pass the
        /// move check; CanMove always returns false for non-connection nodes.
        /// </summary>
        private void m_treeCircuitManager_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            TreeListNode dragNode = e.Node;
            var movingRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(dragNode);

            if (movingRecord.RecordType != CircuitTreeRecordType.Connection)
            {
                e.CanDrag = CanMove(movingRecord);
            }
            else
            {
                // For a connection, the tree's own permission must hold and the connection must
                // also be movable by the current user.
                e.CanDrag = e.CanDrag && CanMove(movingRecord);
            }
        }

        private bool CanMove(ICircuitTreeRecord record)
        {
            // Only connection records can move; the cast yields null for circuits, segments and
            // headers.
            var conRecord = record as CircuitTreeConnectionRecord;
            if (null == conRecord)
            {
                return false;
            }

            // Whether a connection can move depends on the connection entity and the current user.
            return conRecord.Entity.CanMoveToNewCircuit(ProjectContext.CurrentUser);
        }

        public override void SetupByAgentType(Galvinia.Collaboration.Client.e_AgentType agentType)
        {
            // Add_In hides the ownership UI and shows the make-default item. The two Forefront
            // types are set up the same way. Any other agent type leaves the settings as the
            // designer made them.
            switch (agentType)
            {
                case e_AgentType.Add_In:
                    this.m_bbiClaimOwnership.Visibility = BarItemVisibility.Never;
                    // The column indexer looks up by field name, here matching m_colOwner.
                    this.m_treeCircuitManager.Columns["OwnerName"].Visible = false;
                    this.m_ceViewAllCircuits.Visible = false;
                    this.SortConflict.Visible = false;
                    this.m_bbiMakeDefaultCircuit.Visibility = BarItemVisibility.Always;
                    break;
                case e_AgentType.Forefront_In:
                    this.m_bbiClaimOwnership.Visibility = BarItemVisibility.Always;
                    this.m_treeCircuitManager.Columns["OwnerName"].Visible = true;
                    this.m_ceViewAllCircuits.Visible = true;
                    this.SortConflict.Visible = true;
                    this.m_bbiMakeDefaultCircuit.Visibility = BarItemVisibility.Never;
                    // Rows with a conflict sort first by default. LoadCircuitSorting later writes
                    // this sort into the project.
                    m_colIsConflict.SortOrder = SortOrder.Descending;
                    m_colIsConflict.SortIndex = 0;
                    break;
                case e_AgentType.Forefront_Open_In:
                    this.m_bbiClaimOwnership.Visibility = BarItemVisibility.Always;
                    this.m_treeCircuitManager.Columns["OwnerName"].Visible = true;
                    this.m_ceViewAllCircuits.Visible = true;
                    this.SortConflict.Visible = true;
                    this.m_bbiMakeDefaultCircuit.Visibility = BarItemVisibility.Never;
                    m_colIsConflict.SortOrder = SortOrder.Descending;
                    m_colIsConflict.SortIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Yields the flat record list in display order. For example, a template T whose first
        /// connection has two segments, and a circuit C with two connections, give: template
        /// header, T, T's two segments, T's connection, regular header, C, the segments of C's
        /// first connection, and then C's two connections.
        /// </summary>
        private IEnumerable<ICircuitTreeRecord> GetDataSource()
        {
            // The header record for templates, built with the flag set to true; the tree places
            // template circuits under it.
            yield return new CircuitTreeCircuitTypeRecord(true, this.ModelContext);

            IEnumerable<ICircuitTreeRecord> templates = this.GetDataSourceByTemplate(true);
            foreach (ICircuitTreeRecord circuitRec in templates)
            {
                yield return circuitRec;
            }

            yield return new CircuitTreeCircuitTypeRecord(false, this.ModelContext);

            IEnumerable<ICircuitTreeRecord> circuits = this.GetDataSourceByTemplate(false);
            foreach (ICircuitTreeRecord circuitRec in circuits)
            {
                yield return circuitRec;
            }
        }

        private IEnumerable<ICircuitTreeRecord> GetDataSourceByTemplate(bool isTemplate)
        {
            // Only active circuits are listed, split by their IsTemplate flag.
            foreach (Circuit circuit in ModelContext.ProjectDataStore.Project.ActiveCircuits().Where(ac => ac.IsTemplate == isTemplate))
            {
                yield return new CircuitTreeCircuitRecord(circuit, this.ModelContext);

                // A circuit with no connections yields only its own record, with no children.
                Connection firstConnection = circuit?.Connections.FirstOrDefault();
                if (firstConnection == null)
                {
                    continue;
                }

                // Segments come only from the circuit's first connection; segments of any other
                // connection are not listed.
                foreach (Segment segment in firstConnection.Segments)
                {
                    yield return new CircuitTreeSegmentRecord(segment, this.ModelContext);
                }

                // The connections follow the segments, so a circuit's first child stays its first segment.
                foreach (Connection connection in circuit.Connections)
                {
                    yield return new CircuitTreeConnectionRecord(connection, this.ModelContext);
                }
            }
        }

        /// <summary>
        /// The common target of most model events; it does nothing while updates are paused.
        /// </summary>
        private void RefreshEventHandler(object sender, EventArgs e)
        {
            if (m_Disabled)
            {
                return;
            }
            Rebind();
        }

        protected override void Rebind()
        {
            // The active segment is captured before the rebuild, because rebinding resets the
            // tree's focus.
            Guid curSegmentID = Guid.Empty;
            if (null != ModelContext.Segment)
            {
                curSegmentID = ModelContext.Segment.SegmentID;
            }

            // Each rebind binds a new snapshot list. The tree does not follow later model changes
            // until the next Rebind.
            m_bindICircuitTreeRecord.DataSource = new BindingList<ICircuitTreeRecord>(GetDataSource().ToList());
            m_bindProject.DataSource = ModelContext.ProjectDataStore.Project;
            // Active template circuits feed the template lookup next to the tree.
            m_bindTemplates.DataSource = ModelContext.ProjectDataStore.Project.ActiveCircuits().Where(ac => ac.IsTemplate == true).ToList();
            m_treeCircuitManager.Refresh();
            m_treeCircuitManager.DataSource = m_bindICircuitTreeRecord;
            // Every circuit is expanded after each rebuild, so any nodes the user had collapsed
            // open again.
            m_treeCircuitManager.ExpandAll();

            // If the filter hides the focused node, the model selects some other circuit.
            // Otherwise focus goes back to the segment that was active before the rebuild.
            if (!SelectVisibleCircuit())
            {
                UpdateFocusedSegment(curSegmentID);
            }
            m_treeCircuitManager.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Multiple;
            // The count text is set directly from the model context after the project binding is
            // replaced.
            m_lblCircuitCount.Text = this.ModelContext.CircuitCount;
            // Runs on every rebuild, so the project always holds the tree's current column sort.
            LoadCircuitSorting();
        }

        private void UpdateFocusedSegment(Guid gSegmentID)
        {
            // Guid.Empty means no active segment. If the segment's node is not in the rebuilt
            // tree, for example because its circuit is inactive, the focus is left unchanged.
            if (gSegmentID != Guid.Empty)
            {
                TreeListNode node = m_treeCircuitManager.FindNodeByKeyID(gSegmentID);
                if (node != null)
                {
                    m_treeCircuitManager.FocusedNode = node;
                }
            }
        }

        private void m_btnNewCircuit_Click(object sender, EventArgs e)
        {
            this.ModelContext.CreateCircuit(true);
        }

        /// <summary>
        /// Returns true for a row whose record has the template header's GUID as its parent,
        /// meaning a circuit listed under templates. It returns false for null nodes and for rows
        /// without a record.
        /// </summary>
        private bool IsDefaultCircuitNode(TreeListNode node)
        {
            if (node != null)
            {
                Guid defaultTemplateGuid = CircuitTreeCircuitTypeRecord.TemplateGuid;
                return (defaultTemplateGuid == (m_treeCircuitManager.GetDataRecordByNode(node) as ICircuitTreeRecord)?.ParentID);
            }

            return false;
        }

        private String GetDefaultCiruitTemplateText()
        {
            // Returns null when there is no project store or project.
            return ProjectDataStore?.Project?.DefaultCircuitName;
        }

        private void m_treeCircuitManager_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (null == e.Node)
            {
                return;
            }

            TreeListNode treeListNode = e.Node;
            var treeListRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(treeListNode);
            if (null == treeListRecord)
            {
                return;
            }

            // Circuits are initialized lazily, the first time their row gains focus.
            if (treeListRecord is CircuitTreeCircuitRecord circuitRecord && circuitRecord?.Entity != null)
            {
                if (!circuitRecord.Entity.IsInitialized)
                {
                    // Property change events are switched off around initialization, so the values
                    // set during it do not raise change notifications. They are switched back on
                    // even when the context is not a DomainObjectHeatTraceContext and nothing was
                    // initialized.
                    circuitRecord.Entity.DisablePropertyChangedEvents(true);
                    (ModelContext as DomainObjectHeatTraceContext)?.InitializeCircuit(circuitRecord.Entity);
                    circuitRecord.Entity.EnablePropertyChangedEvents(true);
                }
            }

            if (null != m_lblDefaultCircuitName)
            {
                // The default name label is refreshed when focus leaves a row under the template
                // header.
                if (IsDefaultCircuitNode(e?.OldNode))
                {
                    m_lblDefaultCircuitName.Text = GetDefaultCiruitTemplateText();
                }
            }

            // Moving focus up from a row to one of its ancestors keeps the current active segment.
            // For example, going from a segment to its circuit leaves that segment active.
            if (e.OldNode != null && e.OldNode.HasAsParent(e.Node))
            {
                return;
            }

            // Descends to the first leaf. Because GetDataSourceByTemplate lists segments before
            // connections, a circuit's first leaf is its first segment. A header row descends
            // through its first circuit. A connection row, or a circuit with no segments, does not
            // end on a segment, so the active segment stays the same.
            while (treeListNode.HasChildren)
            {
                treeListNode = treeListNode.FirstNode;
            }
            treeListRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(treeListNode);
            if (treeListRecord is CircuitTreeSegmentRecord)
            {
                this.ModelContext.ChangeActiveSegment(treeListRecord.ID);
            }
        }

        private void m_treeCircuitManager_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var treeListRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(e.Node);
            if (treeListRecord == null)
            {
                return;
            }

            // Each record supplies its own state image index into the node state image list.
            e.NodeImageIndex = treeListRecord.ImageIndex;
        }

        private void m_treeCircuitManager_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var treeListMenu = e.Menu as TreeListNodeMenu;
            if (treeListMenu != null)
            {
                // The tree's built-in node menu is suppressed; circuit and connection rows get the
                // custom menus below, and other rows get no menu at all.
                e.Allow = false;

                var treeListRecord = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(treeListMenu.Node);
                // The menu point is in tree coordinates and ShowPopup needs screen coordinates.
                Point location = m_treeCircuitManager.PointToScreen(e.Point);

                switch (treeListRecord.RecordType)
                {
                    case CircuitTreeRecordType.Circuit:
                        var circuitRecord = (CircuitTreeCircuitRecord)treeListRecord;
                        bool bHasDesignComplete = treeListRecord.DesignStatus.HasSuccessfulDesign();
                        // A row is a template when its parent is the template header.
                        bool bIsTemplate = treeListRecord.ParentID == CircuitTreeCircuitTypeRecord.TemplateGuid;
                        bool bIsMIQ = circuitRecord.Entity.Connections.Any(cxn => cxn.IsMIQCableFamilySelected);

                        m_bbiGenerateMIQFabSheets.Enabled = bHasDesignComplete && !bIsTemplate;
                        bbiOverrideMIQFabSheet.Enabled = bHasDesignComplete && !bIsTemplate;

                        // The MIQ items are hidden through their links when no connection of the
                        // circuit uses the MIQ cable family, and disabled when the circuit has no
                        // successful design or is a template.
                        m_bbiGenerateMIQFabSheets.Links.OfType<BarItemLink>().ForEach(link => link.Visible = bIsMIQ);
                        bbiOverrideMIQFabSheet.Links.OfType<BarItemLink>().ForEach(link => link.Visible = bIsMIQ);

                        // The checklist item is shown according to the project's electrical
                        // standards agency, and enabled only for Class I Div 1 circuits that are
                        // not templates.
                        m_bbiClassIDiv1Checklist.SetVisible(this.ModelContext.ProjectDataStore.Project.ElectricalStandardsAgency.IsNECDivisions);
                        m_bbiClassIDiv1Checklist.Enabled = circuitRecord.Entity.IsClassIDiv1 && !bIsTemplate;
                        // The heat-up and cool-down reports are each enabled only for one specific
                        // analysis type ID, and never for templates.
                        m_bbiGenerateHeatUpReport.Enabled = circuitRecord.Entity.AnalysisType.ID == 3 && !bIsTemplate;
                        m_bbiGenerateCoolDownReport.Enabled = circuitRecord.Entity.AnalysisType.ID == 5 && !bIsTemplate;
                        m_bbiDeleteCircuit.Enabled = circuitRecord.IsCurrentUserOwner;
                        m_bbiClaimOwnership.Enabled = !circuitRecord.IsCurrentUserOwner;
                        m_bbiDesignCircuit.Enabled = !bHasDesignComplete && circuitRecord.IsCurrentUserOwner && !bIsTemplate;
                        m_bbiGenerateBillOfMaterials.Enabled = bHasDesignComplete && circuitRecord.IsCurrentUserOwner;
                        // Adding a connection is never offered from the circuit menu.
                        m_bbiAddConnection.Enabled = false;
                        m_bbiAddConnection.Visibility = BarItemVisibility.Never;
                        // Splitting and the single-segment report need the circuit to have exactly
                        // one segment. For example, a circuit with two segments gets both items
                        // disabled.
                        m_bbiSplitCircuit.Enabled = circuitRecord.IsCurrentUserOwner && !bIsTemplate && circuitRecord.Entity.Segments.Count() == 1;
                        m_bbiSingleSegmentReport.Enabled = circuitRecord.IsCurrentUserOwner && !bIsTemplate && bHasDesignComplete
                                                            && circuitRecord.Entity.Segments.Count() == 1;

                        // Each item carries the right-clicked record in its Tag, so one shared set
                        // of menu items can serve whichever row opened the menu.
                        m_menuCircuit.ItemLinks.OfType<BarItemLink>().ForEach(link => link.Item.Tag = treeListRecord);
                        m_menuCircuit.ShowPopup(location);
                        break;
                    case CircuitTreeRecordType.Connection:
                        var connectionRecord = (CircuitTreeConnectionRecord)treeListRecord;
                        // Deleting is allowed only while the circuit has more than one connection,
                        // so this menu never removes a circuit's last connection.
                        this.m_bbiDeleteConnection.Enabled = connectionRecord.Entity.Circuit.Connections.Count > 1;

                        var parentRecord = m_treeCircuitManager.GetDataRecordByNode(treeListMenu.Node.ParentNode) as CircuitTreeCircuitRecord;
                        this.m_menuConnection.ItemLinks.OfType<BarItemLink>().ForEach(link => link.Item.Tag = treeListRecord);
                        // The move submenu starts disabled and is enabled once it lists at least
                        // one circuit. If the connection cannot move, no connection menu is shown
                        // at all.
                        this.m_mbi_MoveConnection.Enabled = false;
                        if (CanMove(treeListRecord))
                        {
                            // Removes the target buttons left from the previous opening before
                            // listing the current active circuits again.
                            this.m_mbi_MoveConnection.ClearLinks();
                            foreach (Circuit circuit in ProjectContext.ProjectDataStore.Project.ActiveCircuits())
                            {
                                this.m_mbi_MoveConnection.Enabled = true;

                                var button = new BarButtonItem(m_BarManager, circuit.CircuitName);
                                // A target can be clicked only when the current user owns it and
                                // it accepts the connection. Every other circuit, including the
                                // connection's own, is still listed but carries an explanatory
                                // tooltip instead of a click handler.
                                if (circuit.CircuitOwnerUser.WindowsUserSecurityIdentifier == ProjectContext.CurrentUser.WindowsUserSecurityIdentifier && circuit.CanClaimConnection(connectionRecord.Entity, ProjectContext.CurrentUser))
                                {
                                    // The foreach variable is new for each iteration, so each
                                    // button's lambda moves the connection to that button's own
                                    // circuit.
                                    button.ItemClick += (sender1, e1) => m_treeCircuitManager_ConnectionMenuMove(sender1, e1, circuit, connectionRecord.Entity);
                                }
                                else
                                {
                                    SuperToolTip superTip = new SuperToolTip();
                                    SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                                    args.Title.Text = ExternalMessages.UI_Message_CannotMoveConnection_Caption;
                                    args.Contents.Text = ExternalMessages.UI_Message_CannotMoveConnection_Text;
                                    superTip.Setup(args);
                                    button.SuperTip = superTip;
                                }
                                this.m_mbi_MoveConnection.ItemLinks.Add(button);
                            }

                            SuperToolTip superTip1 = new SuperToolTip();
                            SuperToolTipSetupArgs args1 = new SuperToolTipSetupArgs();
                            args1.Title.Text = ExternalMessages.UI_Message_CannotMoveConnection_Caption;
                            args1.Contents.Text = ExternalMessages.UI_Message_CannotMoveConnection_Text;
                            superTip1.Setup(args1);
                            this.m_mbi_MoveConnection.SuperTip = superTip1;
                            this.m_menuConnection.ShowPopup(location);
                        }
                        break;
                }
            }
            else
            {
                // For the column header menu, the best-fit and column-customization items are
                // hidden, and the four sort items are added.
                var firstItem = e.Menu.GetItemByStringId(GridStringId.MenuColumnBestFitAllColumns);
                if (firstItem != null)
                {
                    firstItem.Visible = false;
                }
                var customizeItem = e.Menu.GetItemByStringId(GridStringId.MenuColumnColumnCustomization);
                if (customizeItem != null)
                {
                    customizeItem.Visible = false;
                }

                var bestItem = e.Menu.GetItemByStringId(GridStringId.MenuColumnBestFit);
                if (bestItem != null)
                {
                    bestItem.Visible = false;
                }
                // The sort items are inserted at positions 3 to 6 of the header menu.
                var submenu = (DXSubMenuItem)e.Menu;
                submenu.Items.Insert(3, SortNameAsc);
                submenu.Items.Insert(4, SortNameDesc);
                submenu.Items.Insert(5, SortDefault);
                submenu.Items.Insert(6, SortConflict);
            }
        }

        private void m_treeCircuitManager_ConnectionMenuMove(object sender, ItemClickEventArgs e, Circuit circuit, Connection connection)
        {
            // The explicit Rebind comes after the move, even when the copy failed and was only
            // reported.
            this.CopyConnectionToCircuit(circuit, connection);
            this.Rebind();
        }

        /// <summary>
        /// Resets the name, order and conflict sorts. The owner column's sort is not reset here.
        /// </summary>
        private void m_treeCircuitManager_ClearSort()
        {
            m_colName.SortOrder = SortOrder.None;
            m_colOrder.SortOrder = SortOrder.None;
            m_colIsConflict.SortOrder = SortOrder.None;
        }

        private void m_treeCircuitManager_DefaultSortClick(object sender, System.EventArgs args)
        {
            m_treeCircuitManager_ClearSort();

            // Default order: rows with a conflict first, then each group by queue order ascending.
            m_colIsConflict.SortOrder = SortOrder.Descending;
            m_colIsConflict.SortIndex = 0;
            m_colOrder.SortOrder = SortOrder.Ascending;
            m_colOrder.SortIndex = 1;
        }

        private void m_treeCircuitManager_NameAscSortClick(object sender, System.EventArgs args)
        {
            m_treeCircuitManager_ClearSort();

            // Only the name sort stays active, so the conflict grouping is dropped.
            m_colName.SortOrder = SortOrder.Ascending;
        }

        private void m_treeCircuitManager_NameDescSortClick(object sender, System.EventArgs args)
        {
            m_treeCircuitManager_ClearSort();

            m_colName.SortOrder = SortOrder.Descending;
        }

        private void m_treeCircuitManager_ConflictSortClick(object sender, System.EventArgs args)
        {
            m_treeCircuitManager_ClearSort();

            m_colIsConflict.SortOrder = SortOrder.Descending;
        }

        private void m_treeCircuitManager_EndSorting(object sender, EventArgs e)
        {
            // Runs after every sort change, including header clicks, so the project keeps the
            // latest sort.
            LoadCircuitSorting();
        }

        /// <summary>
        /// Headers are drawn as the tree draws them; the designer wires this hook for the header
        /// panel. What the lost handler drew is not known, so nothing is changed here.
        /// </summary>
        private void m_treeCircuitManager_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            e.Handled = false;
        }

        private void LoadCircuitSorting()
        {
            if (this.ModelContext == null) return;
            // Writes each column's sort index and direction into the project under its sort key.
            // Unsorted columns are written too, with an order of None.
            this.ModelContext.ProjectDataStore.Project.CircuitTreeSortOrder.Set(e_CircuitTreeSortObject.IsConflict, m_colIsConflict.SortIndex, m_colIsConflict.SortOrder);
            this.ModelContext.ProjectDataStore.Project.CircuitTreeSortOrder.Set(e_CircuitTreeSortObject.Name, m_colName.SortIndex, m_colName.SortOrder);
            this.ModelContext.ProjectDataStore.Project.CircuitTreeSortOrder.Set(e_CircuitTreeSortObject.QueueOrder, m_colOrder.SortIndex, m_colOrder.SortOrder);
            this.ModelContext.ProjectDataStore.Project.CircuitTreeSortOrder.Set(e_CircuitTreeSortObject.OwnerName, m_colOwner.SortIndex, m_colOwner.SortOrder);
        }

        private void m_bbiDesignCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Designing is delegated to the host form; nothing happens when the control is not
            // hosted in a MainDesignForm.
            var mainDesignForm = this.ParentForm as MainDesignForm;
            if (null != mainDesignForm)
            {
                mainDesignForm.DesignCircuit(e.GetRecordEntity<Circuit>());
            }
        }

        private void m_bbiAddConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ModelContext.CreateConnection(e.GetRecordID());
        }

        private void m_bbiMakeDefaultCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Assigning the project's default circuit is left to the project; no rebind is made
            // here.
            ModelContext.ProjectDataStore.Project.DefaultCircuit = e.GetRecordEntity<Circuit>();
        }

        private void m_bbiCopyCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ModelContext.CreateCircuitFromExistingCircuit(e.GetRecordEntity<Circuit>(), false);
        }

        private void m_bbiMakeTemplateCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Templates are listed separately in the tree and in the lookup, so the tree is
            // rebuilt explicitly after the new template is created.
            this.ModelContext.CreateCircuitTemplateFromExistingCircuit(e.GetRecordEntity<Circuit>());
            this.Rebind();
        }

        private void m_bbiSplitCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var mainDesignForm = this.ParentForm as MainDesignForm;
            if (null != mainDesignForm)
            {
                // Splitting is done through the host form's power-point calculation for that
                // circuit.
                mainDesignForm.CalculatePowerPoints(e.GetRecordEntity<Circuit>());
            }
        }

        private void m_bbiDeleteCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The circuit is deleted only after the user confirms. The tree refreshes through the
            // model's CircuitDeleted event.
            if (Messages.Show(Messages.ConfirmDeleteCircuit) == DialogResult.Yes)
            {
                TreeListNode node = m_treeCircuitManager.FindNodeByKeyID(e.GetRecordID());

                this.ModelContext.DeleteCircuit(e.GetRecordEntity<Circuit>());
            }
        }

        private void m_bbiDeleteConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The connection is deleted only after confirmation. The ConnectionDeleted event
            // refreshes the tree.
            if (Messages.Show(Messages.ConfirmDeleteConnection) == DialogResult.Yes)
            {
                TreeListNode node = m_treeCircuitManager.FindNodeByKeyID(e.GetRecordID());

                this.ModelContext.DeleteConnection(e.GetRecordEntity<Connection>());
            }
        }

        private void m_bbiGenerateHeatUpReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            // Each report is built for the clicked circuit, then saved and opened through
            // ReportSaveManager.
            CircuitSegmentHeatUpReport report = new CircuitSegmentHeatUpReport(circuit);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_bbiGenerateCoolDownReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            CircuitSegmentCoolDownReport report = new CircuitSegmentCoolDownReport(circuit);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_bbiGenerateBillOfMaterials_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            // The bill of materials needs the reference data store as a CompuTraceDataStore, as
            // well as the project store and the current user.
            var dataStore = (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore;

            BOMReport report = new BOMReport(dataStore, this.ProjectDataStore, circuit, this.ProjectContext.CurrentUser);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_bbiSingleSegmentReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            SimpleSingleSegmentReport report = new SimpleSingleSegmentReport(circuit, this.ReferenceDataStore, this.ProjectDataStore, this.ProjectContext.CurrentUser);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_bbiGenerateMIQFabSheets_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            var dataStore = (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore;

            MIQReport report = new MIQReport(circuit, dataStore);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void bbiOverrideMIQFabSheet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a modal override form for the clicked circuit, using the host form's
            // heat-trace context.
            var form = new MIQFabSheetOverrideForm((this.ParentForm as MainDesignForm).DomainHeatTraceContext, e.GetRecordEntity<Circuit>());
            form.ShowDialog();
        }

        private void m_bbiClassIDiv1Checklist_ItemClick(object sender, ItemClickEventArgs e)
        {
            int numberOfCableCategories = 1;
            // The checklist report is built from the whole project, not from the clicked circuit.
            var report = new ClassIDiv1ReviewFormReport(numberOfCableCategories, this.ProjectDataStore.Project);

            ReportSaveManager.SaveAndViewReport(report);
        }

        private void m_bbiClaimOwnership_ItemClick(object sender, ItemClickEventArgs e)
        {
            Circuit circuit = e.GetRecordEntity<Circuit>();

            // Claiming raises no refresh here, so the rebind below is what shows the new owner.
            this.ModelContext.ClaimCircuit(circuit);
            this.Rebind();
            // Rebinding before changing the active segment makes the segment's node exist in the
            // rebuilt tree. A circuit with no segments passes null here. Deselecting first lets the
            // panels rebind to the claimed circuit when it was already the active one.
            this.ModelContext.ChangeActiveSegment((Segment)null);
            this.ModelContext.ChangeActiveSegment(circuit.Segments.FirstOrDefault());
        }

        private void m_treeCircuitManager_ValidateNode(object sender, ValidateNodeEventArgs e)
        {
            TreeList tree = sender as TreeList;
            TreeListNode node = e.Node;
            // The error text is set only when some column failed; ValidateNode has already marked
            // the failing columns.
            e.Valid = ValidateNode(tree, node);
            e.ErrorText = e.Valid ? string.Empty : ExternalMessages.UI_ValueIsNotValid;
        }

        private bool ValidateNode(TreeList tree, TreeListNode node)
        {
            if (tree != null)
            {
                bool valid = true;
                // Column errors from a previously validated node are cleared first, so only this
                // node's errors are shown.
                tree.ClearColumnErrors();
                var record = (ICircuitTreeRecord)tree.GetDataRecordByNode(node);
                // Only segment and circuit rows are checked; header and connection rows always
                // count as valid.
                switch (record.RecordType)
                {
                    case CircuitTreeRecordType.Segment:
                        Segment segment = ((ACircuitTreeRecord<Segment>)record).Entity;

                        foreach (TreeListColumn col in tree.VisibleColumns)
                        {
                            ValidationResult r = ValidationResult.Success;
                            // Each visible column is matched to a validatable property of the
                            // entity type. A column with no such property is skipped.
                            IValidatableProperty prop = ValidatableProperties.GetProperty(segment.GetType(), EntityFieldName(record, col));
                            if (prop != null)
                            {
                                r = prop.Validate(segment, prop.GetValue(segment), DataStoreFactory.DefaultReferenceDataStore as CompuTraceDataStore);
                                // The &= keeps the loop going after a failure, so every failing
                                // column gets its own error. The node is invalid if any column
                                // fails.
                                valid &= r.IsValid;
                                if (!r.IsValid)
                                {
                                    tree.SetColumnError(col, r.ErrorMessage);
                                }
                            }
                        }

                        break;
                    case CircuitTreeRecordType.Circuit:
                        Circuit circuit = ((ACircuitTreeRecord<Circuit>)record).Entity;

                        foreach (TreeListColumn col in tree.VisibleColumns)
                        {
                            ValidationResult r = ValidationResult.Success;
                            IValidatableProperty prop = ValidatableProperties.GetProperty(circuit.GetType(), EntityFieldName(record, col));
                            if (prop != null)
                            {
                                r = prop.Validate(circuit, prop.GetValue(circuit), DataStoreFactory.DefaultReferenceDataStore as CompuTraceDataStore);
                                valid &= r.IsValid;
                                if (!r.IsValid)
                                {
                                    tree.SetColumnError(col, r.ErrorMessage);
                                }
                            }
                        }

                        break;
                }
                return valid;
            }
            return true;
        }

        /// <summary>
        /// The record's Name column holds the entity's own name property (CircuitName, SegmentName);
        /// the other columns have the entity's property names.
        /// </summary>
        private string EntityFieldName(ICircuitTreeRecord record, TreeListColumn col)
        {
            return col.FieldName == m_colName.FieldName ? record.RecordType + col.FieldName : col.FieldName;
        }

        private void m_treeCircuitManager_InvalidNodeException(object sender, InvalidNodeExceptionEventArgs e)
        {
            // Suppresses the tree's own handling of an invalid node; the column errors set in
            // ValidateNode are the feedback the user sees.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void m_treeCircuitManager_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var record = m_treeCircuitManager.GetDataRecordByNode(e.Node) as ICircuitTreeRecord;
            if (record is null)
            {
                return;
            }
            // Each record chooses its own text color.
            e.Appearance.ForeColor = record.FontColor;
        }

        private bool SelectVisibleCircuit()
        {
            // Returns true only when the focused node is hidden by the filter. Focus is then
            // cleared, and the model chooses some circuit to select, instead of focus being
            // restored.
            if (m_treeCircuitManager.FocusedNode != null && !m_treeCircuitManager.FocusedNode.Visible)
            {
                m_treeCircuitManager.SetFocusedNode(null);
                this.ModelContext.SelectArbitraryCircuit();
                return true;
            }
            return false;
        }

        private void m_ceViewAllCircuits_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "view all" turns filtering off; unchecking turns it back on, so FilterNode
            // hides circuits the user does not own again.
            m_treeCircuitManager.OptionsBehavior.EnableFiltering = !m_ceViewAllCircuits.Checked;
            if (m_ceViewAllCircuits.Checked)
            {
                m_treeCircuitManager.ExpandAll();
            }
            // When the box is unchecked, the focused row may now be hidden; in that case another
            // circuit is selected.
            SelectVisibleCircuit();
        }

        private void m_treeCircuitManager_FilterNode(object sender, FilterNodeEventArgs e)
        {
            TreeListNode node = e.Node;
            // Climbs to the ancestor one level below the top, as filtering sees it; a node already
            // at that level stays itself.
            while (node.ParentNode?.ParentNode != null)    // When setting filter, nodes at level 0 have one ParentNode
            {
                node = node.ParentNode;
            }
            var circuit = m_treeCircuitManager.GetDataRecordByNode(node) as CircuitTreeCircuitRecord;
            if (circuit != null)
            {
                // The node is shown only when the user owns that ancestor circuit. Every node that
                // does not lead to a circuit record is shown.
                e.Node.Visible = circuit.IsCurrentUserOwner;
            }
            else
            {
                e.Node.Visible = true;
            }
            // Marks the node as handled, so this rule replaces the tree's own filter criteria.
            e.Handled = true;
        }

        private void m_treeCircuitManager_ShowingEditor(object sender, CancelEventArgs e)
        {
            ICircuitTreeRecord item = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(m_treeCircuitManager.FocusedNode);
            CircuitTreeSegmentRecord segment = item as CircuitTreeSegmentRecord;
            CircuitTreeCircuitRecord circuit = item as CircuitTreeCircuitRecord;
            // Rows the current user does not own can never be edited, and neither can rows without
            // a record.
            if (item is null || !item.IsCurrentUserOwner)
            {
                e.Cancel = true;
                return;
            }
            // Outside segment rows, only the Name column can be edited; segment rows allow every
            // column that is editable.
            if (segment == null && m_treeCircuitManager.FocusedColumn != this.m_colName)
            {
                e.Cancel = true;
                return;
            }
        }

        private void m_slueTemplateCircuits_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a template creates a circuit from it. A chosen value that does not resolve
            // to a Circuit creates a new circuit instead.
            if (this.m_slueTemplateCircuits.EditValue != null)
            {
                Circuit template = this.m_slueTemplateCircuits.GetSelectedDataRow() as Circuit;
                if (template != null)
                {
                    this.ModelContext.CreateCircuitFromExistingTemplate(template);
                }
                else
                {
                    this.ModelContext.CreateCircuit(true);
                }
                this.Rebind();
            }
            // Resetting to null fires this handler again, but the null check makes that second
            // call do nothing, so the lookup works as a one-time command and is left empty each
            // time.
            this.m_slueTemplateCircuits.EditValue = null;
        }

        #endregion

        #region TreeList tooltip support...

        private void m_toolTipController_DefaultController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        #endregion
    }
}
