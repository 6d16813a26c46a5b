/*
 * A WinForms form for assigning circuits to panel breakers. The user drags circuits from the
 * circuit tree onto breaker rows of the panel tree, adds panels and breakers, deletes or unassigns
 * them from context menus or the Delete key, and exports the panel tree to a spreadsheet. Most
 * panel state lives in the presenter: Panel, UIPanel, PanelBusTotals and NewPanel read and write
 * presenter properties, and the binding sources are pointed at those objects. LoadPresenter binds
 * the panel side on the UI thread while a background worker fills the circuit list, and the worker
 * then queues ShowCircuits back onto the UI thread. After each change, handlers call ResetBindings
 * on the sources involved so the bound boxes and trees read the presenter again, and validation
 * colours come back from the presenter through its Panel_Validated event.
 */
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using ProjectCircuitPanel.Presenter;
using ProjectCircuitPanel.Presenters.Interface;
using ProjectCircuitPanel.V3.DomainModel;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using ProjectCircuitPanel.V3.Presenters.Interface;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Controls;
using Galvinia.Common.Resources;
using Galvinia.Server.Tools.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Menu;

namespace Galvinia.Client.Main.PanelBreakerControls
{
    /// <summary>
    /// Form for assigning circuits to panel breakers. The presenter owns the panel data and rules,
    /// and this form binds to it and forwards user actions. Call LoadPresenter before the form is
    /// used; most handlers dereference Presenter without a null check.
    /// </summary>
    public class ProjectCircuitPanelForm : CompuTraceForm, ProjectCircuitPanel.Presenters.Interface.IPanelPresenterForm
    {
        #region Fields

        /// <summary>
        /// Replaced by the wait cursor in LoadPresenter, and put back by ShowCircuits once the
        /// circuit list has been filled.
        /// </summary>
        private Cursor _defaultCursor = Cursors.Default;
        /// <summary>
        /// Filled in LoadPresenter and written back to Text once the panel bindings are in place,
        /// replacing the loading caption.
        /// </summary>
        private string _defaultFormText = string.Empty;

        /// <summary>
        /// GetFullTempPath joins this name and extension after a tick prefix to build the export
        /// file name.
        /// </summary>
        protected readonly string DefaultExcelExportFileName = "PanelBreakerMapping";
        protected readonly string DefaultExcelFileExtension = ".xlsx";

        #endregion

        #region Constructor

        /// <summary>
        /// The base receives the project context and false. All controls exist only after
        /// InitializeComponent, so nothing may be read from them before it runs.
        /// </summary>
        public ProjectCircuitPanelForm(IProjectContext projectContext)
            : base(projectContext, false)
        {
            // Must come first, because the next step reads tbMainBreakerSize.BackColor, which the
            // designer sets to the Window system colour.
            InitializeComponent();

            // setup validation colors
            NormalValidationColor = tbMainBreakerSize.BackColor;
            // LoadPresenter assigns the same failed, passed and normal values again, so a change
            // made in only one of the two places leaves them out of step.
            FailedValidationColor = Color.Red;
            PassedValidationColor = Color.Green;

            NormalValidationForeColor = Color.Black;
            FailedValidationForeColor = Color.White;
            // The transformer and main breaker colour pairs start at the normal colours.
            MainBreakerSizeBackColor = NormalValidationColor;
            MainBreakerSizeForeColor = NormalValidationForeColor;
            TransformerSizeBackColor = NormalValidationColor;
            TransformerSizeForeColor = NormalValidationForeColor;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the active project presenter.
        /// </summary>
        /// <value>The project presenter.</value>
        public virtual ProjectCircuitPanel.V3.Presenters.Interface.IProjectPresenter ProjectPresenter { get; set; }

        /// <summary>
        /// Typed as object. Every value this form assigns to them is a boxed Color.
        /// </summary>
        public virtual object FailedValidationColor { get; set; }
        public virtual object PassedValidationColor { get; set; }
        public virtual object NormalValidationColor { get; set; }
        public virtual object NormalValidationForeColor { get; set; }
        public virtual object FailedValidationForeColor { get; set; }
        public virtual object PassedValidationForeColor { get; set; }
        public virtual object TransformerSizeBackColor { get; set; }
        public virtual object TransformerSizeForeColor { get; set; }
        public virtual object MainBreakerSizeBackColor { get; set; }
        public virtual object MainBreakerSizeForeColor { get; set; }

        /// <summary>
        /// Set by a drop onto a breaker row and shown through bsrcBreaker, whose ValidationMessage
        /// feeds tbPanelMessage.
        /// </summary>
        public virtual ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord SelectedBreaker { get; set; }
        /// <summary>
        /// Setting this alone binds nothing. LoadPresenter or the Load handler does the binding,
        /// and the pass-through properties below throw while it is null.
        /// </summary>
        public ProjectCircuitPanel.V3.Presenters.Interface.IPanelPresenter Presenter { get; set; }
        /// <summary>
        /// Setting Panel also points PanelBusTotals at the same object when it implements
        /// IPanelBusTotal. Otherwise the totals become null and the phase total boxes bind to
        /// nothing.
        /// </summary>
        public ProjectCircuitPanel.V3.DomainModel.Interface.IPanel Panel { get { return Presenter.FormPanel; } set { Presenter.FormPanel = value; PanelBusTotals = value as ProjectCircuitPanel.V3.DomainModel.Interface.IPanelBusTotal; } }
        /// <summary>
        /// Shown through bsrcUIPanel, where tbTransformerSize is bound to its TransformerKVA.
        /// </summary>
        public ProjectCircuitPanel.V3.DomainModel.Interface.IUIPanel UIPanel { get { return Presenter.FormUIPanel; } set { Presenter.FormUIPanel = value; } }
        /// <summary>
        /// Shown through bsrcPanelBusTotals, which feeds the phase A, B and C boxes, the bus total
        /// and the percent imbalance.
        /// </summary>
        public ProjectCircuitPanel.V3.DomainModel.Interface.IPanelBusTotal PanelBusTotals { get { return Presenter.FormPanelBusTotals; } set { Presenter.FormPanelBusTotals = value; } }
        /// <summary>
        /// bsrcNewPanel reads this for the panel name and breaker count inputs of the add-panel
        /// group.
        /// </summary>
        public ProjectCircuitPanel.V3.DomainModel.Interface.IPanel NewPanel { get { return Presenter.NewPanel; } set { Presenter.FormPanel = value; } }

        #endregion

        #region  Methods

        /// <summary>
        /// SetupByAgentType runs before base.OnLoad, which raises Load. The OwnerName column
        /// visibility is therefore settled before ProjectCircuitPanelForm_Load binds the trees and
        /// best-fits column 0.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetupByAgentType(DomainProjectContext.Agent.AgentType);
            // Filtering is switched on for the panel tree only. The circuit tree keeps its
            // designer options.
            trlPanels.OptionsBehavior.EnableFiltering = true;
            base.OnLoad(e);
        }

        /// <summary>
        /// Binds everything only when a presenter is already set. Otherwise the form shows the
        /// designer's empty bindings.
        /// </summary>
        private void ProjectCircuitPanelForm_Load(object sender, EventArgs e)
        {
            if (Presenter != null)
            {
                // Circuit tree records
                bsrcCircuitTreeRecord.DataSource = Presenter.CircuitTreeRecords;

                // panel tree records
                bsrcPanelPresenter.DataSource = Presenter.PanelTreeRecords;

                // tree lists
                trlCircuits.DataSource = bsrcCircuitTreeRecord;
                // Both trees are bound to binding sources rather than to the lists, so later
                // ResetBindings calls on those sources also refresh the trees.
                trlPanels.DataSource = bsrcPanelPresenter;

                // panel
                bsrcPanel.DataSource = Panel;
                // bsrcNewPanel feeds the name and breaker count boxes whose current object
                // btnAddPanel_Click hands to AddPanel.
                bsrcNewPanel.DataSource = NewPanel;
                bsrcBreakerPhaseType.DataSource = Presenter.BreakerPhaseTypes;
                // AutoWidth is turned off first, so column 0 keeps the width BestFit gives it
                // rather than a share of the control's width.
                trlPanels.OptionsView.AutoWidth = false;
                trlPanels.Columns[0].BestFit();

                // breaker phase type 
                bsrcBreakerPhaseType.DataSource = Presenter.BreakerPhaseTypes;

                // This subscription is in addition to the one made in LoadPresenter. Dispose
                // removes only one of them.
                Presenter.Panel_Validated += OnPresenterPanel_Validated;

                // If circuits have not arrived yet this expands nothing. ShowCircuits expands the
                // tree again after the worker finishes.
                trlCircuits.ExpandAll();
            }
        }

        /// <summary>
        /// Shows a wait cursor and a loading caption while circuits load on the background worker.
        /// The panel tree is bound here, on the UI thread. ShowCircuits restores the saved cursor
        /// once the worker has finished.
        /// </summary>
        public void LoadPresenter(ProjectCircuitPanel.V3.Presenters.Interface.IPanelPresenter presenter, ProjectCircuitPanel.V3.Presenters.Interface.IProjectPresenter projectPresenter)
        {
            // Assigned before anything else, because Panel, NewPanel, PanelBusTotals and UIPanel,
            // used below, all read through this property.
            this.Presenter = presenter;

            // The cursor is saved before it is replaced, so ShowCircuits can put back whatever
            // cursor the form had.
            _defaultCursor = this.Cursor;
            _defaultFormText = ExternalMessages.UI_Panel_Assignment_Form_Text;
            this.Cursor = Cursors.WaitCursor;

            // A null presenter starts no worker and leaves every binding as the designer set it.
            if (Presenter != null)
            {
                // The worker is started before the panel bindings below, so circuits load while
                // the panel side is built.
                backgroundWorkerForCircuits.RunWorkerAsync();

                this.Text = ExternalMessages.UI_Loading_Project_Circuits;
                // Refresh forces the loading caption to paint now. This thread stays busy until
                // the method returns.
                this.Refresh();

                // panel tree records
                bsrcPanelPresenter.DataSource = Presenter.PanelTreeRecords;

                // tree lists
                trlPanels.DataSource = bsrcPanelPresenter;

                // panel
                bsrcPanel.DataSource = Panel;
                bsrcNewPanel.DataSource = NewPanel;
                bsrcBreakerPhaseType.DataSource = Presenter.BreakerPhaseTypes;
                // The bus totals and UI panel sources are bound on this path. The Load handler
                // binds neither.
                bsrcPanelBusTotals.DataSource = PanelBusTotals;
                bsrcUIPanel.DataSource = UIPanel;
                trlPanels.OptionsView.AutoWidth = false;
                trlPanels.Columns[0].BestFit();

                // breaker phase type 
                bsrcBreakerPhaseType.DataSource = Presenter.BreakerPhaseTypes;

                // validation colors
                NormalValidationColor = tbMainBreakerSize.BackColor;
                // The failed and passed pairs repeat the constructor's values.
                // NormalValidationColor is read again from the box's current back colour rather
                // than from a fixed colour.
                FailedValidationColor = Color.Red;
                PassedValidationColor = Color.Green;

                NormalValidationForeColor = Color.Black;
                FailedValidationForeColor = Color.White;

                // expand first node
                if (trlPanels.Nodes != null && trlPanels.Nodes.FirstNode != null)
                {
                    // Only the first top-level panel is opened. An empty panel list leaves
                    // FirstNode null and the tree collapsed.
                    trlPanels.Nodes.FirstNode.Expanded = true;
                }

                Presenter.Panel_Validated += OnPresenterPanel_Validated;

                // The caption is restored now, while the worker may still be loading circuits.
                // Only the cursor waits for ShowCircuits.
                this.Text = _defaultFormText;

            }
        }

        /// <summary>
        /// Adds the panel described by the new panel inputs. The panel tree is then reset and the
        /// new panel is located by its ID string. When the node is found it is selected, focused,
        /// made the current Panel and expanded. When it is not found, the selection stays as it
        /// was.
        /// </summary>
        private void btnAddPanel_Click(object sender, EventArgs e)
        {

            // bsrcNewPanel.Current is the object the add-panel inputs are bound to, and the cast
            // throws if that source holds anything other than an IPanel.
            var p = Presenter.AddPanel((ProjectCircuitPanel.V3.DomainModel.Interface.IPanel)bsrcNewPanel.Current);
            // Resetting the panel source makes the tree rebuild its nodes, so the new panel has a
            // node to be found below.
            bsrcPanelPresenter.ResetBindings(false);
            // Resetting the new-panel source makes the name and breaker count boxes show whatever
            // the presenter now holds as NewPanel.
            bsrcNewPanel.ResetBindings(false);

            // The key is searched as the string form of PanelID. For example, PanelID 12 looks for
            // "12".
            TreeListNode n = trlPanels.FindNodeByKeyID(p.PanelID.ToString());
            if (n != null)
            {
                this.trlPanels.SelectNode(n);

                this.trlPanels.FocusedNode = n;
                // Setting Panel also repoints PanelBusTotals through the property setter.
                this.Panel = p;

                // bsrcPanel holds a reference to the object it was given, not to the property, so
                // it has to be repointed to the new panel explicitly.
                this.bsrcPanel.DataSource = this.Panel;
                n.Expanded = true;
                // Column 0 is fitted again, because the newly expanded panel adds rows whose names
                // may be wider.
                trlPanels.Columns[0].BestFit();
            }


        }

        /// <summary>
        /// The first focus, with no previous node, only repaints the validation colours. Only a
        /// real change of node asks the presenter to switch panels. The panel and totals bindings
        /// are rebound only when ChangeSelectedPanel returns true.
        /// </summary>
        private void trlPanels_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null && e.OldNode == null)
            {
                // Every record in the panel tree must be a PanelTreeRecord, or this cast throws.
                PanelTreeRecord record = (PanelTreeRecord)trlPanels.GetDataRecordByNode(e.Node);
                UpdatePanelValidationColors(record);
            }
            else if (e.Node != null && e.OldNode != null)
            {
                PanelTreeRecord record = (PanelTreeRecord)trlPanels.GetDataRecordByNode(e.Node);
                // A false result leaves bsrcPanel, the totals source and the validation colours as
                // they were.
                if (Presenter.ChangeSelectedPanel(record))
                {
                    // Panel and PanelBusTotals are read again from the presenter, which
                    // ChangeSelectedPanel has just updated.
                    bsrcPanel.DataSource = Panel;
                    bsrcPanelBusTotals.DataSource = PanelBusTotals;
                    UpdatePanelValidationColors(record);
                }

                // need to update selected item bus totals
                bsrcBreaker.DataSource = SelectedBreaker;

                // Reset on every real focus change, whether or not the panel switched.
                bsrcPanelBusTotals.ResetBindings(false);

            }
        }

        /// <summary>
        /// Only leaf circuit nodes can be dragged. Grouping nodes that have children are refused.
        /// </summary>
        private void trlCircuits_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            e.CanDrag = !(e.Node.HasChildren);
        }

        /// <summary>
        /// Without an effect set here the drop is refused and DragDrop is never raised. Only
        /// TreeListNode payloads are accepted.
        /// </summary>
        private void trlPanels_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeListNode)))
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        /// <summary>
        /// Dropping a circuit onto a breaker row assigns it. The target must have a parent, so
        /// drops on a top-level panel row or on empty space are ignored.
        /// </summary>
        private void trlPanels_DragDrop(object sender, DragEventArgs e)
        {
            // Anything that is not a TreeListNode ends the drop with no change.
            TreeListNode node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (node == null) return;

            // get the breaker node
            TreeListHitInfo hitInfo = trlPanels.CalcHitInfo(trlPanels.PointToClient(new Point(e.X, e.Y)));
            // The hit info comes from the drop point, converted from screen to client coordinates.
            // A drop on empty space gives no node.
            TreeListNode breakerNode = hitInfo.Node;
            if (breakerNode == null) return;

            // get panel node
            if (hitInfo.Node.ParentNode == null) return;
            // The panel's node Id is kept before RefreshDataSource, because the tree rebuilds its
            // nodes. The panel is looked up again afterwards to re-expand it.
            int panelNodeId = hitInfo.Node.ParentNode.Id;

            // The circuit record is read from trlCircuits, the tree the dragged node came from,
            // not from trlPanels.
            object circuitNode = trlCircuits.GetDataRecordByNode(node);
            // A target row whose record is not an IBreakerTreeRecord yields null here, and that
            // null is still passed to AssignCircuitToBreaker.
            var breaker = trlPanels.GetDataRecordByNode(breakerNode) as ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord;
            SelectedBreaker = breaker;
            var circuit = (ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord)circuitNode;
            // The hard cast throws if the dragged record is not an ICircuitTreeRecord.
            Presenter.AssignCircuitToBreaker(((ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord)circuitNode), breaker);
            SelectedBreaker = breaker;
            if (SelectedBreaker != null)
            {
                // bsrcBreaker is repointed so tbPanelMessage shows the target breaker's
                // ValidationMessage after the assignment.
                bsrcBreaker.DataSource = SelectedBreaker;
            }
            // Bus totals and the used and spare breaker counts change with every assignment, so
            // they are re-read even when no breaker record was found.
            bsrcPanelBusTotals.ResetBindings(false);
            bsrcPanel.ResetBindings(false);

            // Selection moves from the dragged circuit node to the breaker it was dropped on.
            node.Selected = false;
            breakerNode.Selected = true;

            trlPanels.RefreshDataSource();

            // expand panel
            TreeListNode panelNode = trlPanels.FindNodeByID(panelNodeId);
            // If no node carries the saved Id after the rebuild, nothing is expanded.
            if (panelNode != null) panelNode.Expanded = true;
        }

        private void projectCircuitPanelFormBindingSource_CurrentChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// The Delete key acts on the focused node, whatever its record type. The presenter decides
        /// what deleting that record means.
        /// </summary>
        private void trlPanels_KeyUp(object sender, KeyEventArgs e)
        {
            // Handled on KeyUp, so holding Delete down deletes once, on release, rather than once
            // for each key repeat.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                var panelTreeRecord = GetPresenterRecordFromTreeList(sender);

                // A focused row whose record is not an ITreeRecord passes null to CallDelete, and
                // the bindings are still reset.
                CallDelete(panelTreeRecord);
            }
        }

        #region Setup By Agent Type

        /// <summary>
        /// sets visibility of certain elements depending on agent type
        /// OVERRIDE to inform the changes
        /// </summary>
        /// <param name="agentType"></param>
        public override void SetupByAgentType(e_AgentType agentType)
        {
            // Columns is indexed here by the field name "OwnerName". An agent type not listed
            // below keeps the designer's setting, which shows the column.
            switch (agentType)
            {
                // Only Single hides the owner column. Both collaboration roles show it.
                case e_AgentType.Single:
                {
                    trlPanels.Columns["OwnerName"].Visible = false;
                    break;
                }
                case e_AgentType.CollaborationHost:
                {
                    trlPanels.Columns["OwnerName"].Visible = true;
                    break;
                }
                case e_AgentType.CollaborationClient:
                {
                    trlPanels.Columns["OwnerName"].Visible = true;
                    break;
                }
            }
        }

        #endregion

        #region Validation

        protected virtual void ValidatePanel()
        {
            Presenter.ValidatePanel();
        }

        /// <summary>
        /// Raised when presenter's panel validation has completed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnPresenterPanel_Validated(object sender, EventArgs e)
        {
            // The sender is taken as the validated record. Any other sender becomes null and
            // leaves the colours unchanged.
            UpdatePanelValidationColors(sender as ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord);
        }

        /// <summary>
        /// A null colour on the record keeps the box's current colour. Non-null values must be
        /// boxed Color values, or the cast throws.
        /// </summary>
        private void UpdatePanelValidationColors(ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord panelTreeRecord)
        {
            if (panelTreeRecord != null)
            {
                if (panelTreeRecord.MainBreakerSizeBackColor != null)
                {
                    // For example, a record with a red back colour and a null fore colour turns
                    // the box red and keeps its current text colour.
                    tbMainBreakerSize.BackColor = (Color)panelTreeRecord.MainBreakerSizeBackColor;
                }
                if (panelTreeRecord.MainBreakerSizeForeColor != null)
                {
                    tbMainBreakerSize.ForeColor = (Color)panelTreeRecord.MainBreakerSizeForeColor;
                }
                if (panelTreeRecord.TransformerSizeBackColor != null)
                {
                    tbTransformerSize.BackColor = (Color)panelTreeRecord.TransformerSizeBackColor;
                }
                if (panelTreeRecord.TransformerSizeForeColor != null)
                {
                    tbTransformerSize.ForeColor = (Color)panelTreeRecord.TransformerSizeForeColor;
                }
            }
        }

        #endregion

        #region TreeList

        /// <summary>
        /// Uses the focused node, not the node under the mouse. It returns null when the record is
        /// not an ITreeRecord.
        /// </summary>
        protected virtual ProjectCircuitPanel.Presenters.Interface.ITreeRecord GetPresenterRecordFromTreeList(object sender)
        {
            // The cast throws if the sender is not a TreeList. trlPanels_KeyUp passes trlPanels.
            var newSender = ((TreeList)sender);
            var clickedTreeListNode = newSender.FocusedNode as TreeListNode;

            return newSender.GetDataRecordByNode(clickedTreeListNode) as ProjectCircuitPanel.Presenters.Interface.ITreeRecord;
        }


        #endregion

        #region Panel

        /// <summary>
        /// Text is pushed to the presenter only when the box loses focus, not on every keystroke.
        /// </summary>
        private void tbMainBreakerSize_Leave(object sender, EventArgs e)
        {
            // The raw text is handed over as typed, while the same box is also data-bound to
            // MainBreakerSize on bsrcPanel.
            Presenter.MainBreakerSizeText = tbMainBreakerSize.Text;
        }

        /// <summary>
        /// Only edits that produce an IPhase value trigger phase validation. Other cell edits pass
        /// through unchecked.
        /// </summary>
        private void trlPanels_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (e.Value is ProjectCircuitPanel.V3.DomainModel.Interface.IPhase)
            {

                Presenter.ValidatePhase();
            }
        }

        private void tbTransformerSize_Leave(object sender, EventArgs e)
        {
            // As with the main breaker box, the raw text reaches the presenter when focus leaves.
            // The box is bound to TransformerKVA on bsrcUIPanel.
            Presenter.TransformerSizeText = tbTransformerSize.Text;
        }

        private void btnSavePanel_Click(object sender, EventArgs e)
        {
            // Saving is left to the presenter, and no bindings are reset afterwards.
            Presenter.Save_Clicked();
        }

        /// <summary>
        /// The built-in node menu is suppressed and replaced by the breaker menu or the panel menu.
        /// The record goes into each item's Tag, so the item click handlers know which record to
        /// act on.
        /// </summary>
        private void trlPanels_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only node menus are replaced. Other menu kinds, such as the column header menu, keep
            // their default behaviour.
            var menu = e.Menu as TreeListNodeMenu;
            if (menu != null)
            {
                e.Allow = false;
                // The hard cast throws if the node's record is not an IPanelTreeRecord.
                var rec = (ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord)(trlPanels.GetDataRecordByNode(menu.Node));
                // Converted to screen coordinates, because ShowPopup positions the menu by a
                // screen point.
                Point buttonPoint = trlPanels.PointToScreen(e.Point);


                // AssignFocusedPanelNode runs first. The presenter's enabled flags read in the
                // following lines come after it.
                mbbUnassignCircuit.Enabled = Presenter.AssignFocusedPanelNode(rec).AssignedBreakerMenuButtonEnabled;
                mbbClaimPanelOwnership.Enabled = Presenter.ClaimPanelOwnershipMenuButtonEnabled;
                mbbDeletePanel.Enabled = Presenter.DeletePanelMenuButtonEnabled;

                // Breaker rows get the breaker menu, with unassign circuit and delete breaker.
                // Every other row gets the panel menu, with claim ownership, delete panel and add
                // breaker.
                if (rec is ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord)
                {
                    foreach (var item in mnuBreaker.ItemLinks.OfType<BarItemLink>())
                    {
                        item.Item.Tag = rec;
                        mnuBreaker.ShowPopup(buttonPoint);

                    }

                    mbbDeleteBreaker.Enabled = Presenter.DeleteBreakerMenuButtonEnabled;
                }
                else
                {
                    foreach (var item in mnuPanelBreaker.ItemLinks.OfType<BarItemLink>())
                    {
                        item.Item.Tag = rec;
                        mnuPanelBreaker.ShowPopup(buttonPoint);
                    }

                    mbbAddBreaker.Enabled = Presenter.AddBreakerMenuButtonEnabled;


                }





            }
        }

        private void mbbDeletePanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            CallDelete(e.Item.Tag);
        }

        private void mbbUnassignBreaker_ItemClick(object sender, ItemClickEventArgs e)
        {
            CallDelete(e.Item.Tag);
        }

        /// <summary>
        /// Used for deleting panels and breakers and for unassigning circuits. All four bindings
        /// are reset, because the panel tree, the bus totals, the circuit list and the panel's
        /// used and spare breaker counts can each change.
        /// </summary>
        protected virtual void CallDelete(object sender)
        {
            // The argument is a tree record taken from a menu Tag or from the focused node, not
            // the control that raised an event.
            Presenter.Delete_Clicked(sender);

            bsrcPanel.ResetBindings(false);
            bsrcPanelPresenter.ResetBindings(false);
            bsrcPanelBusTotals.ResetBindings(false);
            bsrcCircuitTreeRecord.ResetBindings(false);
        }

        private void trlPanels_AfterExpand(object sender, NodeEventArgs e)
        {
            // Every expand re-fits all columns to their content, so widths follow the rows that
            // are now visible.
            trlPanels.BestFitColumns();
        }

        /// <summary>
        /// Builds tooltips for cells in either tree. An assigned-circuit record is read through
        /// both its panel and its circuit interfaces. Circuit rows show the assignment state, and
        /// panel rows show the validation message in place of the name line when there is one.
        /// </summary>
        private void defaultToolTipController1_DefaultController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The default controller is asked about every control on the form. Only tree lists get
            // a tooltip from here.
            if (e.SelectedControl is TreeList tl)
            {
                var hit = tl.CalcHitInfo(e.ControlMousePosition);
                // Column headers, indicators and empty space are skipped. Only cell hits produce a
                // tooltip.
                if (hit.HitInfoType == HitInfoType.Cell)
                {
                    string titleText = string.Empty;
                    // The same record is cast to both interfaces, and either result may be null.
                    var panelRecord = tl.GetDataRecordByNode(hit.Node) as ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord;
                    var circuitRecord = tl.GetDataRecordByNode(hit.Node) as ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord;
                    

                    // This branch reads members through both casts, so the record must implement
                    // both IPanelTreeRecord and ICircuitTreeRecord.
                    if (tl.GetDataRecordByNode(hit.Node) is ProjectCircuitPanel.Presenters.Interface.IAssignedCircuitTreeRecord)
                    {
                        titleText = $"Panel: {panelRecord.PanelID}, Breaker: {panelRecord.BreakerID}";

                        titleText = titleText +
                                    Environment.NewLine +
                                    string.Format("Circuit: {0}, HeaterSet: {1}", circuitRecord.CircuitID, circuitRecord.DesignHeaterSetID);

                        titleText = titleText + Environment.NewLine + Environment.NewLine;
                        // The bus code is added only when a breaker name exists, so a bare panel
                        // row reads "Name: " with no phase.
                        string unassignedText = $"{panelRecord.PanelName}: {panelRecord.BreakerName}" +
                                                (string.IsNullOrEmpty(panelRecord.BreakerName) ? string.Empty : $" (Bus {panelRecord.Phase.Code})");
                        // A non-empty ValidationMessage replaces the name line after two more line
                        // breaks, so it sits four line breaks below the circuit line.
                        titleText += string.IsNullOrEmpty(panelRecord.ValidationMessage) ? unassignedText : Environment.NewLine + Environment.NewLine + panelRecord.ValidationMessage;


                        // The circuit name is appended in both cases, after a single line break.
                        titleText = titleText +Environment.NewLine + "Circuit Assignment: " + circuitRecord.CircuitName;

                        // The tooltip object pairs node and column, so moving to another cell
                        // counts as a new object and refreshes the text.
                        object o = new TreeListCellToolTipInfo(hit.Node, hit.Column, null);
                        e.Info = new ToolTipControlInfo(o, titleText);
                    }
                    else if (circuitRecord != null)
                    {
                        // For example, circuit "C1" with ID 5 in heater set "H1" with ID 2 starts
                        // as "C1 ID: 5 " and then "H1 ID: 2" on the next line.
                        string tooltip = $"{circuitRecord.CircuitName} ID: {circuitRecord.CircuitID} " +
                                         $"{Environment.NewLine}" +
                                         $"{circuitRecord.HeaterSetName} ID: {circuitRecord.DesignHeaterSetID}"  ;

                        // An empty BreakerNumber means the circuit is unassigned. Otherwise the
                        // number is shown with the breaker ID in brackets.
                        tooltip = tooltip + Environment.NewLine +
                                  (string.IsNullOrEmpty(circuitRecord.BreakerNumber) ? "Unassigned" : "Assigned to: " + circuitRecord.BreakerNumber + " [" + circuitRecord.BreakerID + "]");
                
                        tooltip += $"{Environment.NewLine}{Environment.NewLine}";
                        // After a blank line a short form follows: the circuit name (nothing when
                        // null), the heater set name only when there is one, and the assignment
                        // without the breaker ID.
                        tooltip = tooltip + (circuitRecord.CircuitName ?? "");

                        tooltip += !string.IsNullOrEmpty(circuitRecord.HeaterSetName) ? Environment.NewLine + circuitRecord.HeaterSetName : string.Empty;

                        tooltip = tooltip+ Environment.NewLine +
                                  (string.IsNullOrEmpty(circuitRecord.BreakerNumber) ? "Unassigned" : "Assigned to: " + circuitRecord.BreakerNumber);

                        object o = new TreeListCellToolTipInfo(hit.Node, hit.Column, null);
                        e.Info = new ToolTipControlInfo(o, tooltip);
                    }
                    else if (panelRecord != null)
                    {
                        // Plain panel and breaker rows get the same header and name line as the
                        // assigned-circuit branch, but a validation message replaces the name line
                        // directly, with no extra blank lines.
                        titleText = $"Panel: {panelRecord.PanelID}, Breaker: {panelRecord.BreakerID}";
                        titleText = titleText + Environment.NewLine + Environment.NewLine;
                        string unassignedText = $"{panelRecord.PanelName}: {panelRecord.BreakerName}" +
                                                (string.IsNullOrEmpty(panelRecord.BreakerName) ? string.Empty : $" (Bus {panelRecord.Phase.Code})");
                        titleText += string.IsNullOrEmpty(panelRecord.ValidationMessage) ? unassignedText : panelRecord.ValidationMessage;
                        object o = new TreeListCellToolTipInfo(hit.Node, hit.Column, null);
                        e.Info = new ToolTipControlInfo(o, titleText);
                    }
                }
            }
        }

        #endregion

        #region Breaker

        private void btnAddBreaker_Click(object sender, EventArgs e)
        {
            Presenter.AddBreaker_Clicked();
        }


        private void lnkAddBreaker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Presenter.AddBreaker_Clicked();

        }

        /// <summary>
        /// Only this menu path resets the panel tree afterwards. The button and link paths leave
        /// the refresh to the presenter.
        /// </summary>
        private void mbbAddBreaker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Presenter.AddBreaker_Clicked();
            bsrcPanelPresenter.ResetBindings(false);
        }


        private void mbbUnassignCircuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unassigning a circuit uses the same CallDelete path, with the breaker record the
            // menu stored in the Tag.
            CallDelete(e.Item.Tag);
        }




        private void mbbDeleteBreaker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CallDelete(e.Item.Tag);
        }
        #endregion

        #region Export

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only the panel tree is exported. The circuit tree is not.
            OnExport(trlPanels);
        }

        /// <summary>
        /// The tree is exported to memory and then cleaned up into the temp file. An IOException
        /// shows its own message, and any other failure shows a generic report message. Either one
        /// stops before opening, so nothing is launched without a file.
        /// </summary>
        private void OnExport(DevExpress.XtraTreeList.TreeList tlPanelBreakers)
        {
            // The path is built before the try, so writing and opening both refer to the same
            // file.
            var tempPath = GetFullTempPath();

            try
            {
                using (var stream = new MemoryStream())
                {
                    // TextExportMode.Value exports the underlying cell values instead of their
                    // display text.
                    tlPanelBreakers.ExportToXlsx(stream, new XlsxExportOptions
                    {
                        TextExportMode = TextExportMode.Value
                    });


                    // The export leaves the stream positioned at its end. Rewinding lets the
                    // cleanup step read it from the start.
                    stream.Seek(0, SeekOrigin.Begin);
                    // The file on disk is written by CleanUpWorksheet. The export above only fills
                    // memory.
                    ReportGeneratorExportHelper.CleanUpWorksheet(stream, tempPath, false, ReportHeaderType.PanelBreakerMapping);
                }
            }
            catch (IOException ex)
            {
                // The error is logged first, and then its own message is shown wrapped in a
                // ClientException.
                Logging.LogException(ex);
                Messages.GetMessage(new ClientException(ex.Message ,ex)).Show();
                return;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.ReportGenerationFailed);
                return;
            }

            // Opening is kept separate from writing, so a launch failure is reported as an opening
            // problem and the written file is kept. A null process means no new process was
            // started, and the focus is not moved.
            try
            {
                var process = ProcessHelper.OpenDocument(tempPath);
                if (process != null)
                {
                    ProcessHelper.SetFocusToExternalApp(process);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.OpeningReportFailed);
            }
        }

        /// <summary>
        /// GetTempPath ends with a separator, so the subfolder name is appended directly. The tick
        /// prefix makes each export name unique, for example "{ticks}_PanelBreakerMapping.xlsx".
        /// </summary>
        private string GetFullTempPath()
        {
            return
                $"{System.IO.Path.GetTempPath()}CompuTrace Design Suite\\{DateTime.Now.Ticks}_{DefaultExcelExportFileName}{DefaultExcelFileExtension}";
        }

        #endregion

        #region Panel Breaker Batch Updates

        /// <summary>
        /// The Tag was set when the menu opened. A Tag that is not a PanelTreeRecord passes null to
        /// ClaimOwnership.
        /// </summary>
        private void mbbClaimPanelOwnership_ItemClick(object sender, ItemClickEventArgs e)
        {
            PanelTreeRecord record = e.Link.Item.Tag as PanelTreeRecord;

            Presenter.ClaimOwnership(record);
            // The presenter lists the panels anew after a claim; the tree takes that list, so its menu follows the new owner.
            bsrcPanelPresenter.DataSource = Presenter.PanelTreeRecords;
        }

        #endregion

        #region Load Circuits async

        /// <summary>
        /// BeginInvoke queues ShowCircuits on the UI thread and does not wait for it.
        /// </summary>
        private void BackgroundWorkerForCircuits_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs LoadCircuits and then queues ShowCircuits. The worker's completion event
            // is not used.
            this.LoadCircuits();

            this.BeginInvoke(new Action(ShowCircuits));
        }

        private void LoadCircuits()
        {
            trlCircuits.DataSource = bsrcCircuitTreeRecord;

            // ToList runs the presenter's query to completion here, so the source receives a
            // finished list rather than a deferred sequence.
            bsrcCircuitTreeRecord.DataSource = Presenter.GetCircuitTreeRecords().ToList();
        }


        /// <summary>
        /// Expands only when circuits arrived. The cursor is restored in either case, so an empty
        /// project does not keep the wait cursor.
        /// </summary>
        private void ShowCircuits()
        {
            // The null-conditional chain turns a null tree or a null node collection into a null
            // count, and that compares as false, so nothing is expanded.
            if (trlCircuits?.Nodes?.Count > 0)
            {
                trlCircuits.ExpandAll();
            }

            this.Cursor = _defaultCursor;
        }

        #endregion

        #region Destructor
        /// <summary>
        /// The handler is removed before the presenter is disposed, so a late Panel_Validated
        /// cannot reach this form. The presenter is cleaned up only when disposing, components
        /// is not null and a presenter was loaded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (Presenter != null)
                {
                    Presenter.Panel_Validated -= OnPresenterPanel_Validated;
                    Presenter.Dispose();
                }
                // Cleared so the form no longer refers to the disposed presenter. The pass-through
                // properties throw after this.
                Presenter = null;
                // components owns the binding sources, popup menus, bar manager and tooltip
                // controller that InitializeComponent created with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectCircuitPanelForm));
            this.bsrcCircuitTreeRecord = new System.Windows.Forms.BindingSource(this.components);
            this.bsrcBreakerPhaseType = new System.Windows.Forms.BindingSource(this.components);
            this.bsrcPanel = new System.Windows.Forms.BindingSource(this.components);
            this.bsrcPanelPresenter = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trlCircuits = new DevExpress.XtraTreeList.TreeList();
            this.tclDesignRef = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColVolts = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColOpAmps = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColMaxAmps = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColMaintTemp = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColCircuitBreakerSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColCircuitBreakerRating = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColBreakerNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlColCircuitID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.grpNewPanel = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNumberOfBreakers = new System.Windows.Forms.TextBox();
            this.bsrcNewPanel = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddPanel = new System.Windows.Forms.Button();
            this.tbPanelName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSavePanel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbPanelMessage = new System.Windows.Forms.TextBox();
            this.bsrcBreaker = new System.Windows.Forms.BindingSource(this.components);
            this.lnkAddBreaker = new System.Windows.Forms.LinkLabel();
            this.tbNumberOfSpareBreakers = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPowerDistributionOnly = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbMainBreakerSize = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbTransformerSize = new System.Windows.Forms.TextBox();
            this.bsrcUIPanel = new System.Windows.Forms.BindingSource(this.components);
            this.tbNumberOfActiveBreakers = new System.Windows.Forms.TextBox();
            this.cmbPanels = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpPhases = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblBreakerPhases = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPhaseC = new System.Windows.Forms.Label();
            this.lblPhaseB = new System.Windows.Forms.Label();
            this.lblPhaseA = new System.Windows.Forms.Label();
            this.tbTotalLoad = new System.Windows.Forms.TextBox();
            this.bsrcPanelBusTotals = new System.Windows.Forms.BindingSource(this.components);
            this.tbPercentImbalance = new System.Windows.Forms.TextBox();
            this.tbPhaseC = new System.Windows.Forms.TextBox();
            this.tbPhaseB = new System.Windows.Forms.TextBox();
            this.tbPhaseA = new System.Windows.Forms.TextBox();
            this.trlPanels = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOwnerName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCircuitName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControlPoint = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumberOfPoles = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBreakerSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpAmps = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMaxAmps = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpLoad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSpaceNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPhase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPanelId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBreakerId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCircuitId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIsCurrentUserOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.projectCircuitPanelFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bsrcProjects = new System.Windows.Forms.BindingSource(this.components);
            this.mnuPanelBreaker = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mbbClaimPanelOwnership = new DevExpress.XtraBars.BarButtonItem();
            this.mbbDeletePanel = new DevExpress.XtraBars.BarButtonItem();
            this.mbbAddBreaker = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mbbClaimOwnership = new DevExpress.XtraBars.BarButtonItem();
            this.mbbUnassignCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.mbbDeleteBreaker = new DevExpress.XtraBars.BarButtonItem();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.mnuBreaker = new DevExpress.XtraBars.PopupMenu(this.components);
            this.backgroundWorkerForCircuits = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcCircuitTreeRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBreakerPhaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanelPresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlCircuits)).BeginInit();
            this.grpNewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcNewPanel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBreaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcUIPanel)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grpPhases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanelBusTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlPanels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCircuitPanelFormBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuPanelBreaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuBreaker)).BeginInit();
            this.SuspendLayout();
            // 
            // bsrcBreakerPhaseType
            // 
            this.bsrcBreakerPhaseType.DataMember = "BreakerPhaseTypes";
            this.bsrcBreakerPhaseType.DataSource = typeof(ProjectCircuitPanel.V3.Presenters.Interface.IPanelPresenter);
            this.bsrcBreakerPhaseType.CurrentChanged += new System.EventHandler(this.projectCircuitPanelFormBindingSource_CurrentChanged);
            // 
            // bsrcPanel
            // 
            this.bsrcPanel.DataMember = "Panel";
            this.bsrcPanel.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // splitContainer1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitContainer1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(5, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitContainer1.Panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.splitContainer1.Panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.splitContainer1.Panel2.Controls.Add(this.grpNewPanel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1202, 644);
            this.splitContainer1.SplitterDistance = 571;
            this.splitContainer1.TabIndex = 45;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.defaultToolTipController1.SetAllowHtmlText(this.groupBox3, DevExpress.Utils.DefaultBoolean.Default);
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.trlCircuits);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(7, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(554, 623);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // trlCircuits
            // 
            this.trlCircuits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlCircuits.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tclDesignRef,
            this.trlColVolts,
            this.trlColOpAmps,
            this.trlColMaxAmps,
            this.trlColMaintTemp,
            this.trlColCircuitBreakerSize,
            this.trlColCircuitBreakerRating,
            this.trlColBreakerNumber,
            this.trlColCircuitID});
            this.trlCircuits.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlCircuits.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 358, 216, 200);
            this.trlCircuits.DataSource = this.bsrcCircuitTreeRecord;
            this.trlCircuits.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Always;
            this.trlCircuits.Location = new System.Drawing.Point(6, 26);
            this.trlCircuits.Name = "trlCircuits";
            this.trlCircuits.OptionsBehavior.Editable = false;
            this.trlCircuits.OptionsBehavior.PopulateServiceColumns = true;
            this.trlCircuits.OptionsBehavior.ResizeNodes = false;
            this.trlCircuits.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.trlCircuits.OptionsView.AutoWidth = false;
            this.trlCircuits.PreviewFieldName = "ID";
            this.trlCircuits.Size = new System.Drawing.Size(542, 591);
            this.trlCircuits.TabIndex = 0;
            // 
            // tclDesignRef
            // 
            resources.ApplyResources(this.tclDesignRef, "tclDesignRef");
            this.tclDesignRef.FieldName = "Name";
            this.tclDesignRef.Name = "tclDesignRef";
            this.tclDesignRef.OptionsColumn.AllowMove = false;
            this.tclDesignRef.OptionsColumn.AllowSort = false;
            this.tclDesignRef.Visible = true;
            this.tclDesignRef.VisibleIndex = 0;
            this.tclDesignRef.Width = 131;
            // 
            // trlColVolts
            // 
            resources.ApplyResources(this.trlColVolts, "trlColVolts");
            this.trlColVolts.FieldName = "Volts";
            this.trlColVolts.Name = "trlColVolts";
            this.trlColVolts.OptionsColumn.AllowMove = false;
            this.trlColVolts.OptionsColumn.AllowSort = false;
            this.trlColVolts.Visible = true;
            this.trlColVolts.VisibleIndex = 1;
            this.trlColVolts.Width = 56;
            // 
            // trlColOpAmps
            // 
            resources.ApplyResources(this.trlColOpAmps, "trlColOpAmps");
            this.trlColOpAmps.FieldName = "OpAmps";
            this.trlColOpAmps.Name = "trlColOpAmps";
            this.trlColOpAmps.OptionsColumn.AllowMove = false;
            this.trlColOpAmps.OptionsColumn.AllowSort = false;
            this.trlColOpAmps.Visible = true;
            this.trlColOpAmps.VisibleIndex = 2;
            this.trlColOpAmps.Width = 59;
            // 
            // trlColMaxAmps
            // 
            resources.ApplyResources(this.trlColMaxAmps, "trlColMaxAmps");
            this.trlColMaxAmps.FieldName = "MaxAmps";
            this.trlColMaxAmps.Name = "trlColMaxAmps";
            this.trlColMaxAmps.OptionsColumn.AllowMove = false;
            this.trlColMaxAmps.OptionsColumn.AllowSort = false;
            this.trlColMaxAmps.Visible = true;
            this.trlColMaxAmps.VisibleIndex = 5;
            this.trlColMaxAmps.Width = 60;
            // 
            // trlColMaintTemp
            // 
            resources.ApplyResources(this.trlColMaintTemp, "trlColMaintTemp");
            this.trlColMaintTemp.FieldName = "MaintTemp";
            this.trlColMaintTemp.Name = "trlColMaintTemp";
            this.trlColMaintTemp.OptionsColumn.AllowMove = false;
            this.trlColMaintTemp.OptionsColumn.AllowSort = false;
            this.trlColMaintTemp.Visible = true;
            this.trlColMaintTemp.VisibleIndex = 4;
            this.trlColMaintTemp.Width = 65;
            // 
            // trlColCircuitBreakerSize
            // 
            resources.ApplyResources(this.trlColCircuitBreakerSize, "trlColCircuitBreakerSize");
            this.trlColCircuitBreakerSize.FieldName = "CircuitBreakerSize";
            this.trlColCircuitBreakerSize.Name = "trlColCircuitBreakerSize";
            this.trlColCircuitBreakerSize.Visible = true;
            this.trlColCircuitBreakerSize.VisibleIndex = 3;
            this.trlColCircuitBreakerSize.Width = 106;
            // 
            // trlColCircuitBreakerRating
            // 
            resources.ApplyResources(this.trlColCircuitBreakerRating, "trlColCircuitBreakerRating");
            this.trlColCircuitBreakerRating.FieldName = "CircuitBreakerRating";
            this.trlColCircuitBreakerRating.Name = "trlColCircuitBreakerRating";
            this.trlColCircuitBreakerRating.OptionsColumn.AllowMove = false;
            this.trlColCircuitBreakerRating.OptionsColumn.AllowSort = false;
            this.trlColCircuitBreakerRating.Visible = true;
            this.trlColCircuitBreakerRating.VisibleIndex = 6;
            this.trlColCircuitBreakerRating.Width = 104;
            // 
            // trlColBreakerNumber
            // 
            resources.ApplyResources(this.trlColBreakerNumber, "trlColBreakerNumber");
            this.trlColBreakerNumber.FieldName = "BreakerNumber";
            this.trlColBreakerNumber.Name = "trlColBreakerNumber";
            this.trlColBreakerNumber.OptionsColumn.AllowSort = false;
            this.trlColBreakerNumber.Visible = true;
            this.trlColBreakerNumber.VisibleIndex = 7;
            this.trlColBreakerNumber.Width = 154;
            // 
            // trlColCircuitID
            // 
            resources.ApplyResources(this.trlColCircuitID, "trlColCircuitID");
            this.trlColCircuitID.FieldName = "CircuitID";
            this.trlColCircuitID.Name = "trlColCircuitID";
            this.trlColCircuitID.OptionsColumn.AllowSort = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.defaultToolTipController1.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 47;
            // 
            // grpNewPanel
            // 
            resources.ApplyResources(this.grpNewPanel, "grpNewPanel");
            this.defaultToolTipController1.SetAllowHtmlText(this.grpNewPanel, DevExpress.Utils.DefaultBoolean.Default);
            this.grpNewPanel.Controls.Add(this.label3);
            this.grpNewPanel.Controls.Add(this.tbNumberOfBreakers);
            this.grpNewPanel.Controls.Add(this.btnAddPanel);
            this.grpNewPanel.Controls.Add(this.tbPanelName);
            this.grpNewPanel.Controls.Add(this.label9);
            this.grpNewPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewPanel.Location = new System.Drawing.Point(8, 9);
            this.grpNewPanel.Name = "grpNewPanel";
            this.grpNewPanel.Size = new System.Drawing.Size(615, 55);
            this.grpNewPanel.TabIndex = 0;
            this.grpNewPanel.TabStop = false;
            resources.ApplyResources(this.grpNewPanel, "grpNewPanel");
            // 
            // label3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 15);
            this.label3.TabIndex = 29;
            // 
            // tbNumberOfBreakers
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbNumberOfBreakers, DevExpress.Utils.DefaultBoolean.Default);
            this.tbNumberOfBreakers.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcNewPanel, "NumberOfBreakers", true));
            this.tbNumberOfBreakers.Location = new System.Drawing.Point(424, 23);
            this.tbNumberOfBreakers.Name = "tbNumberOfBreakers";
            this.tbNumberOfBreakers.Size = new System.Drawing.Size(59, 21);
            this.tbNumberOfBreakers.TabIndex = 1;
            // 
            // bsrcNewPanel
            // 
            this.bsrcNewPanel.DataMember = "NewPanel";
            this.bsrcNewPanel.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // btnAddPanel
            // 
            resources.ApplyResources(this.btnAddPanel, "btnAddPanel");
            this.defaultToolTipController1.SetAllowHtmlText(this.btnAddPanel, DevExpress.Utils.DefaultBoolean.Default);
            this.btnAddPanel.Location = new System.Drawing.Point(505, 21);
            this.btnAddPanel.Name = "btnAddPanel";
            this.btnAddPanel.Size = new System.Drawing.Size(81, 24);
            this.btnAddPanel.TabIndex = 2;
            this.btnAddPanel.UseVisualStyleBackColor = true;
            this.btnAddPanel.Click += new System.EventHandler(this.btnAddPanel_Click);
            // 
            // tbPanelName
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPanelName, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPanelName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcNewPanel, "PanelName", true));
            this.tbPanelName.Location = new System.Drawing.Point(62, 22);
            this.tbPanelName.Name = "tbPanelName";
            this.tbPanelName.Size = new System.Drawing.Size(284, 21);
            this.tbPanelName.TabIndex = 0;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.defaultToolTipController1.SetAllowHtmlText(this.label9, DevExpress.Utils.DefaultBoolean.Default);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 15);
            this.label9.TabIndex = 25;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.defaultToolTipController1.SetAllowHtmlText(this.groupBox1, DevExpress.Utils.DefaultBoolean.Default);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.btnSavePanel);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.cmbPanels);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 208);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.defaultToolTipController1.SetAllowHtmlText(this.btnExport, DevExpress.Utils.DefaultBoolean.Default);
            this.btnExport.Location = new System.Drawing.Point(547, 20);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(57, 182);
            this.btnExport.TabIndex = 1;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSavePanel
            // 
            resources.ApplyResources(this.btnSavePanel, "btnSavePanel");
            this.defaultToolTipController1.SetAllowHtmlText(this.btnSavePanel, DevExpress.Utils.DefaultBoolean.Default);
            this.btnSavePanel.Location = new System.Drawing.Point(11, 20);
            this.btnSavePanel.Name = "btnSavePanel";
            this.btnSavePanel.Size = new System.Drawing.Size(57, 182);
            this.btnSavePanel.TabIndex = 0;
            this.btnSavePanel.UseVisualStyleBackColor = true;
            this.btnSavePanel.Click += new System.EventHandler(this.btnSavePanel_Click);
            // 
            // panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.tbPanelMessage);
            this.panel1.Controls.Add(this.lnkAddBreaker);
            this.panel1.Controls.Add(this.tbNumberOfSpareBreakers);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbPowerDistributionOnly);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbMainBreakerSize);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tbTransformerSize);
            this.panel1.Controls.Add(this.tbNumberOfActiveBreakers);
            this.panel1.Location = new System.Drawing.Point(74, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 180);
            this.panel1.TabIndex = 35;
            // 
            // textBox2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.textBox2, DevExpress.Utils.DefaultBoolean.Default);
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanel, "NumberOfBreakers", true));
            this.textBox2.Location = new System.Drawing.Point(167, 37);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(52, 21);
            this.textBox2.TabIndex = 41;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.defaultToolTipController1.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 15);
            this.label8.TabIndex = 40;
            // 
            // textBox1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.textBox1, DevExpress.Utils.DefaultBoolean.Default);
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanel, "Name", true));
            this.textBox1.Location = new System.Drawing.Point(59, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(321, 21);
            this.textBox1.TabIndex = 0;
            // 
            // tbPanelMessage
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPanelMessage, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPanelMessage.BackColor = System.Drawing.SystemColors.Info;
            this.tbPanelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPanelMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcBreaker, "ValidationMessage", true));
            this.tbPanelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPanelMessage.Location = new System.Drawing.Point(3, 125);
            this.tbPanelMessage.Multiline = true;
            this.tbPanelMessage.Name = "tbPanelMessage";
            this.tbPanelMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPanelMessage.Size = new System.Drawing.Size(457, 50);
            this.tbPanelMessage.TabIndex = 38;
            // 
            // bsrcBreaker
            // 
            this.bsrcBreaker.DataMember = "SelectedBreaker";
            this.bsrcBreaker.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // lnkAddBreaker
            // 
            resources.ApplyResources(this.lnkAddBreaker, "lnkAddBreaker");
            this.defaultToolTipController1.SetAllowHtmlText(this.lnkAddBreaker, DevExpress.Utils.DefaultBoolean.Default);
            this.lnkAddBreaker.AutoSize = true;
            this.lnkAddBreaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddBreaker.Location = new System.Drawing.Point(386, 16);
            this.lnkAddBreaker.Name = "lnkAddBreaker";
            this.lnkAddBreaker.Size = new System.Drawing.Size(74, 15);
            this.lnkAddBreaker.TabIndex = 38;
            this.lnkAddBreaker.TabStop = true;
            this.lnkAddBreaker.Visible = false;
            this.lnkAddBreaker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddBreaker_LinkClicked);
            // 
            // tbNumberOfSpareBreakers
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbNumberOfSpareBreakers, DevExpress.Utils.DefaultBoolean.Default);
            this.tbNumberOfSpareBreakers.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanel, "NumberOfSpareBreakers", true));
            this.tbNumberOfSpareBreakers.Location = new System.Drawing.Point(240, 96);
            this.tbNumberOfSpareBreakers.Name = "tbNumberOfSpareBreakers";
            this.tbNumberOfSpareBreakers.ReadOnly = true;
            this.tbNumberOfSpareBreakers.Size = new System.Drawing.Size(52, 21);
            this.tbNumberOfSpareBreakers.TabIndex = 34;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.defaultToolTipController1.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 23;
            // 
            // cbPowerDistributionOnly
            // 
            resources.ApplyResources(this.cbPowerDistributionOnly, "cbPowerDistributionOnly");
            this.defaultToolTipController1.SetAllowHtmlText(this.cbPowerDistributionOnly, DevExpress.Utils.DefaultBoolean.Default);
            this.cbPowerDistributionOnly.AutoSize = true;
            this.cbPowerDistributionOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsrcPanel, "IsPowerDistributionOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPowerDistributionOnly.Location = new System.Drawing.Point(240, 40);
            this.cbPowerDistributionOnly.Name = "cbPowerDistributionOnly";
            this.cbPowerDistributionOnly.Size = new System.Drawing.Size(153, 19);
            this.cbPowerDistributionOnly.TabIndex = 1;
            this.cbPowerDistributionOnly.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbPowerDistributionOnly.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.defaultToolTipController1.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 15);
            this.label4.TabIndex = 16;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.defaultToolTipController1.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 15);
            this.label6.TabIndex = 17;
            // 
            // tbMainBreakerSize
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbMainBreakerSize, DevExpress.Utils.DefaultBoolean.Default);
            this.tbMainBreakerSize.BackColor = System.Drawing.SystemColors.Window;
            this.tbMainBreakerSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanel, "MainBreakerSize", true));
            this.tbMainBreakerSize.Location = new System.Drawing.Point(240, 66);
            this.tbMainBreakerSize.Name = "tbMainBreakerSize";
            this.tbMainBreakerSize.Size = new System.Drawing.Size(52, 21);
            this.tbMainBreakerSize.TabIndex = 3;
            this.tbMainBreakerSize.Leave += new System.EventHandler(this.tbMainBreakerSize_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.defaultToolTipController1.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(304, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 15);
            this.label5.TabIndex = 20;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.defaultToolTipController1.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(304, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(126, 15);
            this.label7.TabIndex = 21;
            // 
            // tbTransformerSize
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbTransformerSize, DevExpress.Utils.DefaultBoolean.Default);
            this.tbTransformerSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcUIPanel, "TransformerKVA", true));
            this.tbTransformerSize.Location = new System.Drawing.Point(167, 66);
            this.tbTransformerSize.Name = "tbTransformerSize";
            this.tbTransformerSize.Size = new System.Drawing.Size(52, 21);
            this.tbTransformerSize.TabIndex = 2;
            this.tbTransformerSize.Leave += new System.EventHandler(this.tbTransformerSize_Leave);
            // 
            // bsrcUIPanel
            // 
            this.bsrcUIPanel.DataMember = "UIPanel";
            this.bsrcUIPanel.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // tbNumberOfActiveBreakers
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbNumberOfActiveBreakers, DevExpress.Utils.DefaultBoolean.Default);
            this.tbNumberOfActiveBreakers.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanel, "NumberOfActiveBreakers", true));
            this.tbNumberOfActiveBreakers.Location = new System.Drawing.Point(167, 96);
            this.tbNumberOfActiveBreakers.Name = "tbNumberOfActiveBreakers";
            this.tbNumberOfActiveBreakers.ReadOnly = true;
            this.tbNumberOfActiveBreakers.Size = new System.Drawing.Size(52, 21);
            this.tbNumberOfActiveBreakers.TabIndex = 33;
            // 
            // cmbPanels
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.cmbPanels, DevExpress.Utils.DefaultBoolean.Default);
            this.cmbPanels.FormattingEnabled = true;
            this.cmbPanels.Location = new System.Drawing.Point(74, 22);
            this.cmbPanels.Name = "cmbPanels";
            this.cmbPanels.Size = new System.Drawing.Size(464, 23);
            this.cmbPanels.TabIndex = 22;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.defaultToolTipController1.SetAllowHtmlText(this.groupBox2, DevExpress.Utils.DefaultBoolean.Default);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.grpPhases);
            this.groupBox2.Controls.Add(this.trlPanels);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(8, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 349);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // grpPhases
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.grpPhases, DevExpress.Utils.DefaultBoolean.Default);
            this.grpPhases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPhases.Controls.Add(this.label12);
            this.grpPhases.Controls.Add(this.lblBreakerPhases);
            this.grpPhases.Controls.Add(this.label11);
            this.grpPhases.Controls.Add(this.label10);
            this.grpPhases.Controls.Add(this.lblPhaseC);
            this.grpPhases.Controls.Add(this.lblPhaseB);
            this.grpPhases.Controls.Add(this.lblPhaseA);
            this.grpPhases.Controls.Add(this.tbTotalLoad);
            this.grpPhases.Controls.Add(this.tbPercentImbalance);
            this.grpPhases.Controls.Add(this.tbPhaseC);
            this.grpPhases.Controls.Add(this.tbPhaseB);
            this.grpPhases.Controls.Add(this.tbPhaseA);
            this.grpPhases.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpPhases.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPhases.Location = new System.Drawing.Point(6, 16);
            this.grpPhases.Margin = new System.Windows.Forms.Padding(1);
            this.grpPhases.Name = "grpPhases";
            this.grpPhases.Size = new System.Drawing.Size(601, 40);
            this.grpPhases.TabIndex = 2;
            this.grpPhases.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.defaultToolTipController1.SetAllowHtmlText(this.label12, DevExpress.Utils.DefaultBoolean.Default);
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(514, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 15);
            this.label12.TabIndex = 47;
            // 
            // lblBreakerPhases
            // 
            resources.ApplyResources(this.lblBreakerPhases, "lblBreakerPhases");
            this.defaultToolTipController1.SetAllowHtmlText(this.lblBreakerPhases, DevExpress.Utils.DefaultBoolean.Default);
            this.lblBreakerPhases.AutoSize = true;
            this.lblBreakerPhases.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBreakerPhases.Location = new System.Drawing.Point(9, 19);
            this.lblBreakerPhases.Name = "lblBreakerPhases";
            this.lblBreakerPhases.Size = new System.Drawing.Size(83, 13);
            this.lblBreakerPhases.TabIndex = 47;
            // 
            // label11
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(450, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "@";
            // 
            // label10
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label10, DevExpress.Utils.DefaultBoolean.Default);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(327, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "=";
            // 
            // lblPhaseC
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblPhaseC, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPhaseC.AutoSize = true;
            this.lblPhaseC.Location = new System.Drawing.Point(249, 17);
            this.lblPhaseC.Name = "lblPhaseC";
            this.lblPhaseC.Size = new System.Drawing.Size(15, 15);
            this.lblPhaseC.TabIndex = 1;
            this.lblPhaseC.Text = "C";
            // 
            // lblPhaseB
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblPhaseB, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPhaseB.AutoSize = true;
            this.lblPhaseB.Location = new System.Drawing.Point(173, 17);
            this.lblPhaseB.Name = "lblPhaseB";
            this.lblPhaseB.Size = new System.Drawing.Size(15, 15);
            this.lblPhaseB.TabIndex = 0;
            this.lblPhaseB.Text = "B";
            // 
            // lblPhaseA
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.lblPhaseA, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPhaseA.AutoSize = true;
            this.lblPhaseA.Location = new System.Drawing.Point(93, 17);
            this.lblPhaseA.Name = "lblPhaseA";
            this.lblPhaseA.Size = new System.Drawing.Size(14, 15);
            this.lblPhaseA.TabIndex = 6;
            this.lblPhaseA.Text = "A";
            // 
            // tbTotalLoad
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbTotalLoad, DevExpress.Utils.DefaultBoolean.Default);
            this.tbTotalLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTotalLoad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanelBusTotals, "BusTotal", true));
            this.tbTotalLoad.Location = new System.Drawing.Point(347, 13);
            this.tbTotalLoad.Name = "tbTotalLoad";
            this.tbTotalLoad.ReadOnly = true;
            this.tbTotalLoad.Size = new System.Drawing.Size(92, 21);
            this.tbTotalLoad.TabIndex = 2;
            this.tbTotalLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bsrcPanelBusTotals
            // 
            this.bsrcPanelBusTotals.DataMember = "PanelBusTotals";
            this.bsrcPanelBusTotals.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // tbPercentImbalance
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPercentImbalance, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPercentImbalance.BackColor = System.Drawing.SystemColors.Control;
            this.tbPercentImbalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPercentImbalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanelBusTotals, "PercentImbalance", true));
            this.tbPercentImbalance.Location = new System.Drawing.Point(476, 13);
            this.tbPercentImbalance.Name = "tbPercentImbalance";
            this.tbPercentImbalance.ReadOnly = true;
            this.tbPercentImbalance.Size = new System.Drawing.Size(34, 21);
            this.tbPercentImbalance.TabIndex = 2;
            this.tbPercentImbalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPhaseC
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPhaseC, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPhaseC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPhaseC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanelBusTotals, "BusC", true));
            this.tbPhaseC.Location = new System.Drawing.Point(266, 13);
            this.tbPhaseC.Name = "tbPhaseC";
            this.tbPhaseC.ReadOnly = true;
            this.tbPhaseC.Size = new System.Drawing.Size(56, 21);
            this.tbPhaseC.TabIndex = 2;
            this.tbPhaseC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPhaseB
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPhaseB, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPhaseB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPhaseB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanelBusTotals, "BusB", true));
            this.tbPhaseB.Location = new System.Drawing.Point(191, 13);
            this.tbPhaseB.Name = "tbPhaseB";
            this.tbPhaseB.ReadOnly = true;
            this.tbPhaseB.Size = new System.Drawing.Size(51, 21);
            this.tbPhaseB.TabIndex = 1;
            this.tbPhaseB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPhaseA
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.tbPhaseA, DevExpress.Utils.DefaultBoolean.Default);
            this.tbPhaseA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPhaseA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsrcPanelBusTotals, "BusA", true));
            this.tbPhaseA.Location = new System.Drawing.Point(110, 13);
            this.tbPhaseA.Name = "tbPhaseA";
            this.tbPhaseA.ReadOnly = true;
            this.tbPhaseA.Size = new System.Drawing.Size(55, 21);
            this.tbPhaseA.TabIndex = 0;
            this.tbPhaseA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trlPanels
            // 
            this.trlPanels.AllowDrop = true;
            this.trlPanels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlPanels.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colOwnerName,
            this.colCircuitName,
            this.colControlPoint,
            this.colNumberOfPoles,
            this.colBreakerSize,
            this.colOpAmps,
            this.colMaxAmps,
            this.colOpLoad,
            this.colSpaceNumber,
            this.colPhase,
            this.colPanelId,
            this.colBreakerId,
            this.colCircuitId,
            this.colIsCurrentUserOwner});
            this.trlPanels.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlPanels.Location = new System.Drawing.Point(6, 67);
            this.trlPanels.LookAndFeel.SkinName = "Seven Classic";
            this.trlPanels.LookAndFeel.UseWindowsXPTheme = true;
            this.trlPanels.Name = "trlPanels";
            this.trlPanels.OptionsBehavior.ResizeNodes = false;
            this.trlPanels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.trlPanels.Size = new System.Drawing.Size(601, 276);
            this.trlPanels.TabIndex = 0;
            this.trlPanels.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.trlPanels_AfterExpand);
            this.trlPanels.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlPanels_FocusedNodeChanged);
            this.trlPanels.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.trlPanels_PopupMenuShowing);
            this.trlPanels.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.trlPanels_CellValueChanged);
            this.trlPanels.DragDrop += new System.Windows.Forms.DragEventHandler(this.trlPanels_DragDrop);
            this.trlPanels.DragEnter += new System.Windows.Forms.DragEventHandler(this.trlPanels_DragEnter);
            this.trlPanels.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trlPanels_KeyUp);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colOwnerName
            // 
            resources.ApplyResources(this.colOwnerName, "colOwnerName");
            this.colOwnerName.FieldName = "OwnerName";
            this.colOwnerName.Name = "colOwnerName";
            this.colOwnerName.Visible = true;
            this.colOwnerName.VisibleIndex = 1;
            // 
            // colCircuitName
            // 
            resources.ApplyResources(this.colCircuitName, "colCircuitName");
            this.colCircuitName.FieldName = "CircuitName";
            this.colCircuitName.Name = "colCircuitName";
            this.colCircuitName.OptionsColumn.AllowEdit = false;
            this.colCircuitName.Visible = true;
            this.colCircuitName.VisibleIndex = 2;
            // 
            // colControlPoint
            // 
            resources.ApplyResources(this.colControlPoint, "colControlPoint");
            this.colControlPoint.FieldName = "ControlPoint";
            this.colControlPoint.Name = "colControlPoint";
            this.colControlPoint.OptionsColumn.AllowEdit = false;
            this.colControlPoint.Visible = true;
            this.colControlPoint.VisibleIndex = 3;
            // 
            // colNumberOfPoles
            // 
            resources.ApplyResources(this.colNumberOfPoles, "colNumberOfPoles");
            this.colNumberOfPoles.FieldName = "NumberOfPoles";
            this.colNumberOfPoles.Name = "colNumberOfPoles";
            this.colNumberOfPoles.OptionsColumn.AllowEdit = false;
            this.colNumberOfPoles.Visible = true;
            this.colNumberOfPoles.VisibleIndex = 7;
            // 
            // colBreakerSize
            // 
            resources.ApplyResources(this.colBreakerSize, "colBreakerSize");
            this.colBreakerSize.FieldName = "BreakerSize";
            this.colBreakerSize.Format.FormatString = "{0:#;;\"\"}";
            this.colBreakerSize.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakerSize.Name = "colBreakerSize";
            this.colBreakerSize.OptionsColumn.AllowEdit = false;
            this.colBreakerSize.Visible = true;
            this.colBreakerSize.VisibleIndex = 5;
            // 
            // colOpAmps
            // 
            resources.ApplyResources(this.colOpAmps, "colOpAmps");
            this.colOpAmps.FieldName = "OpAmps";
            this.colOpAmps.Format.FormatString = "{0:#.0;;\"\"}";
            this.colOpAmps.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOpAmps.Name = "colOpAmps";
            this.colOpAmps.OptionsColumn.AllowEdit = false;
            this.colOpAmps.Visible = true;
            this.colOpAmps.VisibleIndex = 8;
            // 
            // colMaxAmps
            // 
            resources.ApplyResources(this.colMaxAmps, "colMaxAmps");
            this.colMaxAmps.FieldName = "MaxAmps";
            this.colMaxAmps.Format.FormatString = "{0:#.0;;\"\"}";
            this.colMaxAmps.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxAmps.Name = "colMaxAmps";
            this.colMaxAmps.OptionsColumn.AllowEdit = false;
            this.colMaxAmps.Visible = true;
            this.colMaxAmps.VisibleIndex = 6;
            // 
            // colOpLoad
            // 
            resources.ApplyResources(this.colOpLoad, "colOpLoad");
            this.colOpLoad.FieldName = "OpLoad";
            this.colOpLoad.Format.FormatString = "{0:#.00;;\"\"}";
            this.colOpLoad.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOpLoad.Name = "colOpLoad";
            this.colOpLoad.OptionsColumn.AllowEdit = false;
            this.colOpLoad.Visible = true;
            this.colOpLoad.VisibleIndex = 9;
            // 
            // colSpaceNumber
            // 
            resources.ApplyResources(this.colSpaceNumber, "colSpaceNumber");
            this.colSpaceNumber.FieldName = "SpaceNumber";
            this.colSpaceNumber.Name = "colSpaceNumber";
            this.colSpaceNumber.OptionsColumn.AllowEdit = false;
            this.colSpaceNumber.Visible = true;
            this.colSpaceNumber.VisibleIndex = 4;
            // 
            // colPhase
            // 
            resources.ApplyResources(this.colPhase, "colPhase");
            this.colPhase.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colPhase.FieldName = "Phase";
            this.colPhase.Name = "colPhase";
            this.colPhase.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Bound;
            this.colPhase.Visible = true;
            this.colPhase.VisibleIndex = 10;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Phase")});
            this.repositoryItemLookUpEdit1.DataSource = this.bsrcBreakerPhaseType;
            this.repositoryItemLookUpEdit1.DisplayMember = "Code";
            this.repositoryItemLookUpEdit1.KeyMember = "Id";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // colPanelId
            // 
            this.colPanelId.Caption = "treeListColumn1";
            this.colPanelId.FieldName = "treeListColumn1";
            this.colPanelId.Name = "colPanelId";
            // 
            // colBreakerId
            // 
            this.colBreakerId.Caption = "treeListColumn1";
            this.colBreakerId.FieldName = "treeListColumn1";
            this.colBreakerId.Name = "colBreakerId";
            // 
            // colCircuitId
            // 
            this.colCircuitId.Caption = "treeListColumn1";
            this.colCircuitId.FieldName = "treeListColumn1";
            this.colCircuitId.Name = "colCircuitId";
            // 
            // colIsCurrentUserOwner
            // 
            this.colIsCurrentUserOwner.Caption = "IsCurrentUserOwner";
            this.colIsCurrentUserOwner.FieldName = "IsCurrentUserOwner";
            this.colIsCurrentUserOwner.Name = "colIsCurrentUserOwner";
            // 
            // projectCircuitPanelFormBindingSource
            // 
            this.projectCircuitPanelFormBindingSource.DataMember = "Presenter";
            this.projectCircuitPanelFormBindingSource.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // bsrcProjects
            // 
            this.bsrcProjects.DataSource = typeof(ProjectCircuitPanelForm);
            // 
            // mnuPanelBreaker
            // 
            this.mnuPanelBreaker.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mbbClaimPanelOwnership),
            new DevExpress.XtraBars.LinkPersistInfo(this.mbbDeletePanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.mbbAddBreaker)});
            this.mnuPanelBreaker.Manager = this.barManager1;
            this.mnuPanelBreaker.Name = "mnuPanelBreaker";
            // 
            // mbbClaimPanelOwnership
            // 
            resources.ApplyResources(this.mbbClaimPanelOwnership, "mbbClaimPanelOwnership");
            this.mbbClaimPanelOwnership.Id = 10;
            this.mbbClaimPanelOwnership.Name = "mbbClaimPanelOwnership";
            this.mbbClaimPanelOwnership.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mbbClaimPanelOwnership_ItemClick);
            // 
            // mbbDeletePanel
            // 
            resources.ApplyResources(this.mbbDeletePanel, "mbbDeletePanel");
            this.mbbDeletePanel.Id = 1;
            this.mbbDeletePanel.Name = "mbbDeletePanel";
            this.mbbDeletePanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mbbDeletePanel_ItemClick);
            // 
            // mbbAddBreaker
            // 
            resources.ApplyResources(this.mbbAddBreaker, "mbbAddBreaker");
            this.mbbAddBreaker.Id = 7;
            this.mbbAddBreaker.Name = "mbbAddBreaker";
            this.mbbAddBreaker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mbbAddBreaker_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mbbClaimOwnership,
            this.mbbDeletePanel,
            this.mbbAddBreaker,
            this.mbbUnassignCircuit,
            this.mbbDeleteBreaker,
            this.mbbClaimPanelOwnership});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // bar3
            // 
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1216, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Size = new System.Drawing.Size(1216, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 610);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1216, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 610);
            // 
            // mbbClaimOwnership
            // 
            resources.ApplyResources(this.mbbClaimOwnership, "mbbClaimOwnership");
            this.mbbClaimOwnership.Id = 0;
            this.mbbClaimOwnership.Name = "mbbClaimOwnership";
            // 
            // mbbUnassignCircuit
            // 
            resources.ApplyResources(this.mbbUnassignCircuit, "mbbUnassignCircuit");
            this.mbbUnassignCircuit.Id = 8;
            this.mbbUnassignCircuit.Name = "mbbUnassignCircuit";
            this.mbbUnassignCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mbbUnassignCircuit_ItemClick);
            // 
            // mbbDeleteBreaker
            // 
            resources.ApplyResources(this.mbbDeleteBreaker, "mbbDeleteBreaker");
            this.mbbDeleteBreaker.Id = 9;
            this.mbbDeleteBreaker.Name = "mbbDeleteBreaker";
            this.mbbDeleteBreaker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mbbDeleteBreaker_ItemClick);
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.defaultToolTipController1_DefaultController_GetActiveObjectInfo);
            // 
            // mnuBreaker
            // 
            this.mnuBreaker.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mbbUnassignCircuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.mbbDeleteBreaker)});
            this.mnuBreaker.Manager = this.barManager1;
            this.mnuBreaker.Name = "mnuBreaker";
            // 
            // backgroundWorkerForCircuits
            // 
            this.backgroundWorkerForCircuits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerForCircuits_DoWork);
            // 
            // ProjectCircuitPanelForm
            // 
            resources.ApplyResources(this, "$this");
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 653);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProjectCircuitPanelForm";
            this.Load += new System.EventHandler(this.ProjectCircuitPanelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsrcCircuitTreeRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBreakerPhaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanelPresenter)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlCircuits)).EndInit();
            this.grpNewPanel.ResumeLayout(false);
            this.grpNewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcNewPanel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcBreaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcUIPanel)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.grpPhases.ResumeLayout(false);
            this.grpPhases.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcPanelBusTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlPanels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectCircuitPanelFormBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsrcProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuPanelBreaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuBreaker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each binding source gets only a type or member name from the designer, and code later
        /// repoints it to a presenter object.
        /// </summary>
        private System.Windows.Forms.BindingSource bsrcCircuitTreeRecord;
        private System.Windows.Forms.BindingSource bsrcPanelPresenter;
        private System.Windows.Forms.BindingSource bsrcPanel;
        private System.Windows.Forms.BindingSource bsrcBreakerPhaseType;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraTreeList.TreeList trlCircuits;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tclDesignRef;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColVolts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColOpAmps;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColMaxAmps;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColMaintTemp;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColCircuitBreakerSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColCircuitBreakerRating;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColBreakerNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn trlColCircuitID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSavePanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbNumberOfSpareBreakers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbPowerDistributionOnly;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbMainBreakerSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbTransformerSize;
        private System.Windows.Forms.TextBox tbNumberOfActiveBreakers;
        private System.Windows.Forms.ComboBox cmbPanels;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Panel tree with panels at the top level and breaker rows beneath them, as the drop and
        /// menu handlers expect.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList trlPanels;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCircuitName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControlPoint;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumberOfPoles;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBreakerSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOpAmps;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMaxAmps;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOpLoad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSpaceNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPhase;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPanelId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBreakerId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCircuitId;
        private DevExpress.XtraBars.PopupMenu mnuPanelBreaker;
        private DevExpress.XtraBars.BarButtonItem mbbClaimOwnership;
        private DevExpress.XtraBars.BarButtonItem mbbDeletePanel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private System.Windows.Forms.BindingSource bsrcProjects;
        private System.Windows.Forms.BindingSource projectCircuitPanelFormBindingSource;
        private TextBox tbPanelMessage;
        private LinkLabel lnkAddBreaker;
        private GroupBox grpNewPanel;
        private Label label3;
        private TextBox tbNumberOfBreakers;
        private Button btnAddPanel;
        private TextBox tbPanelName;
        private Label label9;
        private Button btnExport;
        private TextBox textBox2;
        private Label label8;
        private TextBox textBox1;
        private BindingSource bsrcNewPanel;
        private PopupMenu mnuBreaker;
        private BarButtonItem mbbAddBreaker;
        private BarButtonItem mbbUnassignCircuit;
        private BarButtonItem mbbDeleteBreaker;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOwnerName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIsCurrentUserOwner;
        private BindingSource bsrcBreaker;
        private GroupBox grpPhases;
        private Label label12;
        private Label lblBreakerPhases;
        private Label label11;
        private Label label10;
        private Label lblPhaseC;
        private Label lblPhaseB;
        private Label lblPhaseA;
        private TextBox tbTotalLoad;
        private TextBox tbPercentImbalance;
        private TextBox tbPhaseC;
        private TextBox tbPhaseB;
        private TextBox tbPhaseA;
        private BindingSource bsrcPanelBusTotals;
        private BarButtonItem mbbClaimPanelOwnership;

        /// <summary>
        /// Runs LoadCircuits. Only DoWork is wired, with no completion or progress handler.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerForCircuits;
        private BindingSource bsrcUIPanel;

        #endregion
    }
}
