/*
 * Edits the heat sinks attached to one segment, showing only those of the type in HeatSinkType.
 * Setting Segment wraps the matching heat sinks in EditableSegmentHeatSink rows, and OnLoad calls
 * Rebind to load the lookup lists and unit symbols. The lookups form a chain: a row's heat sink
 * popup stays closed until a cable calculation is chosen, and its pipe-property popup stays closed
 * until a heat sink is chosen. Edits and removals raise the segment's SegmentHeatSinks change
 * between two _Modified notifications (true, then false), so this control's own change handler can
 * skip rebuilding the rows. BindEvents must be called separately to hook RowUpdated and the
 * ModelContext events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;

namespace Galvinia.Client.Main.SegmentPanelControls
{
    public partial class SegmentHeatSinkGrid : DomainHeatTraceUserControl
    {
        private Segment m_Segment;

        /// <summary>
        /// Chooses which heat sinks the grid lists and offers. Support mode also shows the spacing
        /// columns and makes spacing and quantity mutually exclusive.
        /// </summary>
        public e_HeatSinkType HeatSinkType { get; set; }
        public Boolean IsSupport => HeatSinkType == e_HeatSinkType.Support;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Segment Segment
        {
            get { return m_Segment; }
            // Assigning rebuilds the rows at once; assigning null clears the grid.
            set
            {
                m_Segment = value;
                RefreshSegment();
            }
        }

        /// <summary>
        /// While true, SegmentHeatSinks change notifications do not call RefreshSegment. This class
        /// never sets it; it only raises the _Modified event so a subscriber can.
        /// </summary>
        internal Boolean LockRebindOnSegmentHeatSinksPropertyChanged { get; set; }
        internal event EventHandler<EventArgs<Boolean>> LockRebindOnSegmentHeatSinksPropertyChanged_Modified;

        public SegmentHeatSinkGrid()
        {
            InitializeComponent();
        }

        #region Event Handling

        /// <summary>
        /// Column visibility is set only here, so changing HeatSinkType after load leaves the
        /// spacing columns as they were.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            m_gridSegmentHeatSinks.CustomValidator = ValidateGrid;

            colSpecifySpacing.Visible = IsSupport;
            colSupportSpacing.Visible = IsSupport;

            Rebind();
            base.OnLoad(e);
        }

        #region External events

        /// <summary>
        /// Not called from the constructor or OnLoad, so the owner must call it, and only once:
        /// each call adds another subscription.
        /// </summary>
        public void BindEvents()
        {
            m_gvSegmentHeatSinks.RowUpdated += m_gvSegmentHeatSinks_RowUpdated;
            ModelContext.ActiveSegmentPropertyChanged += ProjectContext_ActiveSegmentPropertyChanged;
            ModelContext.UserDefinedHeatSinkDataModified += ProjectContext_UserDefinedHeatSinkDataModified;
        }

        private void ProjectContext_ActiveSegmentPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            var changedMember = EnumHelper.TryParseEnum<Segment.CustomPropertyMembers>(e.PropertyName);
            // Only a change to SegmentHeatSinks rebuilds the rows; other segment property changes
            // are ignored.
            if (changedMember == Segment.CustomPropertyMembers.SegmentHeatSinks)
            {
                if (!LockRebindOnSegmentHeatSinksPropertyChanged)
                {
                    RefreshSegment();
                }
            }
        }

        private void ProjectContext_UserDefinedHeatSinkDataModified(Object sender, EventArgs e)
        {
            RefreshHeatSinkList();
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// New rows get a fresh ID and belong to the segment currently shown.
        /// </summary>
        private void m_gvSegmentHeatSinks_InitNewRow(Object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var row = m_gvSegmentHeatSinks.GetRow(e.RowHandle) as EditableSegmentHeatSink;

            if (row != null)
            {
                row.SegmentHeatSinkID = Guid.NewGuid();
                row.Segment = Segment;
            }
        }

        private void m_gridSegmentHeatSinks_EmbeddedNavigator_ButtonClick(Object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                // The heat sink is removed straight from the segment's collection, and the change
                // is then announced with the rebuild lock raised.
                var row = m_gvSegmentHeatSinks.SelectedItem as EditableSegmentHeatSink;
                if (row != null)
                {
                    row.Segment.SegmentHeatSinks.Remove(row.SegmentHeatSink);
                    SendSegmentHeatSinksPropertyChangedLockRebind();
                }
            }
        }

        private void m_gvSegmentHeatSinks_RowUpdated(Object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            SendSegmentHeatSinksPropertyChangedLockRebind();
        }

        /// <summary>
        /// The finally block sends false even if SendPropertyChanged throws, so a lock set by a
        /// subscriber is not left on.
        /// </summary>
        private void SendSegmentHeatSinksPropertyChangedLockRebind()
        {
            try
            {
                LockRebindOnSegmentHeatSinksPropertyChanged_Modified(this, new EventArgs<Boolean>(true));
                Segment.SendPropertyChanged(Segment.CustomPropertyMembers.SegmentHeatSinks);
            }
            finally
            {
                LockRebindOnSegmentHeatSinksPropertyChanged_Modified(this, new EventArgs<Boolean>(false));
            }
        }

        private void m_gvSegmentHeatSinks_ValidateRow(Object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var gridView = (CompuTraceGridView)sender;

            gridView.ClearColumnErrors();

            e.Valid = true;

            // The &= operator does not short-circuit, so every check runs and each failing column
            // is flagged in the same pass.
            e.Valid &= gridView.ValidateRequiredCellValue(e.RowHandle, colHeatSinkCableCalculation);
            e.Valid &= gridView.ValidateRequiredCellValue(e.RowHandle, colHeatSink);
            e.Valid &= gridView.ValidateRequiredCellValue(e.RowHandle, colHeatSinkPipeProperty);
            e.Valid &= gridView.ValidateRequiredPositiveNumericCellValue(e.RowHandle, colQuantity);

            // Spacing is required only for support rows with SpecifySpacing checked; otherwise it
            // is not checked.
            if (IsSupport && (Boolean)gridView.GetRowCellValue(e.RowHandle, colSpecifySpacing))
            {
                e.Valid &= gridView.ValidateRequiredPositiveNumericCellValue(e.RowHandle, colSupportSpacing);
            }
        }

        private void m_gvSegmentHeatSinks_InvalidRowException(Object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // While an editor is open the default handling applies. Otherwise no error dialog is
            // shown: the focused view uses NoAction, and any other view uses Ignore.
            if (!m_gvSegmentHeatSinks.IsEditing)
            {
                if (m_gvSegmentHeatSinks.IsFocusedView)
                {
                    e.ExceptionMode = ExceptionMode.NoAction;
                }
                else
                {
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
            }
        }

        #endregion

        #region Control Events

        private void m_lueHeatSinkPipeProperty_QueryPopUp(Object sender, CancelEventArgs e)
        {
            var selectedSegmentHeatSink = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;
            // Pipe properties depend on the chosen heat sink, so the popup stays closed until one
            // is set.
            if (selectedSegmentHeatSink.HeatSink == null)
            {
                e.Cancel = true;
                return;
            }

            var heatSinkPipePropertyLookUpEdit = sender as CompuTraceLookUpEdit;

            var bindHeatSinkPipeProperty = new BindingSource();

            var heatSinkPipeProperties = selectedSegmentHeatSink.HeatSink
                .GetActiveHeatSinks(selectedSegmentHeatSink.Segment.Circuit.Project)
                .OrderBy(hspp => hspp.PipeSize);

            // Preselects the size nearest the segment's nominal diameter. For sizes 1, 2 and 4
            // with a nominal 2.5, the distances are 1.5, 0.5 and 1.5, so 2 is chosen. On equal
            // distances the stable OrderBy keeps the smaller size first.
            if (selectedSegmentHeatSink.Segment.PipeSize != null && selectedSegmentHeatSink.HeatSinkPipeProperty == null)
            {
                var defaultHeatSinkPipeProperty = heatSinkPipeProperties
                    .OrderBy(opp => Math.Abs(opp.PipeSize - selectedSegmentHeatSink.Segment.PipeSize.NominalDiameter))
                    .FirstOrDefault();

                // With no candidates there is nothing to show or preselect, so the popup is
                // cancelled.
                if (defaultHeatSinkPipeProperty == null)
                {
                    e.Cancel = true;
                    return;
                }

                selectedSegmentHeatSink.HeatSinkPipeProperty = defaultHeatSinkPipeProperty;
                // Commits the preselected value to the row before the list is shown.
                m_gvSegmentHeatSinks.PostEditor();
            }

            // Each popup replaces the editor's list with the current heat sink's pipe properties,
            // sorted by size.
            heatSinkPipePropertyLookUpEdit.Properties.DataSource = bindHeatSinkPipeProperty;
            bindHeatSinkPipeProperty.DataSource = heatSinkPipeProperties;
        }

        private void m_lueHeatSink_EditValueChanged(Object sender, EventArgs e)
        {
            var lookUpEdit = (CompuTraceLookUpEdit)sender;
            m_gvSegmentHeatSinks.GetFocusedRow();
            // Commits as soon as a real heat sink is picked, so the pipe-property popup reads the
            // new heat sink from the row.
            if ((lookUpEdit.EditValue is HeatSink))
                m_gvSegmentHeatSinks.PostEditor();

        }

        private void m_lueHeatSinkCableCalculation_EditValueChanged(Object sender, EventArgs e)
        {
            var lookUpEdit = (CompuTraceLookUpEdit)sender;
            m_gvSegmentHeatSinks.GetFocusedRow();
            // Commits at once because the heat sink popup filters on the row's cable calculation.
            if ((lookUpEdit.EditValue is HeatSinkCableCalculation))
                m_gvSegmentHeatSinks.PostEditor();

        }

        private void m_lueHeatSink_QueryPopUp(Object sender, CancelEventArgs e)
        {
            var selectedEditableSegmentHeatSink = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;
            // Heat sinks are filtered by cable calculation, so the popup stays closed until one is
            // chosen.
            if (selectedEditableSegmentHeatSink.HeatSinkCableCalculation == null)
            {
                e.Cancel = true;
                return;
            }

            var heatSinkLookUpEdit = sender as CompuTraceLookUpEdit;

            var bindAvailableHeatSink = new BindingSource();

            // Lists heat sinks of this grid's type whose cable calculation ID matches the row's
            // choice.
            var availableHeatSink = ProjectContext.ProjectDataStore.Project
                    .GetAvailableHeatSinksOfType(ReferenceDataStore, HeatSinkType)
                    .Where(hs => hs.HeatSinkCableCalculation.ID == selectedEditableSegmentHeatSink.HeatSinkCableCalculation.HeatSinkCableCalculationID);
            bindAvailableHeatSink.DataSource = availableHeatSink.ToList();

            heatSinkLookUpEdit.Properties.DataSource = bindAvailableHeatSink;
        }

        #region Validation

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // Also validates the child controls through ValidateGrid whenever this control itself
            // is validated.
            ValidateGrid();
        }

        /// <summary>
        /// Also installed as the grid's CustomValidator in OnLoad. Returns Invalid when any child
        /// control fails validation.
        /// </summary>
        private ValidationResult ValidateGrid()
        {
            if (!ValidateChildren()) return ValidationResult.Invalid;
            return ValidationResult.Success;
        }

        #endregion

        private void m_gvSegmentHeatSinks_ShowingEditor(Object sender, CancelEventArgs e)
        {
            var currentSegmentHeatSink = m_gvSegmentHeatSinks.GetRow(m_gvSegmentHeatSinks.FocusedRowHandle) as EditableSegmentHeatSink;
            // In support mode, spacing is editable only when SpecifySpacing is checked, and
            // quantity only when it is not.
            if (currentSegmentHeatSink != null && IsSupport)
            {
                if (m_gvSegmentHeatSinks.FocusedColumn == colSupportSpacing)
                {
                    e.Cancel = !currentSegmentHeatSink.SpecifySpacing;
                }
                else if (m_gvSegmentHeatSinks.FocusedColumn == colQuantity)
                {
                    e.Cancel = currentSegmentHeatSink.SpecifySpacing;
                }
            }
        }

        private void m_gvSegmentHeatSinks_RowCellStyle(Object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var segmentHeatSink = m_gvSegmentHeatSinks.GetRow(e.RowHandle) as EditableSegmentHeatSink;

            if (segmentHeatSink != null)
            {
                // Greys the quantity on support rows that use spacing, since it cannot be edited
                // there. The focused row keeps its normal color.
                if (IsSupport
                    && e.RowHandle != m_gvSegmentHeatSinks.FocusedRowHandle
                    && e.Column == colQuantity
                    && segmentHeatSink.SpecifySpacing)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }

        private void m_chkSpecifySpacing_EditValueChanged(Object sender, EventArgs e)
        {
            // Commits the check at once so ShowingEditor and RowCellStyle read the new
            // SpecifySpacing right away.
            m_gvSegmentHeatSinks.PostEditor();
        }

        #endregion

        #endregion

        #region Private Methods

        public void RefreshHeatSinkList()
        {
            var project = ProjectContext.ProjectDataStore.Project;

            // Keeps heat sinks with no ProjectID and those belonging to the current project.
            var userDefinedHeatSinks = ProjectContext.ProjectDataStore.Project
                .GetAvailableHeatSinksOfType(ReferenceDataStore, HeatSinkType)
                .Where(ude => !ude.ProjectID.HasValue || ude.ProjectID == project.ProjectID);

            var availableHeatSinks = userDefinedHeatSinks.ToList();

            var availableHeatSinkPipeProperties = new List<HeatSinkPipeProperty>();

            // Gathers the active pipe properties of every listed heat sink into one list for the
            // pipe-property lookup.
            foreach (var heatSink in userDefinedHeatSinks)
            {
                availableHeatSinkPipeProperties.AddRange(heatSink.GetActiveHeatSinks(project));
            }

            m_bindHeatSink.DataSource = availableHeatSinks;
            m_bindHeatSinkPipeProperty.DataSource = availableHeatSinkPipeProperties;

            // Reset the data source so the lookup is correctly refreshed.
            m_lueHeatSink.DataSource = null;
            m_lueHeatSink.DataSource = m_bindHeatSink;
        }

        private void RefreshSegment()
        {
            if (Segment != null)
            {
                // Only segment heat sinks of this grid's type are shown, sorted by heat sink name.
                // Each is wrapped in a new editable row.
                var editableSegmentHeatSinks = Segment.SegmentHeatSinks
                    .Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.ID == (Int32)HeatSinkType)
                    .OrderBy(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkName)
                    .Select(shs => new EditableSegmentHeatSink(shs));
                // A new BindingList is made on each refresh, so all rows are replaced rather than
                // updated. It also replaces the designer's binding source as the grid's data
                // source.
                m_gridSegmentHeatSinks.DataSource = new BindingList<EditableSegmentHeatSink>(editableSegmentHeatSinks.ToList());
            }
            else
            {
                m_gridSegmentHeatSinks.DataSource = null;
            }
        }

        protected override void Rebind()
        {
            // Without a ProjectContext nothing is loaded, so the columns and lookups stay empty.
            if (ProjectContext != null)
            {
                // Spacing uses the project's general unit system at normal scale, while pipe sizes
                // use the pipe unit system at small scale.
                colSupportSpacing.SetUnitSymbol(UnitType.Length, ProjectContext.ProjectDataStore.Project.Unit.GeneralUnitSystem, UnitScale.Normal);
                colHeatSinkPipeProperty.SetUnitSymbol(UnitType.Length, ProjectContext.ProjectDataStore.Project.Unit.PipeUnitSystem, UnitScale.Small);
                LoadHeatSinkCableCalculationList();
                RefreshHeatSinkList();
            }
        }

        private void LoadHeatSinkCableCalculationList()
        {
            // Loads the cable calculations that apply to this grid's heat sink type; they are the
            // first step of the lookup chain.
            m_bindHeatSinkCableCalculation.DataSource = HeatSinkCableCalculation.GetHeatSinkCableCalculationForHeatSinkType(ReferenceDataStore, HeatSinkType).ToList();
        }

        #endregion
    }
}
