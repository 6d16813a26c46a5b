/*
 * Edits one segment's heat sink rows in a grid, along with the segment's allowances, additional
 * power and comment. Rebind reads the active circuit and segment from the model context. Setting
 * Segment then makes RefreshSegment wrap each stored heat sink in an EditableSegmentHeatSink
 * inside a fresh BindingList. The row lookups form a chain: type, then calculation method, then
 * heat sink, then pipe size. Each QueryPopUp narrows its list from the row's earlier choice, and
 * each EditValueChanged posts the value so the next popup can read it. Committed or removed rows
 * are announced through Segment.SendPropertyChanged while a lock flag is raised, so the pane's own
 * listener skips the rebuild; changes from elsewhere, or a newly active segment, do rebuild the
 * grid.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Client.Model;
using Galvinia.Client.Model.EditableEntities;

namespace Galvinia.Client.Main.SegmentPanelControls
{
	/// <summary>
	/// Rebind and ParentForm_Load override hooks of the base control, and the pane reaches the
	/// model through ModelContext, ProjectContext and ReferenceDataStore.
	/// </summary>
	public class SegmentHeatSinksPane : DomainHeatTraceUserControl
	{
		/// <summary>
		/// Backing field for Segment. It is null whenever no segment is active, and the comment
		/// box's Parse handler reads it directly.
		/// </summary>
		Segment m_Segment;
		private IContainer components;
		private SimpleButton m_btnDefineHeatSinks;
		private BindingSource m_bindUnit;
		/// <summary>
		/// These editors are bound in InitializeComponent to the segment's TerminationAllowance,
		/// MiscAllowance and AdditionalPowerRequired, and they take their unit system from
		/// m_bindUnit.
		/// </summary>
		private UnitTextEditControl m_utecTerminationAllowance;
		private UnitTextEditControl m_utecMiscellaneousAllowance;
		private UnitTextEditControl m_utecAdditionalPowerRequired;
		private BindingSource m_bindSegment;
		private LayoutControl m_lcSegmentHeatSinksPane;
		private LayoutControlGroup m_lcgSegmentHeatSinksPane;
		private LayoutControlItem m_lciTerminationAllowance;
		private LayoutControlItem m_lciMiscellaneousAllowance;
		private LayoutControlItem m_lciAdditionalPowerRequired;
		private LayoutControlGroup m_lcgMiscellaneous;
		private LayoutControlItem m_lciDefineHeatSinks;
		private LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Rebind points this at the active circuit, or back at the Circuit type when there is
		/// none.
		/// </summary>
		private BindingSource m_bindCircuit;
		private Label m_lblSegmentComment;
		/// <summary>
		/// Bound to the segment's SegmentComment. AcceptsReturn and AcceptsTab let the text hold
		/// line breaks and tabs.
		/// </summary>
		private TextBox m_tbSegmentComment;
		private LayoutControlItem m_lciSegmentComment;
		private LayoutControlItem layoutControlItem2;
		/// <summary>
		/// The designer binds this to m_bindEditableSegmentHeatSink; the binding is replaced once
		/// RefreshSegment assigns its own list or null.
		/// </summary>
		private CompuTraceGridControl m_gridSegmentHeatSinks;
		private CompuTraceGridView m_gvSegmentHeatSinks;
		private GridColumn colSegmentHeatSinkID;
		private GridColumn colHeatSinkCableCalculation;
		private RepositoryItemCompuTraceLookUpEdit m_lueHeatSinkCableCalculation;
		private GridColumn colHeatSink;
		private RepositoryItemCompuTraceLookUpEdit m_lueHeatSink;
		private GridColumn colHeatSinkPipeProperty;
		private RepositoryItemCompuTraceLookUpEdit m_lueHeatSinkPipeProperty;
		private GridColumn colSpecifySpacing;
		private RepositoryItemCheckEdit m_chkSpecifySpacing;
		private GridColumn colSupportSpacing;
		private GridColumn colQuantity;
		private RepositoryItemTextEdit m_txtHeatSinkQuantity;
		private LayoutControlItem layoutControlItem3;
		private BindingSource m_bindEditableSegmentHeatSink;
		/// <summary>
		/// Holds every available heat sink from RefreshHeatSinkList. Per-row popups set narrowed
		/// lists on their own editor, so this full list stays in place for displaying the other
		/// rows.
		/// </summary>
		private BindingSource m_bindHeatSink;
		/// <summary>
		/// Holds the flattened pipe properties of all available heat sinks, so each existing row
		/// can display its pipe size without opening a popup.
		/// </summary>
		private BindingSource m_bindHeatSinkPipeProperty;
		private BindingSource m_bindHeatSinkCableCalculation;
		private GridColumn colHeatSinkType;
		private RepositoryItemCompuTraceLookUpEdit m_lueHeatSinkType;
		private BindingSource m_bindHeatSinkType;
		private GridColumn colAllowanceMultiplier;
		private RepositoryItemTextEdit m_txtAllowanceMultiplier;

		/// <summary>
		/// Hidden from the designer and from InitializeComponent's serialization, since the
		/// property holds a runtime domain object.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Segment Segment
		{
			get
			{
				return m_Segment;
			}
			// Setting the segment always reloads the grid, including clearing it on null.
			set
			{
				m_Segment = value;
				RefreshSegment();
			}
		}

		/// <summary>
		/// True while this pane is itself announcing a heat sink change, so the matching
		/// property-changed callback does not rebuild the grid.
		/// </summary>
		internal bool LockRebindOnSegmentHeatSinksPropertyChanged { get; set; }
		/// <summary>
		/// Raised with true before, and false after, each change this pane announces.
		/// ParentForm_Load subscribes the pane's own handler, which copies the value into the lock
		/// property.
		/// </summary>
		internal event EventHandler<EventArgs<bool>> LockRebindOnSegmentHeatSinksPropertyChanged_Modified;

		public SegmentHeatSinksPane()
		{
			// Must run before the Parse hook below, because DataBindings["Text"] exists only after
			// the designer code has added that binding.
			InitializeComponent();
			// Mono's binding writes the box back on every validation, changed or not: an empty box
			// over a segment without a comment leaves it without one.
			m_tbSegmentComment.DataBindings["Text"].Parse += (sender, e) => { if (string.Empty.Equals(e.Value) && m_Segment?.SegmentComment == null) e.Value = null; };
		}

		#region Form Events
		/// <summary>
		/// Installs the grid's custom validator before the first bind.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			m_gridSegmentHeatSinks.CustomValidator = ValidateGrid;
			// Runs here and again in ParentForm_Load. Each run reloads the bindings, rows and
			// lookup lists from the current model context.
			Rebind();
			base.OnLoad(e);
		}

		/// <summary>
		/// Called from ParentForm_Load. A second call would attach each handler again, so every
		/// event would then be handled twice.
		/// </summary>
		public void BindEvents()
		{
			m_gvSegmentHeatSinks.RowUpdated += m_gvSegmentHeatSinks_RowUpdated;
			ModelContext.ActiveSegmentPropertyChanged += ProjectContext_ActiveSegmentPropertyChanged;
			ModelContext.UserDefinedHeatSinkDataModified += ProjectContext_UserDefinedHeatSinkDataModified;
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			ValidateGrid();
		}

		/// <summary>
		/// The grid counts as invalid whenever any child control fails validation.
		/// </summary>
		private ValidationResult ValidateGrid()
		{
			// ValidateChildren raises validation on the child controls, the grid among them, and
			// returns false if any of them failed.
			if(ValidateChildren() == false)
				return ValidationResult.Invalid;
			return ValidationResult.Success;
		}

		/// <summary>
		/// Rebuilds the grid only for changes to the SegmentHeatSinks member, and only while no
		/// local edit holds the rebind lock. Other segment property changes leave the rows alone.
		/// </summary>
		void ProjectContext_ActiveSegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// TryParseEnum yields null for a property name that is not a CustomPropertyMembers
			// value. The comparison below is then false, so unrelated names are ignored.
			Segment.CustomPropertyMembers? member = EnumHelper.TryParseEnum<Segment.CustomPropertyMembers>(e.PropertyName);
			if(member == Segment.CustomPropertyMembers.SegmentHeatSinks && LockRebindOnSegmentHeatSinksPropertyChanged == false)
				RefreshSegment();
		}

		/// <summary>
		/// This event handler will be triggered when user defined heat sink is modified.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ProjectContext_UserDefinedHeatSinkDataModified(object sender, System.EventArgs e)
		{
			RefreshHeatSinkList(); //We need to redo the heat sink list when user defined heat sink is modified.
		}

		/// <summary>
		/// Subscribes to the model events before rebinding, so later segment changes reach this
		/// pane.
		/// </summary>
		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			base.ParentForm_Load(sender, e);
			BindEvents();
			LockRebindOnSegmentHeatSinksPropertyChanged_Modified += grid_LockRebindOnSegmentHeatSinksPropertyChanged_Modified;
			// A change of segment in the model rebuilds the whole pane through Rebind. Changes
			// inside the active segment go through ProjectContext_ActiveSegmentPropertyChanged
			// instead.
			ModelContext.SegmentChanged += ProjectContext_SegmentChanged;
			Rebind();
		}

		private void grid_LockRebindOnSegmentHeatSinksPropertyChanged_Modified(object sender, EventArgs<bool> e)
		{
			LockRebindOnSegmentHeatSinksPropertyChanged = e.Value;
		}

		private void ProjectContext_SegmentChanged(object sender, Common.DomainObjects.DataHelpers.EntityChangedEventArgs e)
		{
			Rebind();
		}

		/// <summary>
		/// Heat sink definitions may change in the dialog, so the lookup lists are reloaded when it
		/// closes.
		/// </summary>
		private void m_btnDefineHeatSinks_Click(object sender, EventArgs e)
		{
			// The dialog's Closed event reuses the user-defined-data handler, so the lists reload
			// whether or not anything changed. The using block disposes the form once ShowDialog
			// returns.
			using(HeatSinksForm form = new HeatSinksForm(ModelContext))
			{
				form.Closed += ProjectContext_UserDefinedHeatSinkDataModified;
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Each new row gets its own key and its owning segment. The grid adds the row to the bound
		/// list itself.
		/// </summary>
		private void m_gvSegmentHeatSinks_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			// The as-cast yields null for anything that is not an EditableSegmentHeatSink, and
			// such a row is left untouched.
			EditableSegmentHeatSink newSHS = m_gvSegmentHeatSinks.GetRow(e.RowHandle) as EditableSegmentHeatSink;
			if(newSHS != null)
			{
				// A new Guid per row keeps added rows distinct from one another and from the rows
				// already stored.
				newSHS.SegmentHeatSinkID = Guid.NewGuid();
				// Removal later reaches the segment's SegmentHeatSinks through this reference, so
				// every new row must carry its segment.
				newSHS.Segment = Segment;
				//Nothing needs to be added to the segment, since that is bound to our BindingList. GridControl send the added row to it automatically.
			}
		}

		/// <summary>
		/// Removal acts on the segment's underlying collection, since the grid rows are wrappers
		/// around it. Listeners are then notified under the rebind lock.
		/// </summary>
		private void m_gridSegmentHeatSinks_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			// e.Handled is left false, so the grid still runs its own removal of the row from the
			// bound list after this handler.
			if(e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
			{
				EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.SelectedItem as EditableSegmentHeatSink;
				if(editableSHS != null)
				{
					// Removes the wrapped domain object from the segment. With no selected row,
					// both the removal and the notification are skipped.
					editableSHS.Segment.SegmentHeatSinks.Remove(editableSHS.SegmentHeatSink);
					SendSegmentHeatSinksPropertyChangedLockRebind();
				}
			}
		}

		/// <summary>
		/// Fires after a row is committed to the bound list. It is attached in BindEvents rather
		/// than in the designer code.
		/// </summary>
		private void m_gvSegmentHeatSinks_RowUpdated(object sender, RowObjectEventArgs e)
		{
			SendSegmentHeatSinksPropertyChangedLockRebind();
		}

		/// <summary>
		/// Raises the lock before notifying that the segment's heat sinks changed, so
		/// ProjectContext_ActiveSegmentPropertyChanged skips RefreshSegment for a change this pane
		/// made itself. Otherwise the grid would be rebuilt from the segment while the user is
		/// still on the row. The finally block clears the lock even if a listener throws. The flag
		/// is set through the handler wired in ParentForm_Load, so that subscription must exist
		/// before any row is updated or removed.
		/// </summary>
		private void SendSegmentHeatSinksPropertyChangedLockRebind()
		{
			try
			{
				LockRebindOnSegmentHeatSinksPropertyChanged_Modified(this, new EventArgs<bool>(true));
				Segment.SendPropertyChanged(Segment.CustomPropertyMembers.SegmentHeatSinks);//Send property changed for segment's segment heat sinks. Segment should not really have collection as properties. That will complicate things.
			}
			finally
			{
				LockRebindOnSegmentHeatSinksPropertyChanged_Modified(this, new EventArgs<bool>(false));
			}
		}

		/// <summary>
		/// The pipe size list depends on the row's heat sink, so the popup stays closed until one
		/// is picked. When the segment has a pipe size and the row has none yet, the closest size
		/// is preselected. For example, with sizes 1, 2 and 4 and a nominal diameter of 2.5, the
		/// distances are 1.5, 0.5 and 1.5, so 2 is chosen. On a tie, the stable sort keeps the
		/// smaller size first.
		/// </summary>
		private void m_lueHeatSinkPipeProperty_QueryPopUp(object sender, CancelEventArgs e)
		{
			
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;

			if(editableSHS.HeatSink == null)
			{
				e.Cancel = true;
				return;
			}

			// The sender is the in-place editor of this one cell, so setting its DataSource
			// narrows only this popup. m_bindHeatSinkPipeProperty keeps the full list for the
			// other rows.
			CompuTraceLookUpEdit look = sender as CompuTraceLookUpEdit;
			BindingSource bindHeatSinkPipeProperty = new BindingSource();
			// The query is deferred. It is enumerated once when picking the closest size and again
			// by ToList below, and both runs sort ascending by pipe size.
			var hspp = from HeatSinkPipeProperty in editableSHS.HeatSink.GetActiveHeatSinks(editableSHS.Segment.Circuit.Project)
                       orderby HeatSinkPipeProperty.PipeSize
                       select HeatSinkPipeProperty;
			// A pipe size already chosen on the row is never overwritten. Without a segment pipe
			// size, nothing is preselected.
			if(editableSHS.Segment.PipeSize != null && editableSHS.HeatSinkPipeProperty == null)
			{
				var firstBestValue = (from opt in hspp
									  orderby Math.Abs(opt.PipeSize - editableSHS.Segment.PipeSize.NominalDiameter)
									  select opt).FirstOrDefault();
				// An empty list of active pipe properties leaves nothing to offer, so the popup is
				// cancelled.
				if(firstBestValue == null)
				{
					e.Cancel = true; //No better choice is available. Canceling query since no best choice is available.
					return;
				}
				editableSHS.HeatSinkPipeProperty = firstBestValue;
				// Commits the preselected value to the row right away, so validation and other
				// cells see it.
				m_gvSegmentHeatSinks.PostEditor();
			}
			// The lookup gets a fresh binding source per popup, narrowed to this row's heat sink.
			look.Properties.DataSource = bindHeatSinkPipeProperty;
			// ToList fixes the sorted sizes for this popup, so the list does not re-run the query
			// each time it is read.
			bindHeatSinkPipeProperty.DataSource = hspp.ToList();
		}

		/// <summary>
		/// Posts as soon as a real HeatSink is chosen, so the dependent pipe size popup reads the
		/// new value. Null or intermediate values are not posted.
		/// </summary>
		private void m_lueHeatSink_EditValueChanged(object sender, EventArgs e)
		{
			if(((CompuTraceLookUpEdit)sender).EditValue is HeatSink)
				m_gvSegmentHeatSinks.PostEditor();
		}

		/// <summary>
		/// Posts a chosen calculation method at once, so the heat sink popup filters by it.
		/// </summary>
		private void m_lueHeatSinkCableCalculation_EditValueChanged(object sender, EventArgs e)
		{
			if(((CompuTraceLookUpEdit)sender).EditValue is HeatSinkCableCalculation)
				m_gvSegmentHeatSinks.PostEditor();
		}

		/// <summary>
		/// Calculation methods are listed only for the row's heat sink type, so the type must be
		/// chosen first.
		/// </summary>
		private void m_lueHeatSinkCableCalculation_QueryPopUp(object sender, CancelEventArgs e)
		{
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;
			if(editableSHS.HeatSinkType == null)
			{
				e.Cancel = true;
				return;
			}
			CompuTraceLookUpEdit look = sender as CompuTraceLookUpEdit;
			BindingSource bind = new BindingSource();
			// The choices depend only on the row's heat sink type and the reference data, not on
			// the project.
			var queryHeatSinkCableCalc = HeatSinkCableCalculation.GetHeatSinkCableCalculationForHeatSinkType(ReferenceDataStore, editableSHS.HeatSinkType.EnumValue);
			var heatSinkCableCalculations = queryHeatSinkCableCalc.ToList();
			bind.DataSource = heatSinkCableCalculations.ToList();
			// Assigned to the in-place editor only, so m_bindHeatSinkCableCalculation keeps the
			// full list that the other rows need to show their descriptions.
			look.Properties.DataSource = bind;
		}

		/// <summary>
		/// This event is handling the heat sink type's editvaluechanged. And purpose is : it will check the changed value and see if it is heat sink type, if it is, it will call to post editor.
		/// </summary> 
		private void m_lueHeatSinkType_EditValueChanged(object sender, EventArgs e)
		{
			// Read before PostEditor runs, but it is the same row object, so the check below sees
			// the type just posted.
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;

			if(((CompuTraceLookUpEdit)sender).EditValue is HeatSinkType)
				m_gvSegmentHeatSinks.PostEditor();

			// Only Flat types keep the spacing option. Picking any other type clears
			// SpecifySpacing, which makes Quantity editable again through ShowingEditor. A null
			// type leaves the flag as it is.
			if(editableSHS.HeatSinkType != null && editableSHS.HeatSinkType.EnumValue != e_HeatSinkType.Flat)
				editableSHS.SpecifySpacing = false;
		}

		/// <summary>
		/// Heat sinks are narrowed to those matching both the row's calculation method and its
		/// type. Without a calculation method the popup is cancelled.
		/// </summary>
		private void m_lueHeatSink_QueryPopUp(object sender, CancelEventArgs e)
		{
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetFocusedRow() as EditableSegmentHeatSink;
			if(editableSHS.HeatSinkCableCalculation == null)
			{
				e.Cancel = true;
				return;
			}
			CompuTraceLookUpEdit look = sender as CompuTraceLookUpEdit;
			BindingSource bind = new BindingSource();
			// The type ID is read without a null check. The calculation popup stays closed until a
			// type is set, so in the normal order a type exists by the time this runs.
			var queryHeatSink = from heatSink in ProjectContext.ProjectDataStore.Project.GetAvailableHeatSinks(ReferenceDataStore)
								where heatSink.HeatSinkCableCalculation.ID == editableSHS.HeatSinkCableCalculation.HeatSinkCableCalculationID && heatSink.HeatSinkType.HeatSinkTypeID == editableSHS.HeatSinkType.HeatSinkTypeID
								select heatSink;
			bind.DataSource = queryHeatSink.ToList();
			look.Properties.DataSource = bind;
		}

		/// <summary>
		/// Cell editing rules: the spacing checkbox is locked for non-Flat types. Support spacing
		/// is editable only when SpecifySpacing is set, and quantity only when it is not, so
		/// exactly one of the two is entered.
		/// </summary>
		private void m_gvSegmentHeatSinks_ShowingEditor(object sender, CancelEventArgs e)
		{
			// Uses the focused row because the editor always opens in the focused cell.
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetRow(m_gvSegmentHeatSinks.FocusedRowHandle) as EditableSegmentHeatSink;
			if(editableSHS != null)
			{
				if(editableSHS.HeatSinkType != null && editableSHS.HeatSinkType.EnumValue != e_HeatSinkType.Flat
					&& m_gvSegmentHeatSinks.FocusedColumn == colSpecifySpacing)
					e.Cancel = true;

				if(m_gvSegmentHeatSinks.FocusedColumn == colSupportSpacing)
					e.Cancel = editableSHS.SpecifySpacing == false;
				else if(m_gvSegmentHeatSinks.FocusedColumn == colQuantity)
					e.Cancel = editableSHS.SpecifySpacing;
			}
		}

		/// <summary>
		/// The focused row keeps its normal look while it is edited. Other rows grey out the
		/// quantity that spacing overrides and shade the spacing columns of non-Flat types.
		/// </summary>
		private void m_gvSegmentHeatSinks_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			EditableSegmentHeatSink editableSHS = m_gvSegmentHeatSinks.GetRow(e.RowHandle) as EditableSegmentHeatSink;
			if(editableSHS != null)
			{
				if(e.RowHandle != m_gvSegmentHeatSinks.FocusedRowHandle)
				{
					if(e.Column == colQuantity && editableSHS.SpecifySpacing == true)
						e.Appearance.ForeColor = System.Drawing.Color.Gray;

					if((e.Column == colSupportSpacing || e.Column == colSpecifySpacing) && editableSHS.HeatSinkType != null && editableSHS.HeatSinkType.EnumValue != e_HeatSinkType.Flat)
					{
						e.Appearance.BackColor = System.Drawing.Color.LightGray;
					}

				}
			}
		}

		/// <summary>
		/// Posting on every toggle applies SpecifySpacing at once, so ShowingEditor and
		/// RowCellStyle see the new value before the cell loses focus.
		/// </summary>
		private void m_chkSpecifySpacing_EditValueChanged(object sender, EventArgs e)
		{
			m_gvSegmentHeatSinks.PostEditor();
		}

		/// <summary>
		/// Uses &amp;= rather than returning early, so every failing cell gets its error mark in
		/// one pass. Support spacing is required and must be positive only when SpecifySpacing is
		/// checked.
		/// </summary>
		private void m_gvSegmentHeatSinks_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			CompuTraceGridView view = (CompuTraceGridView)sender;
			// Clears the marks left by an earlier validation of the row before new ones are set.
			view.ClearColumnErrors();
			e.Valid = true;
			e.Valid &= view.ValidateRequiredCellValue(e.RowHandle, colHeatSinkCableCalculation);
			e.Valid &= view.ValidateRequiredCellValue(e.RowHandle, colHeatSink);
			e.Valid &= view.ValidateRequiredCellValue(e.RowHandle, colHeatSinkPipeProperty);
			e.Valid &= view.ValidateRequiredPositiveNumericCellValue(e.RowHandle, colQuantity);
			// The multiplier must be a decimal but need not be positive, unlike the quantity.
			e.Valid &= view.ValidateRequiredDecimalCellValue(e.RowHandle, colAllowanceMultiplier);


			// The null check guards the cast, because an unset cell value cannot be unboxed to
			// bool.
			if(view.GetRowCellValue(e.RowHandle, colSpecifySpacing) != null && (bool)view.GetRowCellValue(e.RowHandle, colSpecifySpacing))
			{
				e.Valid &= view.ValidateRequiredPositiveNumericCellValue(e.RowHandle, colSupportSpacing);
			}
		}

		/// <summary>
		/// Outside an editor, a focused grid keeps the invalid row with its error marks. When focus
		/// has left the grid, the row is dropped silently instead of blocking.
		/// </summary>
		private void m_gvSegmentHeatSinks_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
		{
			// While an editor is open, the exception mode keeps its default.
			if(m_gvSegmentHeatSinks.IsEditing == false)
			{
				if(m_gvSegmentHeatSinks.IsFocusedView)
					e.ExceptionMode = ExceptionMode.NoAction;
				else
					e.ExceptionMode = ExceptionMode.Ignore; // This will not allow the grid to be updated if lost of focus.
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Flattens the active pipe properties of every available heat sink, so existing rows can
		/// show their values before any per-row popup narrows the list.
		/// </summary>
		public void RefreshHeatSinkList()
		{
			Project proj = ProjectContext.ProjectDataStore.Project;
			var hs = from HeatSink
					 in ProjectContext.ProjectDataStore.Project.GetAvailableHeatSinks(ReferenceDataStore)
					 select HeatSink;
			// specialPanels is the materialized list bound to the heat sink lookup. The foreach
			// below enumerates the query hs a second time.
			var specialPanels = hs.ToList();
			var hspps = new System.Collections.Generic.List<HeatSinkPipeProperty>();

			foreach(HeatSink hSink in hs)
			{
				// Appends each heat sink's active pipe properties in turn, so an entry returned by
				// two heat sinks appears twice.
				hspps.AddRange(hSink.GetActiveHeatSinks(proj));
			}

			m_bindHeatSink.DataSource = specialPanels;
			m_bindHeatSinkPipeProperty.DataSource = hspps;

			m_lueHeatSink.DataSource = m_bindHeatSink;
		}

		/// <summary>
		/// The pane is enabled only while both a circuit and a segment are active. Otherwise the
		/// bindings fall back to their types and the grid is emptied.
		/// </summary>
		protected override void Rebind()
		{
			// ModelContext is cast to IProjectContext here, before the null checks, so the cast
			// and the project lookup must succeed even when no segment is active.
			m_bindUnit.DataSource = ((IProjectContext)ModelContext).ProjectDataStore.Project.Unit;

			if(ModelContext.Circuit != null && ModelContext.Segment != null)
			{
				m_bindCircuit.DataSource = ModelContext.Circuit;
				m_bindSegment.DataSource = ModelContext.Segment;
				// Assigning Segment also runs RefreshSegment, so the grid rows reload on every
				// rebind.
				this.Segment = ModelContext.Segment;
				this.Enabled = true; // Only enable contents if there is content to work with.
			}
			else
			{
				// Binding to a type keeps the property schema the editors bind to while supplying
				// no item.
				m_bindCircuit.DataSource = typeof(Circuit);
				m_bindSegment.DataSource = typeof(Segment);
				// Null clears the grid through RefreshSegment.
				this.Segment = null;
				this.Enabled = false; // Only enable contents if there is content to work with.
			}
			// Unit symbols on the column headers follow the project's general and pipe unit
			// systems, so they are reapplied on every rebind.
			if(ProjectContext != null)
			{
				colSupportSpacing.SetUnitSymbol(UnitType.Length, ProjectContext.ProjectDataStore.Project.Unit.GeneralUnitSystem, UnitScale.None);
				colHeatSinkPipeProperty.SetUnitSymbol(UnitType.Length, ProjectContext.ProjectDataStore.Project.Unit.PipeUnitSystem, UnitScale.Micro);

				// Reloaded here so the lookups follow the current project and reference data.
				// RefreshHeatSinkList also runs after the heat sink dialog closes.
				LoadHeatSinkTypeList();
				RefreshHeatSinkList();
			}
		}

		/// <summary>
		/// Load the heat sink types from DB, managed rather redundantly here as in most grid controls.
		/// </summary>
		void LoadHeatSinkTypeList()
		{
			m_bindHeatSinkType.DataSource = HeatSinkType.GetHeatSinkTypes(ReferenceDataStore).ToList();
		}

		/// <summary>
		/// Wraps each segment heat sink in an editable row, ordered by heat sink name, in a new
		/// list each time. Ordering reads HeatSinkPipeProperty.HeatSink, so every stored row is
		/// expected to have a pipe property.
		/// </summary>
		private void RefreshSegment()
		{
			if(Segment != null)
			{
				// OrderBy is stable, so rows whose heat sinks share a name keep their order from
				// the segment's collection.
				var bindHeatSinkValueCollection =
									from GroupedHeatSink
									in Segment.SegmentHeatSinks.OrderBy(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkName)
									select new EditableSegmentHeatSink(GroupedHeatSink);

				m_gridSegmentHeatSinks.DataSource = new BindingList<EditableSegmentHeatSink>(bindHeatSinkValueCollection.ToList());
				
				// The calculation list is reloaded together with the rows, so every row can
				// display its calculation's description.
				m_bindHeatSinkCableCalculation.DataSource = ReferenceDataStore.HeatSinkCableCalculations.ToList();
			}
			else
				m_gridSegmentHeatSinks.DataSource = null;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// components owns the binding sources that InitializeComponent created with it, so
			// they are disposed here along with the control.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds the layout: the grid fills the top, and below it sit the allowance group, the
		/// define button and the comment box. The termination allowance is enabled only while the
		/// segment's IsNotMIQCableSelected is true. The grid's styling, editing, validation and
		/// lookup handlers are attached here, while RowUpdated and the model events are attached in
		/// BindEvents.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SegmentHeatSinksPane));
			m_btnDefineHeatSinks = new SimpleButton();
			m_lcSegmentHeatSinksPane = new LayoutControl();
			m_gridSegmentHeatSinks = new CompuTraceGridControl();
			m_bindEditableSegmentHeatSink = new BindingSource(components);
			m_gvSegmentHeatSinks = new CompuTraceGridView();
			colSegmentHeatSinkID = new GridColumn();
			colHeatSinkType = new GridColumn();
			m_lueHeatSinkType = new RepositoryItemCompuTraceLookUpEdit();
			m_bindHeatSinkType = new BindingSource(components);
			colHeatSinkCableCalculation = new GridColumn();
			m_lueHeatSinkCableCalculation = new RepositoryItemCompuTraceLookUpEdit();
			m_bindHeatSinkCableCalculation = new BindingSource(components);
			colHeatSink = new GridColumn();
			m_lueHeatSink = new RepositoryItemCompuTraceLookUpEdit();
			m_bindHeatSink = new BindingSource(components);
			colHeatSinkPipeProperty = new GridColumn();
			m_lueHeatSinkPipeProperty = new RepositoryItemCompuTraceLookUpEdit();
			m_bindHeatSinkPipeProperty = new BindingSource(components);
			colSpecifySpacing = new GridColumn();
			m_chkSpecifySpacing = new RepositoryItemCheckEdit();
			colSupportSpacing = new GridColumn();
			colQuantity = new GridColumn();
			m_txtHeatSinkQuantity = new RepositoryItemTextEdit();
			colAllowanceMultiplier = new GridColumn();
			m_txtAllowanceMultiplier = new RepositoryItemTextEdit();
			m_lblSegmentComment = new Label();
			m_tbSegmentComment = new TextBox();
			m_bindSegment = new BindingSource(components);
			m_utecTerminationAllowance = new UnitTextEditControl();
			m_bindUnit = new BindingSource(components);
			m_utecMiscellaneousAllowance = new UnitTextEditControl();
			m_utecAdditionalPowerRequired = new UnitTextEditControl();
			m_lcgSegmentHeatSinksPane = new LayoutControlGroup();
			m_lcgMiscellaneous = new LayoutControlGroup();
			m_lciTerminationAllowance = new LayoutControlItem();
			m_lciMiscellaneousAllowance = new LayoutControlItem();
			m_lciAdditionalPowerRequired = new LayoutControlItem();
			m_lciDefineHeatSinks = new LayoutControlItem();
			m_lciSegmentComment = new LayoutControlItem();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			m_bindCircuit = new BindingSource(components);
			layoutControlItem1 = new LayoutControlItem();
			((ISupportInitialize)(m_lcSegmentHeatSinksPane)).BeginInit();
			m_lcSegmentHeatSinksPane.SuspendLayout();
			((ISupportInitialize)(m_gridSegmentHeatSinks)).BeginInit();
			((ISupportInitialize)(m_bindEditableSegmentHeatSink)).BeginInit();
			((ISupportInitialize)(m_gvSegmentHeatSinks)).BeginInit();
			((ISupportInitialize)(m_lueHeatSinkType)).BeginInit();
			((ISupportInitialize)(m_bindHeatSinkType)).BeginInit();
			((ISupportInitialize)(m_lueHeatSinkCableCalculation)).BeginInit();
			((ISupportInitialize)(m_bindHeatSinkCableCalculation)).BeginInit();
			((ISupportInitialize)(m_lueHeatSink)).BeginInit();
			((ISupportInitialize)(m_bindHeatSink)).BeginInit();
			((ISupportInitialize)(m_lueHeatSinkPipeProperty)).BeginInit();
			((ISupportInitialize)(m_bindHeatSinkPipeProperty)).BeginInit();
			((ISupportInitialize)(m_chkSpecifySpacing)).BeginInit();
			((ISupportInitialize)(m_txtHeatSinkQuantity)).BeginInit();
			((ISupportInitialize)(m_txtAllowanceMultiplier)).BeginInit();
			((ISupportInitialize)(m_bindSegment)).BeginInit();
			((ISupportInitialize)(m_utecTerminationAllowance.Editor.Properties)).BeginInit();
			((ISupportInitialize)(m_bindUnit)).BeginInit();
			((ISupportInitialize)(m_utecMiscellaneousAllowance.Editor.Properties)).BeginInit();
			((ISupportInitialize)(m_utecAdditionalPowerRequired.Editor.Properties)).BeginInit();
			((ISupportInitialize)(m_lcgSegmentHeatSinksPane)).BeginInit();
			((ISupportInitialize)(m_lcgMiscellaneous)).BeginInit();
			((ISupportInitialize)(m_lciTerminationAllowance)).BeginInit();
			((ISupportInitialize)(m_lciMiscellaneousAllowance)).BeginInit();
			((ISupportInitialize)(m_lciAdditionalPowerRequired)).BeginInit();
			((ISupportInitialize)(m_lciDefineHeatSinks)).BeginInit();
			((ISupportInitialize)(m_lciSegmentComment)).BeginInit();
			((ISupportInitialize)(layoutControlItem2)).BeginInit();
			((ISupportInitialize)(layoutControlItem3)).BeginInit();
			((ISupportInitialize)(m_bindCircuit)).BeginInit();
			((ISupportInitialize)(layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// m_btnDefineHeatSinks
			// 
			resources.ApplyResources(m_btnDefineHeatSinks, "m_btnDefineHeatSinks");
			m_btnDefineHeatSinks.Name = "m_btnDefineHeatSinks";
			m_btnDefineHeatSinks.StyleController = m_lcSegmentHeatSinksPane;
			m_btnDefineHeatSinks.Click += m_btnDefineHeatSinks_Click;
			// 
			// m_lcSegmentHeatSinksPane
			// 
			m_lcSegmentHeatSinksPane.AllowCustomization = false;
			m_lcSegmentHeatSinksPane.Controls.Add(m_gridSegmentHeatSinks);
			m_lcSegmentHeatSinksPane.Controls.Add(m_lblSegmentComment);
			m_lcSegmentHeatSinksPane.Controls.Add(m_tbSegmentComment);
			m_lcSegmentHeatSinksPane.Controls.Add(m_btnDefineHeatSinks);
			m_lcSegmentHeatSinksPane.Controls.Add(m_utecTerminationAllowance);
			m_lcSegmentHeatSinksPane.Controls.Add(m_utecMiscellaneousAllowance);
			m_lcSegmentHeatSinksPane.Controls.Add(m_utecAdditionalPowerRequired);
			resources.ApplyResources(m_lcSegmentHeatSinksPane, "m_lcSegmentHeatSinksPane");
			m_lcSegmentHeatSinksPane.Name = "m_lcSegmentHeatSinksPane";
			m_lcSegmentHeatSinksPane.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(755, 146, 615, 420);
			m_lcSegmentHeatSinksPane.OptionsFocus.MoveFocusDirection = MoveFocusDirection.DownThenAcross;
			m_lcSegmentHeatSinksPane.Root = m_lcgSegmentHeatSinksPane;
			// 
			// m_gridSegmentHeatSinks
			// 
			m_gridSegmentHeatSinks.DataSource = m_bindEditableSegmentHeatSink;
			m_gridSegmentHeatSinks.EmbeddedNavigator.Margin = (Padding)resources.GetObject("m_gridSegmentHeatSinks.EmbeddedNavigator.Margin");
			m_gridSegmentHeatSinks.EmbeddedNavigator.ButtonClick += m_gridSegmentHeatSinks_EmbeddedNavigator_ButtonClick;
			m_gridSegmentHeatSinks.FocusedView = m_gvSegmentHeatSinks;
			resources.ApplyResources(m_gridSegmentHeatSinks, "m_gridSegmentHeatSinks");
			m_gridSegmentHeatSinks.MainView = m_gvSegmentHeatSinks;
			m_gridSegmentHeatSinks.Name = "m_gridSegmentHeatSinks";
			m_gridSegmentHeatSinks.RepositoryItems.AddRange(new RepositoryItem[] {
				m_lueHeatSink,
				m_chkSpecifySpacing,
				m_lueHeatSinkPipeProperty,
				m_lueHeatSinkCableCalculation,
				m_txtHeatSinkQuantity,
				m_lueHeatSinkType,
				m_txtAllowanceMultiplier});
			m_gridSegmentHeatSinks.ShowOnlyPredefinedDetails = true;
			m_gridSegmentHeatSinks.UseEmbeddedNavigator = true;
			m_gridSegmentHeatSinks.ViewCollection.AddRange(new BaseView[] {
				m_gvSegmentHeatSinks});
			// 
			// m_bindEditableSegmentHeatSink
			// 
			m_bindEditableSegmentHeatSink.DataSource = typeof(EditableSegmentHeatSink);
			// 
			// m_gvSegmentHeatSinks
			// 
			m_gvSegmentHeatSinks.Appearance.EvenRow.BackColor = (Color)resources.GetObject("m_gvSegmentHeatSinks.Appearance.EvenRow.BackColor");
			m_gvSegmentHeatSinks.Appearance.EvenRow.Options.UseBackColor = true;
			m_gvSegmentHeatSinks.ColumnPanelRowHeight = 40;
			m_gvSegmentHeatSinks.Columns.AddRange(new GridColumn[] {
				colSegmentHeatSinkID,
				colHeatSinkType,
				colHeatSinkCableCalculation,
				colHeatSink,
				colHeatSinkPipeProperty,
				colSpecifySpacing,
				colSupportSpacing,
				colQuantity,
				colAllowanceMultiplier});
			m_gvSegmentHeatSinks.CompuTraceEntityType = DataObjectUtilities.CompuTraceTableTypes.SegmentHeatSink;
			m_gvSegmentHeatSinks.GridControl = m_gridSegmentHeatSinks;
			m_gvSegmentHeatSinks.Name = "m_gvSegmentHeatSinks";
			m_gvSegmentHeatSinks.OptionsCustomization.AllowColumnMoving = false;
			m_gvSegmentHeatSinks.OptionsCustomization.AllowFilter = false;
			m_gvSegmentHeatSinks.OptionsCustomization.AllowGroup = false;
			m_gvSegmentHeatSinks.OptionsCustomization.AllowQuickHideColumns = false;
			m_gvSegmentHeatSinks.OptionsMenu.EnableColumnMenu = false;
			m_gvSegmentHeatSinks.OptionsMenu.EnableFooterMenu = false;
			m_gvSegmentHeatSinks.OptionsMenu.EnableGroupPanelMenu = false;
			m_gvSegmentHeatSinks.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
			m_gvSegmentHeatSinks.OptionsMenu.ShowAutoFilterRowItem = false;
			m_gvSegmentHeatSinks.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			m_gvSegmentHeatSinks.OptionsMenu.ShowGroupSortSummaryItems = false;
			m_gvSegmentHeatSinks.OptionsView.EnableAppearanceEvenRow = true;
			m_gvSegmentHeatSinks.OptionsView.ShowGroupPanel = false;
			m_gvSegmentHeatSinks.ReadOnly = false;
			m_gvSegmentHeatSinks.RowCellStyle += m_gvSegmentHeatSinks_RowCellStyle;
			m_gvSegmentHeatSinks.ShowingEditor += m_gvSegmentHeatSinks_ShowingEditor;
			m_gvSegmentHeatSinks.InitNewRow += m_gvSegmentHeatSinks_InitNewRow;
			m_gvSegmentHeatSinks.InvalidRowException += m_gvSegmentHeatSinks_InvalidRowException;
			m_gvSegmentHeatSinks.ValidateRow += m_gvSegmentHeatSinks_ValidateRow;
			// 
			// colSegmentHeatSinkID
			// 
			colSegmentHeatSinkID.FieldName = "SegmentHeatSinkID";
			colSegmentHeatSinkID.Name = "colSegmentHeatSinkID";
			// 
			// colHeatSinkType
			// 
			colHeatSinkType.AppearanceHeader.Options.UseTextOptions = true;
			colHeatSinkType.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colHeatSinkType, "colHeatSinkType");
			colHeatSinkType.ColumnEdit = m_lueHeatSinkType;
			colHeatSinkType.FieldName = "HeatSinkType";
			colHeatSinkType.Name = "colHeatSinkType";
			// 
			// m_lueHeatSinkType
			// 
			resources.ApplyResources(m_lueHeatSinkType, "m_lueHeatSinkType");
			m_lueHeatSinkType.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)resources.GetObject("m_lueHeatSinkType.Buttons"))});
			m_lueHeatSinkType.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo(resources.GetString("m_lueHeatSinkType.Columns"), resources.GetString("m_lueHeatSinkType.Columns1"), (int)resources.GetObject("m_lueHeatSinkType.Columns2"), (FormatType)resources.GetObject("m_lueHeatSinkType.Columns3"), resources.GetString("m_lueHeatSinkType.Columns4"), (bool)resources.GetObject("m_lueHeatSinkType.Columns5"), (HorzAlignment)resources.GetObject("m_lueHeatSinkType.Columns6"))});
			m_lueHeatSinkType.DataSource = m_bindHeatSinkType;
			m_lueHeatSinkType.DisplayMember = "HeatSinkTypeName";
			m_lueHeatSinkType.KeyMember = "HeatSinkTypeID";
			m_lueHeatSinkType.Name = "m_lueHeatSinkType";
			m_lueHeatSinkType.EditValueChanged += m_lueHeatSinkType_EditValueChanged;
			// 
			// m_bindHeatSinkType
			// 
			m_bindHeatSinkType.DataSource = typeof(HeatSinkType);
			// 
			// colHeatSinkCableCalculation
			// 
			colHeatSinkCableCalculation.AppearanceHeader.Options.UseTextOptions = true;
			colHeatSinkCableCalculation.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colHeatSinkCableCalculation, "colHeatSinkCableCalculation");
			colHeatSinkCableCalculation.ColumnEdit = m_lueHeatSinkCableCalculation;
			colHeatSinkCableCalculation.FieldName = "HeatSinkCableCalculation";
			colHeatSinkCableCalculation.FilterMode = ColumnFilterMode.DisplayText;
			colHeatSinkCableCalculation.MinWidth = 75;
			colHeatSinkCableCalculation.Name = "colHeatSinkCableCalculation";
			// 
			// m_lueHeatSinkCableCalculation
			// 
			m_lueHeatSinkCableCalculation.AllowNullInput = DefaultBoolean.False;
			resources.ApplyResources(m_lueHeatSinkCableCalculation, "m_lueHeatSinkCableCalculation");
			m_lueHeatSinkCableCalculation.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)resources.GetObject("m_lueHeatSinkCableCalculation.Buttons"))});
			m_lueHeatSinkCableCalculation.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo(resources.GetString("m_lueHeatSinkCableCalculation.Columns"), resources.GetString("m_lueHeatSinkCableCalculation.Columns1"), (int)resources.GetObject("m_lueHeatSinkCableCalculation.Columns2"), (FormatType)resources.GetObject("m_lueHeatSinkCableCalculation.Columns3"), resources.GetString("m_lueHeatSinkCableCalculation.Columns4"), (bool)resources.GetObject("m_lueHeatSinkCableCalculation.Columns5"), (HorzAlignment)resources.GetObject("m_lueHeatSinkCableCalculation.Columns6"))});
			m_lueHeatSinkCableCalculation.DataSource = m_bindHeatSinkCableCalculation;
			m_lueHeatSinkCableCalculation.DisplayMember = "Description";
			m_lueHeatSinkCableCalculation.KeyMember = "HeatSinkCableCalculationID";
			m_lueHeatSinkCableCalculation.Name = "m_lueHeatSinkCableCalculation";
			m_lueHeatSinkCableCalculation.QueryPopUp += m_lueHeatSinkCableCalculation_QueryPopUp;
			m_lueHeatSinkCableCalculation.EditValueChanged += m_lueHeatSinkCableCalculation_EditValueChanged;
			// 
			// m_bindHeatSinkCableCalculation
			// 
			m_bindHeatSinkCableCalculation.DataSource = typeof(HeatSinkCableCalculation);
			// 
			// colHeatSink
			// 
			resources.ApplyResources(colHeatSink, "colHeatSink");
			colHeatSink.ColumnEdit = m_lueHeatSink;
			colHeatSink.FieldName = "HeatSink";
			colHeatSink.FilterMode = ColumnFilterMode.DisplayText;
			colHeatSink.MinWidth = 25;
			colHeatSink.Name = "colHeatSink";
			// 
			// m_lueHeatSink
			// 
			m_lueHeatSink.AllowNullInput = DefaultBoolean.False;
			resources.ApplyResources(m_lueHeatSink, "m_lueHeatSink");
			m_lueHeatSink.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)resources.GetObject("m_lueHeatSink.Buttons"))});
			m_lueHeatSink.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo(resources.GetString("m_lueHeatSink.Columns"), resources.GetString("m_lueHeatSink.Columns1"), (int)resources.GetObject("m_lueHeatSink.Columns2"), (FormatType)resources.GetObject("m_lueHeatSink.Columns3"), resources.GetString("m_lueHeatSink.Columns4"), (bool)resources.GetObject("m_lueHeatSink.Columns5"), (HorzAlignment)resources.GetObject("m_lueHeatSink.Columns6")),
				new LookUpColumnInfo(resources.GetString("m_lueHeatSink.Columns7"), resources.GetString("m_lueHeatSink.Columns8"), (int)resources.GetObject("m_lueHeatSink.Columns9"), (FormatType)resources.GetObject("m_lueHeatSink.Columns10"), resources.GetString("m_lueHeatSink.Columns11"), (bool)resources.GetObject("m_lueHeatSink.Columns12"), (HorzAlignment)resources.GetObject("m_lueHeatSink.Columns13"))});
			m_lueHeatSink.DataSource = m_bindHeatSink;
			m_lueHeatSink.DisplayMember = "Description";
			m_lueHeatSink.KeyMember = "HeatSinkID";
			m_lueHeatSink.Name = "m_lueHeatSink";
			m_lueHeatSink.PopupSizeable = true;
			m_lueHeatSink.ShowHeader = true;
			m_lueHeatSink.QueryPopUp += m_lueHeatSink_QueryPopUp;
			m_lueHeatSink.EditValueChanged += m_lueHeatSink_EditValueChanged;
			// 
			// m_bindHeatSink
			// 
			m_bindHeatSink.DataSource = typeof(HeatSink);
			// 
			// colHeatSinkPipeProperty
			// 
			colHeatSinkPipeProperty.AppearanceHeader.Options.UseTextOptions = true;
			colHeatSinkPipeProperty.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colHeatSinkPipeProperty, "colHeatSinkPipeProperty");
			colHeatSinkPipeProperty.ColumnEdit = m_lueHeatSinkPipeProperty;
			colHeatSinkPipeProperty.FieldName = "HeatSinkPipeProperty";
			colHeatSinkPipeProperty.MaxWidth = 65;
			colHeatSinkPipeProperty.MinWidth = 43;
			colHeatSinkPipeProperty.Name = "colHeatSinkPipeProperty";
			// 
			// m_lueHeatSinkPipeProperty
			// 
			resources.ApplyResources(m_lueHeatSinkPipeProperty, "m_lueHeatSinkPipeProperty");
			m_lueHeatSinkPipeProperty.Buttons.AddRange(new EditorButton[] {
				new EditorButton((ButtonPredefines)resources.GetObject("m_lueHeatSinkPipeProperty.Buttons"))});
			m_lueHeatSinkPipeProperty.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo(resources.GetString("m_lueHeatSinkPipeProperty.Columns"), resources.GetString("m_lueHeatSinkPipeProperty.Columns1"), (int)resources.GetObject("m_lueHeatSinkPipeProperty.Columns2"), (FormatType)resources.GetObject("m_lueHeatSinkPipeProperty.Columns3"), resources.GetString("m_lueHeatSinkPipeProperty.Columns4"), (bool)resources.GetObject("m_lueHeatSinkPipeProperty.Columns5"), (HorzAlignment)resources.GetObject("m_lueHeatSinkPipeProperty.Columns6"))});
			m_lueHeatSinkPipeProperty.DataSource = m_bindHeatSinkPipeProperty;
			m_lueHeatSinkPipeProperty.DisplayMember = "PipeSize";
			m_lueHeatSinkPipeProperty.Name = "m_lueHeatSinkPipeProperty";
			m_lueHeatSinkPipeProperty.PopupResizeMode = ResizeMode.FrameResize;
			m_lueHeatSinkPipeProperty.QueryPopUp += m_lueHeatSinkPipeProperty_QueryPopUp;
			// 
			// m_bindHeatSinkPipeProperty
			// 
			m_bindHeatSinkPipeProperty.DataSource = typeof(HeatSinkPipeProperty);
			// 
			// colSpecifySpacing
			// 
			colSpecifySpacing.AppearanceHeader.Options.UseTextOptions = true;
			colSpecifySpacing.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colSpecifySpacing, "colSpecifySpacing");
			colSpecifySpacing.ColumnEdit = m_chkSpecifySpacing;
			colSpecifySpacing.FieldName = "SpecifySpacing";
			colSpecifySpacing.MaxWidth = 58;
			colSpecifySpacing.MinWidth = 55;
			colSpecifySpacing.Name = "colSpecifySpacing";
			colSpecifySpacing.OptionsColumn.AllowSort = DefaultBoolean.False;
			// 
			// m_chkSpecifySpacing
			// 
			resources.ApplyResources(m_chkSpecifySpacing, "m_chkSpecifySpacing");
			m_chkSpecifySpacing.Name = "m_chkSpecifySpacing";
			// 
			// colSupportSpacing
			// 
			colSupportSpacing.AppearanceHeader.Options.UseTextOptions = true;
			colSupportSpacing.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colSupportSpacing, "colSupportSpacing");
			colSupportSpacing.FieldName = "SupportSpacing";
			colSupportSpacing.MaxWidth = 75;
			colSupportSpacing.MinWidth = 45;
			colSupportSpacing.Name = "colSupportSpacing";
			colSupportSpacing.OptionsColumn.AllowSort = DefaultBoolean.False;
			// 
			// colQuantity
			// 
			resources.ApplyResources(colQuantity, "colQuantity");
			colQuantity.ColumnEdit = m_txtHeatSinkQuantity;
			colQuantity.FieldName = "Quantity";
			colQuantity.MaxWidth = 45;
			colQuantity.MinWidth = 38;
			colQuantity.Name = "colQuantity";
			colQuantity.OptionsColumn.AllowSort = DefaultBoolean.False;
			// 
			// m_txtHeatSinkQuantity
			// 
			resources.ApplyResources(m_txtHeatSinkQuantity, "m_txtHeatSinkQuantity");
			m_txtHeatSinkQuantity.Mask.EditMask = resources.GetString("m_txtHeatSinkQuantity.Mask.EditMask");
			m_txtHeatSinkQuantity.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("m_txtHeatSinkQuantity.Mask.MaskType");
			m_txtHeatSinkQuantity.Name = "m_txtHeatSinkQuantity";
			// 
			// colAllowanceMultiplier
			// 
			colAllowanceMultiplier.AppearanceHeader.Options.UseTextOptions = true;
			colAllowanceMultiplier.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(colAllowanceMultiplier, "colAllowanceMultiplier");
			colAllowanceMultiplier.FieldName = "AllowanceMultiplier";
			colAllowanceMultiplier.Name = "colAllowanceMultiplier";
			// 
			// m_txtAllowanceMultiplier
			// 
			m_txtAllowanceMultiplier.Appearance.Options.UseTextOptions = true;
			m_txtAllowanceMultiplier.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			resources.ApplyResources(m_txtAllowanceMultiplier, "m_txtAllowanceMultiplier");
			m_txtAllowanceMultiplier.Mask.EditMask = resources.GetString("m_txtAllowanceMultiplier.Mask.EditMask");
			m_txtAllowanceMultiplier.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("m_txtAllowanceMultiplier.Mask.MaskType");
			m_txtAllowanceMultiplier.Name = "m_txtAllowanceMultiplier";
			// 
			// m_lblSegmentComment
			// 
			resources.ApplyResources(m_lblSegmentComment, "m_lblSegmentComment");
			m_lblSegmentComment.Name = "m_lblSegmentComment";
			// 
			// m_tbSegmentComment
			// 
			m_tbSegmentComment.AcceptsReturn = true;
			m_tbSegmentComment.AcceptsTab = true;
			m_tbSegmentComment.DataBindings.Add(new System.Windows.Forms.Binding("Text", m_bindSegment, "SegmentComment", true));
			resources.ApplyResources(m_tbSegmentComment, "m_tbSegmentComment");
			m_tbSegmentComment.Name = "m_tbSegmentComment";
			// 
			// m_bindSegment
			// 
			m_bindSegment.DataSource = typeof(Segment);
			// 
			// m_utecTerminationAllowance
			// 
			resources.ApplyResources(m_utecTerminationAllowance, "m_utecTerminationAllowance");
			m_utecTerminationAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", m_bindUnit, "GeneralUnitSystem", true, DataSourceUpdateMode.Never));
			m_utecTerminationAllowance.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindSegment, "IsNotMIQCableSelected", true));
			m_utecTerminationAllowance.Editor.Anchor = (AnchorStyles)resources.GetObject("resource.Anchor");
			m_utecTerminationAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", m_bindSegment, "TerminationAllowance", true));
			m_utecTerminationAllowance.Editor.Location = (Point)resources.GetObject("resource.Location");
			m_utecTerminationAllowance.Editor.Margin = (Padding)resources.GetObject("resource.Margin");
			m_utecTerminationAllowance.Editor.Name = "m_Editor";
			m_utecTerminationAllowance.Editor.NumberType = NumberType.DecimalVariable1;
			m_utecTerminationAllowance.Editor.Properties.AllowNullInput = DefaultBoolean.True;
			m_utecTerminationAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
			m_utecTerminationAllowance.Editor.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			m_utecTerminationAllowance.Editor.Properties.EditFormat.FormatString = "f2";
			m_utecTerminationAllowance.Editor.Properties.EditFormat.FormatType = FormatType.Numeric;
			m_utecTerminationAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
			m_utecTerminationAllowance.Editor.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("resource.MaskType");
			m_utecTerminationAllowance.Editor.Properties.NumberType = NumberType.DecimalVariable1;
			m_utecTerminationAllowance.Editor.Size = (Size)resources.GetObject("resource.Size");
			m_utecTerminationAllowance.Editor.TabIndex = (int)resources.GetObject("resource.TabIndex");
			m_utecTerminationAllowance.Name = "m_utecTerminationAllowance";
			m_utecTerminationAllowance.OverrideUnitSpecification = false;
			m_utecTerminationAllowance.ProjectPreference = ProjectPreferenceCategory.General;
			m_utecTerminationAllowance.ReadOnly = false;
			m_utecTerminationAllowance.UnitNumberType = NumberType.DecimalVariable1;
			m_utecTerminationAllowance.UnitScale = UnitScale.None;
			m_utecTerminationAllowance.UnitSystem = UnitSystem.Imperial;
			m_utecTerminationAllowance.UnitSystemBinding = m_bindUnit;
			m_utecTerminationAllowance.UnitType = UnitType.Length;
			// 
			// m_bindUnit
			// 
			m_bindUnit.DataSource = typeof(Unit);
			// 
			// m_utecMiscellaneousAllowance
			// 
			resources.ApplyResources(m_utecMiscellaneousAllowance, "m_utecMiscellaneousAllowance");
			m_utecMiscellaneousAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", m_bindUnit, "GeneralUnitSystem", true, DataSourceUpdateMode.Never));
			m_utecMiscellaneousAllowance.Editor.Anchor = (AnchorStyles)resources.GetObject("resource.Anchor1");
			m_utecMiscellaneousAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", m_bindSegment, "MiscAllowance", true));
			m_utecMiscellaneousAllowance.Editor.Location = (Point)resources.GetObject("resource.Location1");
			m_utecMiscellaneousAllowance.Editor.Margin = (Padding)resources.GetObject("resource.Margin1");
			m_utecMiscellaneousAllowance.Editor.Name = "m_Editor";
			m_utecMiscellaneousAllowance.Editor.NumberType = NumberType.DecimalVariable1;
			m_utecMiscellaneousAllowance.Editor.Properties.AllowNullInput = DefaultBoolean.True;
			m_utecMiscellaneousAllowance.Editor.Properties.DisplayFormat.FormatString = "f1";
			m_utecMiscellaneousAllowance.Editor.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			m_utecMiscellaneousAllowance.Editor.Properties.EditFormat.FormatString = "f1";
			m_utecMiscellaneousAllowance.Editor.Properties.EditFormat.FormatType = FormatType.Numeric;
			m_utecMiscellaneousAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
			m_utecMiscellaneousAllowance.Editor.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("resource.MaskType1");
			m_utecMiscellaneousAllowance.Editor.Properties.NumberType = NumberType.DecimalVariable1;
			m_utecMiscellaneousAllowance.Editor.Size = (Size)resources.GetObject("resource.Size1");
			m_utecMiscellaneousAllowance.Editor.TabIndex = (int)resources.GetObject("resource.TabIndex1");
			m_utecMiscellaneousAllowance.Name = "m_utecMiscellaneousAllowance";
			m_utecMiscellaneousAllowance.OverrideUnitSpecification = false;
			m_utecMiscellaneousAllowance.ProjectPreference = ProjectPreferenceCategory.General;
			m_utecMiscellaneousAllowance.ReadOnly = false;
			m_utecMiscellaneousAllowance.UnitNumberType = NumberType.DecimalVariable1;
			m_utecMiscellaneousAllowance.UnitScale = UnitScale.None;
			m_utecMiscellaneousAllowance.UnitSystem = UnitSystem.Imperial;
			m_utecMiscellaneousAllowance.UnitSystemBinding = m_bindUnit;
			m_utecMiscellaneousAllowance.UnitType = UnitType.Length;
			// 
			// m_utecAdditionalPowerRequired
			// 
			resources.ApplyResources(m_utecAdditionalPowerRequired, "m_utecAdditionalPowerRequired");
			m_utecAdditionalPowerRequired.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", m_bindUnit, "InvariantUnitSystem", true, DataSourceUpdateMode.Never));
			m_utecAdditionalPowerRequired.Editor.Anchor = (AnchorStyles)resources.GetObject("resource.Anchor2");
			m_utecAdditionalPowerRequired.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", m_bindSegment, "AdditionalPowerRequired", true));
			m_utecAdditionalPowerRequired.Editor.Location = (Point)resources.GetObject("resource.Location2");
			m_utecAdditionalPowerRequired.Editor.Margin = (Padding)resources.GetObject("resource.Margin2");
			m_utecAdditionalPowerRequired.Editor.Name = "m_Editor";
			m_utecAdditionalPowerRequired.Editor.NumberType = NumberType.None;
			m_utecAdditionalPowerRequired.Editor.Properties.AllowNullInput = DefaultBoolean.True;
			m_utecAdditionalPowerRequired.Editor.Properties.DisplayFormat.FormatString = "d";
			m_utecAdditionalPowerRequired.Editor.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			m_utecAdditionalPowerRequired.Editor.Properties.EditFormat.FormatString = "d";
			m_utecAdditionalPowerRequired.Editor.Properties.EditFormat.FormatType = FormatType.Numeric;
			m_utecAdditionalPowerRequired.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
			m_utecAdditionalPowerRequired.Editor.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("resource.MaskType2");
			m_utecAdditionalPowerRequired.Editor.Properties.NumberType = NumberType.None;
			m_utecAdditionalPowerRequired.Editor.Size = (Size)resources.GetObject("resource.Size2");
			m_utecAdditionalPowerRequired.Editor.TabIndex = (int)resources.GetObject("resource.TabIndex2");
			m_utecAdditionalPowerRequired.Name = "m_utecAdditionalPowerRequired";
			m_utecAdditionalPowerRequired.OverrideUnitSpecification = false;
			m_utecAdditionalPowerRequired.ProjectPreference = ProjectPreferenceCategory.Invariant;
			m_utecAdditionalPowerRequired.ReadOnly = false;
			m_utecAdditionalPowerRequired.UnitNumberType = NumberType.None;
			m_utecAdditionalPowerRequired.UnitScale = UnitScale.None;
			m_utecAdditionalPowerRequired.UnitSystem = UnitSystem.Imperial;
			m_utecAdditionalPowerRequired.UnitSystemBinding = m_bindUnit;
			m_utecAdditionalPowerRequired.UnitType = UnitType.Power;
			// 
			// m_lcgSegmentHeatSinksPane
			// 
			resources.ApplyResources(m_lcgSegmentHeatSinksPane, "m_lcgSegmentHeatSinksPane");
			m_lcgSegmentHeatSinksPane.EnableIndentsWithoutBorders = DefaultBoolean.True;
			m_lcgSegmentHeatSinksPane.GroupBordersVisible = false;
			m_lcgSegmentHeatSinksPane.Items.AddRange(new BaseLayoutItem[] {
				m_lcgMiscellaneous,
				m_lciDefineHeatSinks,
				m_lciSegmentComment,
				layoutControlItem2,
				layoutControlItem3});
			m_lcgSegmentHeatSinksPane.Location = new Point(0, 0);
			m_lcgSegmentHeatSinksPane.Name = "Root";
			m_lcgSegmentHeatSinksPane.OptionsItemText.TextToControlDistance = 5;
			m_lcgSegmentHeatSinksPane.Size = new Size(590, 380);
			m_lcgSegmentHeatSinksPane.TextVisible = false;
			// 
			// m_lcgMiscellaneous
			// 
			resources.ApplyResources(m_lcgMiscellaneous, "m_lcgMiscellaneous");
			m_lcgMiscellaneous.Items.AddRange(new BaseLayoutItem[] {
				m_lciTerminationAllowance,
				m_lciMiscellaneousAllowance,
				m_lciAdditionalPowerRequired});
			m_lcgMiscellaneous.Location = new Point(0, 264);
			m_lcgMiscellaneous.Name = "m_lcgMiscellaneous";
			m_lcgMiscellaneous.OptionsItemText.TextToControlDistance = 5;
			m_lcgMiscellaneous.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			m_lcgMiscellaneous.Size = new Size(273, 96);
			// 
			// m_lciTerminationAllowance
			// 
			m_lciTerminationAllowance.Control = m_utecTerminationAllowance;
			m_lciTerminationAllowance.ControlAlignment = ContentAlignment.MiddleLeft;
			resources.ApplyResources(m_lciTerminationAllowance, "m_lciTerminationAllowance");
			m_lciTerminationAllowance.FillControlToClientArea = false;
			m_lciTerminationAllowance.Location = new Point(0, 0);
			m_lciTerminationAllowance.MaxSize = new Size(267, 24);
			m_lciTerminationAllowance.MinSize = new Size(217, 24);
			m_lciTerminationAllowance.Name = "m_lciTerminationAllowance";
			m_lciTerminationAllowance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			m_lciTerminationAllowance.Size = new Size(267, 24);
			m_lciTerminationAllowance.SizeConstraintsType = SizeConstraintsType.Custom;
			m_lciTerminationAllowance.TextSize = new Size(159, 13);
			// 
			// m_lciMiscellaneousAllowance
			// 
			m_lciMiscellaneousAllowance.Control = m_utecMiscellaneousAllowance;
			m_lciMiscellaneousAllowance.ControlAlignment = ContentAlignment.MiddleLeft;
			resources.ApplyResources(m_lciMiscellaneousAllowance, "m_lciMiscellaneousAllowance");
			m_lciMiscellaneousAllowance.FillControlToClientArea = false;
			m_lciMiscellaneousAllowance.Location = new Point(0, 24);
			m_lciMiscellaneousAllowance.MaxSize = new Size(267, 24);
			m_lciMiscellaneousAllowance.MinSize = new Size(217, 24);
			m_lciMiscellaneousAllowance.Name = "m_lciMiscellaneousAllowance";
			m_lciMiscellaneousAllowance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			m_lciMiscellaneousAllowance.Size = new Size(267, 24);
			m_lciMiscellaneousAllowance.SizeConstraintsType = SizeConstraintsType.Custom;
			m_lciMiscellaneousAllowance.TextSize = new Size(159, 13);
			// 
			// m_lciAdditionalPowerRequired
			// 
			m_lciAdditionalPowerRequired.Control = m_utecAdditionalPowerRequired;
			m_lciAdditionalPowerRequired.ControlAlignment = ContentAlignment.MiddleLeft;
			resources.ApplyResources(m_lciAdditionalPowerRequired, "m_lciAdditionalPowerRequired");
			m_lciAdditionalPowerRequired.FillControlToClientArea = false;
			m_lciAdditionalPowerRequired.Location = new Point(0, 48);
			m_lciAdditionalPowerRequired.MaxSize = new Size(267, 24);
			m_lciAdditionalPowerRequired.MinSize = new Size(217, 24);
			m_lciAdditionalPowerRequired.Name = "m_lciAdditionalPowerRequired";
			m_lciAdditionalPowerRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			m_lciAdditionalPowerRequired.Size = new Size(267, 24);
			m_lciAdditionalPowerRequired.SizeConstraintsType = SizeConstraintsType.Custom;
			m_lciAdditionalPowerRequired.TextSize = new Size(159, 13);
			// 
			// m_lciDefineHeatSinks
			// 
			m_lciDefineHeatSinks.Control = m_btnDefineHeatSinks;
			m_lciDefineHeatSinks.ControlAlignment = ContentAlignment.MiddleLeft;
			resources.ApplyResources(m_lciDefineHeatSinks, "m_lciDefineHeatSinks");
			m_lciDefineHeatSinks.FillControlToClientArea = false;
			m_lciDefineHeatSinks.ImageAlignment = ContentAlignment.BottomLeft;
			m_lciDefineHeatSinks.Location = new Point(273, 264);
			m_lciDefineHeatSinks.MaxSize = new Size(164, 44);
			m_lciDefineHeatSinks.MinSize = new Size(144, 44);
			m_lciDefineHeatSinks.Name = "m_lciDefineHeatSinks";
			m_lciDefineHeatSinks.Size = new Size(297, 44);
			m_lciDefineHeatSinks.SizeConstraintsType = SizeConstraintsType.Custom;
			m_lciDefineHeatSinks.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			m_lciDefineHeatSinks.TextSize = new Size(0, 0);
			m_lciDefineHeatSinks.TextVisible = false;
			// 
			// m_lciSegmentComment
			// 
			m_lciSegmentComment.Control = m_tbSegmentComment;
			m_lciSegmentComment.Location = new Point(273, 333);
			m_lciSegmentComment.Name = "m_lciSegmentComment";
			m_lciSegmentComment.Size = new Size(297, 27);
			m_lciSegmentComment.TextSize = new Size(0, 0);
			m_lciSegmentComment.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = m_lblSegmentComment;
			layoutControlItem2.Location = new Point(273, 308);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(297, 25);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = m_gridSegmentHeatSinks;
			layoutControlItem3.Location = new Point(0, 0);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(570, 264);
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// m_bindCircuit
			// 
			m_bindCircuit.DataSource = typeof(Circuit);
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(0, 0);
			layoutControlItem1.TextSize = new Size(50, 20);
			// 
			// SegmentHeatSinksPane
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(m_lcSegmentHeatSinksPane);
			this.Name = "SegmentHeatSinksPane";
			((ISupportInitialize)(m_lcSegmentHeatSinksPane)).EndInit();
			m_lcSegmentHeatSinksPane.ResumeLayout(false);
			((ISupportInitialize)(m_gridSegmentHeatSinks)).EndInit();
			((ISupportInitialize)(m_bindEditableSegmentHeatSink)).EndInit();
			((ISupportInitialize)(m_gvSegmentHeatSinks)).EndInit();
			((ISupportInitialize)(m_lueHeatSinkType)).EndInit();
			((ISupportInitialize)(m_bindHeatSinkType)).EndInit();
			((ISupportInitialize)(m_lueHeatSinkCableCalculation)).EndInit();
			((ISupportInitialize)(m_bindHeatSinkCableCalculation)).EndInit();
			((ISupportInitialize)(m_lueHeatSink)).EndInit();
			((ISupportInitialize)(m_bindHeatSink)).EndInit();
			((ISupportInitialize)(m_lueHeatSinkPipeProperty)).EndInit();
			((ISupportInitialize)(m_bindHeatSinkPipeProperty)).EndInit();
			((ISupportInitialize)(m_chkSpecifySpacing)).EndInit();
			((ISupportInitialize)(m_txtHeatSinkQuantity)).EndInit();
			((ISupportInitialize)(m_txtAllowanceMultiplier)).EndInit();
			((ISupportInitialize)(m_bindSegment)).EndInit();
			((ISupportInitialize)(m_utecTerminationAllowance.Editor.Properties)).EndInit();
			((ISupportInitialize)(m_bindUnit)).EndInit();
			((ISupportInitialize)(m_utecMiscellaneousAllowance.Editor.Properties)).EndInit();
			((ISupportInitialize)(m_utecAdditionalPowerRequired.Editor.Properties)).EndInit();
			((ISupportInitialize)(m_lcgSegmentHeatSinksPane)).EndInit();
			((ISupportInitialize)(m_lcgMiscellaneous)).EndInit();
			((ISupportInitialize)(m_lciTerminationAllowance)).EndInit();
			((ISupportInitialize)(m_lciMiscellaneousAllowance)).EndInit();
			((ISupportInitialize)(m_lciAdditionalPowerRequired)).EndInit();
			((ISupportInitialize)(m_lciDefineHeatSinks)).EndInit();
			((ISupportInitialize)(m_lciSegmentComment)).EndInit();
			((ISupportInitialize)(layoutControlItem2)).EndInit();
			((ISupportInitialize)(layoutControlItem3)).EndInit();
			((ISupportInitialize)(m_bindCircuit)).EndInit();
			((ISupportInitialize)(layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
