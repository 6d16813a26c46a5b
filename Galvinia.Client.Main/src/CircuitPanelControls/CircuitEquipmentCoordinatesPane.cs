/*
 * Shows the current circuit's equipment coordinate entities in an editable grid and writes adds
 * and removals back to the circuit's own collection. On parent form load the pane subscribes to
 * circuit changes and calls Rebind, which wraps each entity of ModelContext.Circuit in an
 * EditableCircuitEquipmentCoordinate, sorted by heater number, and loads the coordinate types for
 * the lookup editor. When there is no circuit, Rebind empties and disables the pane instead. Rows
 * the grid appends get an ID, a circuit and cancel-to-delete behaviour through the wrapper
 * binding's ListChanged event. Navigator buttons remove entities from the circuit or force a
 * commit, and that commit runs ValidateRow against the entity's registered rules, with
 * InvalidRowException deciding what happens to a failed row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    /// <summary>
    /// ModelContext and ReferenceDataStore are inherited from the base class, as are the
    /// ParentForm_Load and Rebind methods overridden below.
    /// </summary>
    public class CircuitEquipmentCoordinatesPane : DomainHeatTraceUserControl
    {
        #region Designer fields...

        /// <summary>
        /// Owns the three binding sources, which are created with this container in
        /// InitializeComponent, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_lcCircuitEquipmentCoordinates;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgCircuitEquipmentCoordinates;
        private CompuTraceGridControl m_gridEquipmentCoordinates;
        /// <summary>
        /// The grid's only view and its MainView, so handlers that use FocusedView or this field
        /// act on the same view.
        /// </summary>
        private CompuTraceGridView m_gvEquipmentCoordinates;
        private DevExpress.XtraLayout.LayoutControlItem m_lciEquipmentCoordinatesGrid;
        /// <summary>
        /// Set to the current circuit in Rebind, or to typeof(Circuit) when there is none.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindCircuit;
        /// <summary>
        /// Feeds the grid with wrapper objects; AllowNew is true, so the grid can append rows,
        /// which raises ItemAdded on ListChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindEditableCircuitEquipmentCoordinate;
        /// <summary>
        /// Source of the lookup editor's items, reloaded from reference data and sorted by type
        /// name on each Rebind; AllowNew is false, so the editor cannot create types.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindCircuitEquipmentCoordinatesType;
        private DevExpress.XtraGrid.Columns.GridColumn colCircuitEquipmentCoordinatesID;
        private DevExpress.XtraGrid.Columns.GridColumn colCircuitEquipmentCoordinatesType;
        private DevExpress.XtraGrid.Columns.GridColumn colEast;
        private DevExpress.XtraGrid.Columns.GridColumn colElevation;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaterNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNorth;
        private DevExpress.XtraGrid.Columns.GridColumn colUserTag;
        /// <summary>
        /// Its list comes from m_bindCircuitEquipmentCoordinatesType and it displays
        /// EquipmentCoordinatesTypeName.
        /// </summary>
        private RepositoryItemCompuTraceLookUpEdit m_lueCircuitEquipmentCoordinateType;
        /// <summary>
        /// Each of the five text editors caps input at 50 characters.
        /// </summary>
        private RepositoryItemCompuTraceTextEdit m_txtCircuitEquipmentCoordinatesHeaterNumber;
        private RepositoryItemCompuTraceTextEdit m_txtCircuitEquipmentCoordinatesEast;
        private RepositoryItemCompuTraceTextEdit m_txtCircuitEquipmentCoordinatesNorth;
        private RepositoryItemCompuTraceTextEdit m_txtCircuitEquipmentCoordinatesElevation;
        private RepositoryItemCompuTraceTextEdit m_txtCircuitEquipmentCoordinatesUserTag;

        #endregion

        #region Ctor...

        /// <summary>
        /// Builds the controls only; the bindings hold item types and no data until the parent form
        /// loads.
        /// </summary>
        public CircuitEquipmentCoordinatesPane()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers...

        /// <summary>
        /// The circuit-change handler is subscribed only once the parent form has loaded, so Rebind
        /// never runs before the bindings exist.
        /// </summary>
        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            // The base handler runs first, before this pane subscribes and binds.
            base.ParentForm_Load(sender, e);
            ModelContext.CircuitChanged +=
                ProjectContext_CircuitChanged;
            // Rebind is also called directly, so the circuit already current at load is shown
            // without waiting for a change event.
            Rebind();
        }

        /// <summary>
        /// The event arguments are not used; the pane is always rebuilt from ModelContext.Circuit
        /// as it stands.
        /// </summary>
        private void ProjectContext_CircuitChanged(object sender, EntityChangedEventArgs e)
        {
            Rebind();
        }

        #endregion

        #region control event handlers

        private void m_bindEditableCircuitEquipmentCoordinate_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only rows the grid appends are handled here. Rows from Rebind arrive as a new
            // DataSource list and are not raised as ItemAdded.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // NewIndex points into the binding source's list at the wrapper the grid has just
                // appended.
                EditableCircuitEquipmentCoordinate newCircuitEquipmentCoordinates =
                    m_bindEditableCircuitEquipmentCoordinate[e.NewIndex] as EditableCircuitEquipmentCoordinate;
               
                // Each appended row gets a fresh random identifier.
                newCircuitEquipmentCoordinates.CircuitEquipmentCoordinatesID = Guid.NewGuid();
                if (newCircuitEquipmentCoordinates != null)
                {
                    // Cancelling the first edit of this row will remove it again from the circuit.
                    newCircuitEquipmentCoordinates.DeleteOnCancel = true;
                    // The new row is attached to the circuit that is current when it is added, not
                    // to the circuit current when it is later saved.
                    newCircuitEquipmentCoordinates.Entity.Circuit = ModelContext.Circuit;
                }
            }
        }

        /// <summary>
        /// Runs for every navigator button, but only Remove, CancelEdit and EndEdit get handling
        /// here, and only when the focused row is a wrapper.
        /// </summary>
        private void m_gridEquipmentCoordinates_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            var navigator = sender as GridControlNavigator;
            if (navigator != null)
            {
                // The grid is taken from the navigator rather than from the field, so the handler
                // acts on whichever CompuTrace grid raised the click.
                var grid = navigator.NavigatableControl as CompuTraceGridControl;
                if (grid != null && grid.FocusedView != null)
                {
                    // If no row is focused or the row is not a wrapper, the cast gives null and
                    // the click gets no extra handling.
                    EditableCircuitEquipmentCoordinate circuitEquipCoord =
                        grid.FocusedView.GetFocusedRow() as EditableCircuitEquipmentCoordinate;
                    if (circuitEquipCoord != null)
                    {
                        // Remove always drops the entity from the circuit. Cancel drops it only
                        // for rows created in this pane (DeleteOnCancel), because those were
                        // attached to the circuit when they were added and must not remain after
                        // the edit is abandoned.
                        if (e.Button.ButtonType == NavigatorButtonType.Remove ||
                            (e.Button.ButtonType == NavigatorButtonType.CancelEdit && circuitEquipCoord.DeleteOnCancel))
                        {
                            CircuitEquipmentCoordinate toRemove = circuitEquipCoord.Entity;
                            if (toRemove != null)
                            {
                                // Rows are removed from the circuit's own collection, not just
                                // from the grid list, because the grid list is a projection
                                // rebuilt on each Rebind.
                                ModelContext.Circuit.CircuitEquipmentCoordinates.Remove(toRemove);
                            }
                        }
                        else if (e.Button.ButtonType == NavigatorButtonType.EndEdit)
                        {
                            int columnCount = grid.FocusedView.VisibleColumns.Count - 1;
                            int originalIndex = grid.FocusedView.FocusedColumn.VisibleIndex;
                            // Moving focus to another column and straight back makes the grid post
                            // the value still held in the open cell editor before the row is
                            // committed. With six visible columns, columnCount is 5, so a
                            // focused index of 2 moves to 3 and then back to 2.
                            int newIndex = (originalIndex + 1) % columnCount;
                            grid.FocusedView.FocusedColumn = grid.FocusedView.VisibleColumns[newIndex];
                            grid.FocusedView.FocusedColumn = grid.FocusedView.VisibleColumns[originalIndex];
                            // Keeps the focused row selected after the focus shuffle, before it is
                            // committed.
                            grid.FocusedView.SelectRow(grid.FocusedView.FocusedRowHandle);
                            // Committing the current row here raises ValidateRow, so an invalid
                            // row stays open with its column errors shown.
                            grid.FocusedView.UpdateCurrentRow();
                            // Marks the row as modified so the commit is treated as an edit even
                            // when the focus shuffle changed no value.
                            grid.FocusedView.SetFocusedRowModified();
                        }
                    }
                }
            }
        }

        #region Validation

        /// <summary>
        /// Runs every visible column's field through the entity's registered validation rules.
        /// Columns whose field has no rule are skipped, and every failing column gets its own error
        /// rather than stopping at the first one.
        /// </summary>
        private void m_gvEquipmentCoordinates_ValidateRow(
            object sender, ValidateRowEventArgs e)
        {
            // The sender is the view that raised the event, so errors are set on that view.
            var view = (CompuTraceGridView)sender;
            // Errors left over from the previous attempt are cleared so that only the current
            // failures are shown.
            view.ClearColumnErrors();
            // Rules are checked against the wrapped entity, so they see the values the entity
            // itself holds.
            CircuitEquipmentCoordinate circuitEquipmentCoordinate 
                = ((EditableCircuitEquipmentCoordinate)e.Row).Entity;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in view.VisibleColumns)
            {
                ValidationResult validationResult = ValidationResult.Success;
                // Rules are looked up by the entity's runtime type and the column's field name, so
                // a column only gets checked if its FieldName matches a registered property.
                var validatableProperty = ValidatableProperties.GetProperty(
                    circuitEquipmentCoordinate.GetType(), gridColumn.FieldName);
                if (validatableProperty != null)
                {
                    // Each rule receives the entity, the property's current value read by field
                    // name, and the default reference data store cast to CompuTraceDataStore.
                    validationResult = validatableProperty.Validate(
                        circuitEquipmentCoordinate,
                        circuitEquipmentCoordinate.GetPropertyValue(
                            gridColumn.FieldName),
                        (CompuTraceDataStore)DataStoreFactory.DefaultReferenceDataStore);
                    if (!validationResult.IsValid)
                    {
                        view.SetColumnError(gridColumn, validationResult.ErrorMessage);
                        // Setting Valid to false keeps the row from being committed and makes the
                        // grid raise InvalidRowException next.
                        e.Valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after ValidateRow has marked a row invalid; it tests the pane's own view field
        /// rather than the sender.
        /// </summary>
        private void m_gvEquipmentCoordinates_InvalidRowException(
            object sender, InvalidRowExceptionEventArgs e)
        {
            // While a cell editor is still open, the grid's default handling is kept. Once editing
            // has ended, the focused view keeps the row open without a message, and an unfocused
            // view discards the invalid change.
            if (!m_gvEquipmentCoordinates.IsEditing)
            {
                if (m_gvEquipmentCoordinates.IsFocusedView)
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

        #endregion

        #region Functions...

        /// <summary>
        /// Rebuilds every binding from ModelContext.Circuit. It runs on load and on each circuit
        /// change, so any pending edit on the previous circuit's rows is dropped.
        /// </summary>
        protected override void Rebind()
        {
            // A null circuit takes the else branch, which leaves the pane with no rows.
            if (ModelContext.Circuit != null)
            {
                // The bound object is replaced on every call, so any binding to the previous
                // circuit is dropped.
                m_bindCircuit.DataSource = ModelContext.Circuit;

                // Wrappers are created fresh each time and sorted by heater number. The grid's
                // sort is therefore only the initial order; rows added later are appended at the
                // end.
                var equipmentCoordinates
                    = from cec in (from cec in ModelContext.Circuit.CircuitEquipmentCoordinates
                                   orderby cec.HeaterNumber
                                   select cec)
                      select new EditableCircuitEquipmentCoordinate(cec);

                // ToList is needed because BindingSource cannot add rows to a lazy query.
                m_bindEditableCircuitEquipmentCoordinate.DataSource = equipmentCoordinates.ToList();

                // Coordinate types are reloaded on every rebind and sorted by name, so the lookup
                // list reflects the reference data at the moment of the circuit change.
                m_bindCircuitEquipmentCoordinatesType.DataSource
                    = ReferenceDataStore.CircuitEquipmentCoordinatesTypes.OrderBy(cec => cec.EquipmentCoordinatesTypeName).ToList();

                // Enabled and ReadOnly are set in both branches, so the pane's state always
                // matches whether a circuit is present.
                Enabled = true;
                m_gvEquipmentCoordinates.ReadOnly = false;
            }
            else
            {
                // With no circuit, each binding is given only its item type. The grid keeps its
                // columns but shows no rows, and the pane is disabled and made read-only.
                m_bindCircuit.DataSource = typeof(Circuit);
                // Giving the wrapper binding a type rather than a list keeps the grid's columns
                // while the list is empty.
                m_bindEditableCircuitEquipmentCoordinate.DataSource
                    = typeof(EditableCircuitEquipmentCoordinate);
                m_bindCircuitEquipmentCoordinatesType.DataSource = typeof(CircuitEquipmentCoordinatesType);

                Enabled = false;
                m_gvEquipmentCoordinates.ReadOnly = true;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The container releases the binding sources, and the base call handles the rest of the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout, the grid, its one view, seven columns and their editors, and the
        /// three binding sources. It also wires ListChanged, the navigator's ButtonClick,
        /// ValidateRow and InvalidRowException to the handlers above. All of this runs between
        /// BeginInit and EndInit so the settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitEquipmentCoordinatesPane));
            this.m_lcCircuitEquipmentCoordinates = new DevExpress.XtraLayout.LayoutControl();
            this.m_gridEquipmentCoordinates = new CompuTraceGridControl();
            this.m_bindEditableCircuitEquipmentCoordinate = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvEquipmentCoordinates = new CompuTraceGridView();
            this.colCircuitEquipmentCoordinatesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_lueCircuitEquipmentCoordinateType = new RepositoryItemCompuTraceLookUpEdit();
            this.m_bindCircuitEquipmentCoordinatesType = new System.Windows.Forms.BindingSource(this.components);
            this.colCircuitEquipmentCoordinatesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaterNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitEquipmentCoordinatesHeaterNumber = new RepositoryItemCompuTraceTextEdit();
            this.colEast = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitEquipmentCoordinatesEast = new RepositoryItemCompuTraceTextEdit();
            this.colNorth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitEquipmentCoordinatesNorth = new RepositoryItemCompuTraceTextEdit();
            this.colElevation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitEquipmentCoordinatesElevation = new RepositoryItemCompuTraceTextEdit();
            this.colUserTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtCircuitEquipmentCoordinatesUserTag = new RepositoryItemCompuTraceTextEdit();
            this.m_lcgCircuitEquipmentCoordinates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciEquipmentCoordinatesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_bindCircuit = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitEquipmentCoordinates)).BeginInit();
            this.m_lcCircuitEquipmentCoordinates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridEquipmentCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableCircuitEquipmentCoordinate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvEquipmentCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitEquipmentCoordinateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitEquipmentCoordinatesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesHeaterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesEast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesNorth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesUserTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitEquipmentCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEquipmentCoordinatesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcCircuitEquipmentCoordinates
            // 
            this.m_lcCircuitEquipmentCoordinates.AllowCustomization = false;
            this.m_lcCircuitEquipmentCoordinates.Controls.Add(this.m_gridEquipmentCoordinates);
            resources.ApplyResources(this.m_lcCircuitEquipmentCoordinates, "m_lcCircuitEquipmentCoordinates");
            this.m_lcCircuitEquipmentCoordinates.Name = "m_lcCircuitEquipmentCoordinates";
            this.m_lcCircuitEquipmentCoordinates.Root = this.m_lcgCircuitEquipmentCoordinates;
            // 
            // m_gridEquipmentCoordinates
            // 
            this.m_gridEquipmentCoordinates.DataSource = this.m_bindEditableCircuitEquipmentCoordinate;
            this.m_gridEquipmentCoordinates.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.m_gridEquipmentCoordinates_EmbeddedNavigator_ButtonClick);
            this.m_gridEquipmentCoordinates.FocusedView = this.m_gvEquipmentCoordinates;
            resources.ApplyResources(this.m_gridEquipmentCoordinates, "m_gridEquipmentCoordinates");
            this.m_gridEquipmentCoordinates.MainView = this.m_gvEquipmentCoordinates;
            this.m_gridEquipmentCoordinates.Name = "m_gridEquipmentCoordinates";
            this.m_gridEquipmentCoordinates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.m_lueCircuitEquipmentCoordinateType,
                this.m_txtCircuitEquipmentCoordinatesHeaterNumber,
                this.m_txtCircuitEquipmentCoordinatesEast,
                this.m_txtCircuitEquipmentCoordinatesNorth,
                this.m_txtCircuitEquipmentCoordinatesElevation,
                this.m_txtCircuitEquipmentCoordinatesUserTag});
            this.m_gridEquipmentCoordinates.ShowOnlyPredefinedDetails = true;
            this.m_gridEquipmentCoordinates.UseEmbeddedNavigator = true;
            this.m_gridEquipmentCoordinates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.m_gvEquipmentCoordinates});
            // 
            // m_bindEditableCircuitEquipmentCoordinate
            // 
            this.m_bindEditableCircuitEquipmentCoordinate.AllowNew = true;
            this.m_bindEditableCircuitEquipmentCoordinate.DataSource = typeof(EditableCircuitEquipmentCoordinate);
            this.m_bindEditableCircuitEquipmentCoordinate.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.m_bindEditableCircuitEquipmentCoordinate_ListChanged);
            // 
            // m_gvEquipmentCoordinates
            // 
            this.m_gvEquipmentCoordinates.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvEquipmentCoordinates.Appearance.EvenRow.BackColor")));
            this.m_gvEquipmentCoordinates.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvEquipmentCoordinates.Appearance.GroupRow.BackColor")));
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("m_gvEquipmentCoordinates.Appearance.GroupRow.Font")));
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_gvEquipmentCoordinates.Appearance.GroupRow.ForeColor")));
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.Options.UseBackColor = true;
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.Options.UseFont = true;
            this.m_gvEquipmentCoordinates.Appearance.GroupRow.Options.UseForeColor = true;
            this.m_gvEquipmentCoordinates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCircuitEquipmentCoordinatesID,
                this.colCircuitEquipmentCoordinatesType,
                this.colHeaterNumber,
                this.colEast,
                this.colNorth,
                this.colElevation,
                this.colUserTag});
            this.m_gvEquipmentCoordinates.CompuTraceEntityType = DataObjectUtilities.CompuTraceTableTypes.CircuitEquipmentCoordinate;
            this.m_gvEquipmentCoordinates.GridControl = this.m_gridEquipmentCoordinates;
            this.m_gvEquipmentCoordinates.Name = "m_gvEquipmentCoordinates";
            this.m_gvEquipmentCoordinates.OptionsCustomization.AllowColumnMoving = false;
            this.m_gvEquipmentCoordinates.OptionsCustomization.AllowFilter = false;
            this.m_gvEquipmentCoordinates.OptionsCustomization.AllowGroup = false;
            this.m_gvEquipmentCoordinates.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvEquipmentCoordinates.OptionsMenu.EnableColumnMenu = false;
            this.m_gvEquipmentCoordinates.OptionsMenu.EnableFooterMenu = false;
            this.m_gvEquipmentCoordinates.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_gvEquipmentCoordinates.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.m_gvEquipmentCoordinates.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_gvEquipmentCoordinates.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.m_gvEquipmentCoordinates.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvEquipmentCoordinates.OptionsView.ShowGroupPanel = false;
            this.m_gvEquipmentCoordinates.ReadOnly = false;
            this.m_gvEquipmentCoordinates.InvalidRowException += new InvalidRowExceptionEventHandler(this.m_gvEquipmentCoordinates_InvalidRowException);
            this.m_gvEquipmentCoordinates.ValidateRow += new ValidateRowEventHandler(this.m_gvEquipmentCoordinates_ValidateRow);
            // 
            // colCircuitEquipmentCoordinatesID
            // 
            this.colCircuitEquipmentCoordinatesID.ColumnEdit = this.m_lueCircuitEquipmentCoordinateType;
            this.colCircuitEquipmentCoordinatesID.FieldName = "CircuitEquipmentCoordinatesID";
            this.colCircuitEquipmentCoordinatesID.Name = "colCircuitEquipmentCoordinatesID";
            // 
            // m_lueCircuitEquipmentCoordinateType
            // 
            resources.ApplyResources(this.m_lueCircuitEquipmentCoordinateType, "m_lueCircuitEquipmentCoordinateType");
            this.m_lueCircuitEquipmentCoordinateType.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("m_lueCircuitEquipmentCoordinateType.Buttons"))))});
            this.m_lueCircuitEquipmentCoordinateType.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo(
                    resources.GetString("m_lueCircuitEquipmentCoordinateType.Columns"),
                    resources.GetString("m_lueCircuitEquipmentCoordinateType.Columns1"),
                    ((int)(resources.GetObject("m_lueCircuitEquipmentCoordinateType.Columns2"))),
                    ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircuitEquipmentCoordinateType.Columns3"))),
                    resources.GetString("m_lueCircuitEquipmentCoordinateType.Columns4"),
                    ((bool)(resources.GetObject("m_lueCircuitEquipmentCoordinateType.Columns5"))),
                    ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircuitEquipmentCoordinateType.Columns6"))))});
            this.m_lueCircuitEquipmentCoordinateType.DataSource = this.m_bindCircuitEquipmentCoordinatesType;
            this.m_lueCircuitEquipmentCoordinateType.DisplayMember = "EquipmentCoordinatesTypeName";
            this.m_lueCircuitEquipmentCoordinateType.Name = "m_lueCircuitEquipmentCoordinateType";
            // 
            // m_bindCircuitEquipmentCoordinatesType
            // 
            this.m_bindCircuitEquipmentCoordinatesType.AllowNew = false;
            this.m_bindCircuitEquipmentCoordinatesType.DataSource = typeof(CircuitEquipmentCoordinatesType);
            // 
            // colCircuitEquipmentCoordinatesType
            // 
            resources.ApplyResources(this.colCircuitEquipmentCoordinatesType, "colCircuitEquipmentCoordinatesType");
            this.colCircuitEquipmentCoordinatesType.ColumnEdit = this.m_lueCircuitEquipmentCoordinateType;
            this.colCircuitEquipmentCoordinatesType.FieldName = "CircuitEquipmentCoordinatesType";
            this.colCircuitEquipmentCoordinatesType.Name = "colCircuitEquipmentCoordinatesType";
            this.colCircuitEquipmentCoordinatesType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colHeaterNumber
            // 
            resources.ApplyResources(this.colHeaterNumber, "colHeaterNumber");
            this.colHeaterNumber.ColumnEdit = this.m_txtCircuitEquipmentCoordinatesHeaterNumber;
            this.colHeaterNumber.FieldName = "HeaterNumber";
            this.colHeaterNumber.Name = "colHeaterNumber";
            // 
            // m_txtCircuitEquipmentCoordinatesHeaterNumber
            // 
            resources.ApplyResources(this.m_txtCircuitEquipmentCoordinatesHeaterNumber, "m_txtCircuitEquipmentCoordinatesHeaterNumber");
            this.m_txtCircuitEquipmentCoordinatesHeaterNumber.MaxLength = 50;
            this.m_txtCircuitEquipmentCoordinatesHeaterNumber.Name = "m_txtCircuitEquipmentCoordinatesHeaterNumber";
            // 
            // colEast
            // 
            resources.ApplyResources(this.colEast, "colEast");
            this.colEast.ColumnEdit = this.m_txtCircuitEquipmentCoordinatesEast;
            this.colEast.FieldName = "East";
            this.colEast.Name = "colEast";
            // 
            // m_txtCircuitEquipmentCoordinatesEast
            // 
            resources.ApplyResources(this.m_txtCircuitEquipmentCoordinatesEast, "m_txtCircuitEquipmentCoordinatesEast");
            this.m_txtCircuitEquipmentCoordinatesEast.MaxLength = 50;
            this.m_txtCircuitEquipmentCoordinatesEast.Name = "m_txtCircuitEquipmentCoordinatesEast";
            // 
            // colNorth
            // 
            resources.ApplyResources(this.colNorth, "colNorth");
            this.colNorth.ColumnEdit = this.m_txtCircuitEquipmentCoordinatesNorth;
            this.colNorth.FieldName = "North";
            this.colNorth.Name = "colNorth";
            // 
            // m_txtCircuitEquipmentCoordinatesNorth
            // 
            resources.ApplyResources(this.m_txtCircuitEquipmentCoordinatesNorth, "m_txtCircuitEquipmentCoordinatesNorth");
            this.m_txtCircuitEquipmentCoordinatesNorth.MaxLength = 50;
            this.m_txtCircuitEquipmentCoordinatesNorth.Name = "m_txtCircuitEquipmentCoordinatesNorth";
            // 
            // colElevation
            // 
            resources.ApplyResources(this.colElevation, "colElevation");
            this.colElevation.ColumnEdit = this.m_txtCircuitEquipmentCoordinatesElevation;
            this.colElevation.FieldName = "Elevation";
            this.colElevation.Name = "colElevation";
            // 
            // m_txtCircuitEquipmentCoordinatesElevation
            // 
            resources.ApplyResources(this.m_txtCircuitEquipmentCoordinatesElevation, "m_txtCircuitEquipmentCoordinatesElevation");
            this.m_txtCircuitEquipmentCoordinatesElevation.MaxLength = 50;
            this.m_txtCircuitEquipmentCoordinatesElevation.Name = "m_txtCircuitEquipmentCoordinatesElevation";
            // 
            // colUserTag
            // 
            resources.ApplyResources(this.colUserTag, "colUserTag");
            this.colUserTag.ColumnEdit = this.m_txtCircuitEquipmentCoordinatesUserTag;
            this.colUserTag.FieldName = "UserTag";
            this.colUserTag.Name = "colUserTag";
            // 
            // m_txtCircuitEquipmentCoordinatesUserTag
            // 
            resources.ApplyResources(this.m_txtCircuitEquipmentCoordinatesUserTag, "m_txtCircuitEquipmentCoordinatesUserTag");
            this.m_txtCircuitEquipmentCoordinatesUserTag.MaxLength = 50;
            this.m_txtCircuitEquipmentCoordinatesUserTag.Name = "m_txtCircuitEquipmentCoordinatesUserTag";
            // 
            // m_lcgCircuitEquipmentCoordinates
            // 
            resources.ApplyResources(this.m_lcgCircuitEquipmentCoordinates, "m_lcgCircuitEquipmentCoordinates");
            this.m_lcgCircuitEquipmentCoordinates.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgCircuitEquipmentCoordinates.GroupBordersVisible = false;
            this.m_lcgCircuitEquipmentCoordinates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.m_lciEquipmentCoordinatesGrid});
            this.m_lcgCircuitEquipmentCoordinates.Location = new System.Drawing.Point(0, 0);
            this.m_lcgCircuitEquipmentCoordinates.Name = "m_lcgCircuitEquipmentCoordinates";
            this.m_lcgCircuitEquipmentCoordinates.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgCircuitEquipmentCoordinates.Size = new System.Drawing.Size(590, 380);
            this.m_lcgCircuitEquipmentCoordinates.TextVisible = false;
            // 
            // m_lciEquipmentCoordinatesGrid
            // 
            this.m_lciEquipmentCoordinatesGrid.Control = this.m_gridEquipmentCoordinates;
            resources.ApplyResources(this.m_lciEquipmentCoordinatesGrid, "m_lciEquipmentCoordinatesGrid");
            this.m_lciEquipmentCoordinatesGrid.Location = new System.Drawing.Point(0, 0);
            this.m_lciEquipmentCoordinatesGrid.Name = "m_lciEquipmentCoordinatesGrid";
            this.m_lciEquipmentCoordinatesGrid.Size = new System.Drawing.Size(590, 380);
            this.m_lciEquipmentCoordinatesGrid.TextLocation = DevExpress.Utils.Locations.Right;
            this.m_lciEquipmentCoordinatesGrid.TextSize = new System.Drawing.Size(144, 13);
            this.m_lciEquipmentCoordinatesGrid.TextToControlDistance = 5;
            // 
            // m_bindCircuit
            // 
            this.m_bindCircuit.DataSource = typeof(Circuit);
            // 
            // CircuitEquipmentCoordinatesPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcCircuitEquipmentCoordinates);
            this.Name = "CircuitEquipmentCoordinatesPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitEquipmentCoordinates)).EndInit();
            this.m_lcCircuitEquipmentCoordinates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridEquipmentCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableCircuitEquipmentCoordinate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvEquipmentCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitEquipmentCoordinateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitEquipmentCoordinatesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesHeaterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesEast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesNorth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesElevation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitEquipmentCoordinatesUserTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitEquipmentCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEquipmentCoordinatesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
