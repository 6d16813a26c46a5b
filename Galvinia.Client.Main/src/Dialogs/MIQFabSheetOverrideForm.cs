/*
 * Presents a grid where the user edits a circuit's MIQ override segments. It seeds one override
 * per design heater when the circuit has none. The constructor fills the combo box editors, then
 * assigns Circuit; the setter seeds the list and calls RefreshDataSource, which binds the grid to
 * the circuit's own override list and rebuilds the style choices. Grid row removals and new rows
 * change that list directly. Closing runs FormClosing: non-empty overrides must pass
 * ValidateOverrides or the dialog stays open, and otherwise the bill of materials is regenerated
 * through the heat-trace context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.Dialogs
{
    public class MIQFabSheetOverrideForm : CompuTraceForm
    {
        /// <summary>
        /// Backing field for Circuit. The grid is bound to this circuit's MIQCircuitOverrides list,
        /// so grid edits change the circuit's own override objects.
        /// </summary>
        private Circuit _circuit;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOverride;
        private System.Windows.Forms.Button btnReset;
        private CompuTraceGridControl ctgcOverrideMIQHeaterSegments;
        private CompuTraceGridView compuTraceGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource bsMIQFabSheetOverride;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.BindingSource bsMIQHeaterList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gcClLength;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuickConnectLength;
        private DevExpress.XtraGrid.Columns.GridColumn gcQcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClGauge;
        private DevExpress.XtraGrid.Columns.GridColumn gcTagNumbers;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbColdLeadLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbQuickDisconnect;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbColdLeadSize;
        private System.Windows.Forms.Label lblExpectedTotalLength;
        private System.Windows.Forms.TextBox tbTotalLength;

        /// <summary>
        /// The circuit must not be null, because the Circuit setter reads value.MIQCircuitOverrides
        /// at once. HeatTraceContext is read only in FormClosing, so assigning it after Circuit is
        /// enough.
        /// </summary>
        public MIQFabSheetOverrideForm(IHeatTraceContext heatTrace, Circuit circuit) : base(heatTrace)
        {
            InitializeComponent();
            // The combo boxes are filled before the circuit is assigned, so seeded values are
            // already among their items.
            ricbColdLeadLength.Items.AddRange(ReferenceDataStore.MIQColdLeadLengths.ToArray());
            ricbColdLeadSize.Items.AddRange(ReferenceDataStore.MIQColdLeadSizes.ToArray());
            ricbQuickDisconnect.Items.AddRange(ReferenceDataStore.MIQQuickDisconnects.ToArray());

            // Giving the binding sources an element type lets the grid columns bind by field name
            // before RefreshDataSource supplies the real list.
            bsMIQFabSheetOverride.DataSource = typeof (IEnumerable<MIQCircuitOverride>);
            bsMIQHeaterList.DataSource = typeof (IEnumerable<DesignMIQHeater>);
            Circuit = circuit;
            HeatTraceContext = heatTrace;
        }

        /// <summary>
        /// Looks up the reference entry with the same length and unit system, so the stored value
        /// is one of the combo box items. If nothing matches, the first reference length is used.
        /// First() throws when the reference list is empty.
        /// </summary>
        private MIQColdLeadLength GetAttachedColdLeadLength(MIQColdLeadLength unattachedColdLeadLength)
        {
            // Example: a specification length of 10 with IsMetric true is replaced by the
            // reference entry that has Length 10 and IsMetric true. If no entry has that length
            // and unit system, the first reference entry is stored silently in its place.
            return ReferenceDataStore.MIQColdLeadLengths.FirstOrDefault(length => length.Length == unattachedColdLeadLength.Length && length.IsMetric == unattachedColdLeadLength.IsMetric) ?? ReferenceDataStore.MIQColdLeadLengths.First();
        }

        private IHeatTraceContext HeatTraceContext { get; set; }

        /// <summary>
        /// The setter is public, so it can be called again after construction. Each assignment
        /// seeds the overrides if the list is empty and then rebinds the grid.
        /// </summary>
        public Circuit Circuit
        {
            get { return _circuit; }
            // Seeding walks
            // heater.DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification for
            // every design heater. If any link in that chain is null, the setter throws before the
            // circuit is stored.
            set
            {
                // Overrides are seeded from the design heaters only when the circuit has none, so
                // edits saved earlier are kept. An emptied list is reseeded the next time a
                // circuit is assigned.
                if (!value.MIQCircuitOverrides.Any())
                {
                    // Each seeded row takes its cold lead, size and quick disconnect from the
                    // heater set's connection specification. The cold lead length is mapped to the
                    // matching reference entry before it is stored.
                    value.MIQCircuitOverrides.AddRange(
                        value.DesignMIQHeaters.Select(
                            heater =>
                                new MIQCircuitOverride()
                                {
                                    MIQCircuitOverrideID = Guid.NewGuid(),
                                    SegmentLength = heater.Length,
                                    ColdLeadStyle = heater.MIQColdLeadStyle,
                                    MIQColdLeadLength =
                                        GetAttachedColdLeadLength(heater.DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification.MIQColdLeadLength),
                                    MIQColdLeadSize =
                                        heater.DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification.MIQColdLeadSize,
                                    MIQQuickDisconnect =
                                        heater.DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification.MIQQuickDisconnect,
                                    TagNumber = heater.TagNumber,
                                    MIQQuickDisconnectLength =
                                        heater.DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification.MIQQuickDisconnect.QuickDisconnectType.Length,
                                    Circuit = value
                                }));
                }
                // The field is set before RefreshDataSource because the refresh reads Circuit.
                _circuit = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// Returns true only when the sum of the override segment lengths matches the design total
        /// and every row is complete. Example: heaters of 10 and 5 give a total of 15, and
        /// overrides of 7 and 7 give 14, so the check returns false whatever the rows contain.
        /// </summary>
        private bool ValidateOverrides()
        {
            var totalLength = Circuit.DesignMIQHeaters.Sum(heater => heater.Length);
            var totalOverride = Circuit.MIQCircuitOverrides.Sum(heater => heater.SegmentLength);

            // Lengths are summed as floating-point values, so an exact equality test could fail on
            // rounding. A gap under 0.0001 counts as matching; for example, design 12.5 and
            // overrides 6.25 + 6.25 pass.
            if (Math.Abs(totalLength - totalOverride) < 0.0001)
            {
                // Once the totals match, every override must still have a style, cold lead length,
                // cold lead size and quick disconnect. A single incomplete row fails the whole
                // check.
                return Circuit.MIQCircuitOverrides.All(
                    heater => heater.ColdLeadStyle != null && heater.MIQColdLeadLength != null
                              && heater.MIQColdLeadSize != null && heater.MIQQuickDisconnect != null);
            }

            return false;
        }

        private void MIQFabSheetOverrideForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only removes the item from the circuit's list. The caller rebinds the grid afterwards so
        /// the row disappears.
        /// </summary>
        private void RemoveOverride(MIQCircuitOverride item)
        {
            Circuit.MIQCircuitOverrides.Remove(item);
        }

        /// <summary>
        /// Removes the overrides, so the fab sheets show the design's heaters again, and closes
        /// the dialog: DialogResult is set after the reset because Mono runs FormClosing as soon as
        /// it is set.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            Circuit.ResetMIQOverrides();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Buttons other than Remove fall through with e.Handled left false, so the grid runs its
        /// default action; an Append, for example, leads to InitNewRow. Setting e.Handled to true
        /// stops the grid from running its own delete after the item has already been removed here.
        /// </summary>
        private void ctgcOverrideMIQHeaterSegments_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            var contextNavigator = sender as DevExpress.XtraGrid.GridControlNavigator;
            if (contextNavigator != null)
            {
                var gridControl = contextNavigator.NavigatableControl as DevExpress.XtraGrid.GridControl;
                if (gridControl != null)
                    if (gridControl.FocusedView != null)
                    {
                        var currentRow = (gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRow() as MIQCircuitOverride;

                        // Only the navigator's Remove button acts here, and only when the focused
                        // row is an override. The data source is rebound afterwards so the grid
                        // shows the change.
                        if (currentRow != null && e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
                        {
                            RemoveOverride(currentRow);
                            RefreshDataSource();
                            e.Handled = true;
                        }
                    }
            }
        }

        /// <summary>
        /// Single-conductor cable families offer only the Integral style. Every other family offers
        /// Field and Pop.
        /// </summary>
        private IEnumerable<string> GetColdLeadStyles()
        {
            // Example: a cable family with 1 conductor offers only "Integral". A family with 2 or
            // more conductors offers "Field" and "Pop".
            if (Circuit.FirstConnection.CableFamily.NumberOfConductors == 1)
            {
                yield return e_MIQColdLeadStyle.Integral.ToString();
            }
            else
            {
                yield return e_MIQColdLeadStyle.Field.ToString();
                yield return e_MIQColdLeadStyle.Pop.ToString();
            }
        }

        /// <summary>
        /// Called from the Circuit setter and after a navigator removal. The total shown is the
        /// design heater total, not the override total; heaters of 10 and 5 display "15".
        /// </summary>
        private void RefreshDataSource()
        {
            // Shows the design total that the override segment lengths must add up to.
            tbTotalLength.Text = Circuit.DesignMIQHeaters.Sum(heater => heater.Length).ToString();
            // The same list is assigned again on each refresh, so the grid rereads it and shows
            // removed rows as gone.
            bsMIQFabSheetOverride.DataSource = Circuit.MIQCircuitOverrides;
            // The style list depends on the circuit's cable family, so it is cleared and rebuilt
            // on every refresh.
            repositoryItemComboBox1.Items.Clear();
            repositoryItemComboBox1.Items.AddRange(GetColdLeadStyles().ToArray());
        }

        /// <summary>
        /// Rows added through the grid need their own ID and a link to this circuit. Without the
        /// link they are not tied to the circuit being edited.
        /// </summary>
        private void compuTraceGridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The row returned here is the new object the grid created through the binding source.
            // The null check skips rows of any other type.
            var miqHeater = compuTraceGridView1.GetRow(e.RowHandle) as MIQCircuitOverride;
            if (miqHeater != null)
            {
                miqHeater.MIQCircuitOverrideID = Guid.NewGuid();
                miqHeater.Circuit = Circuit;
            }
        }

        /// <summary>
        /// Closing the dialog by any route (the Override button is its OK button) checks the
        /// overrides, unless Reset removed them, and the bill of materials is regenerated only when
        /// they pass. e.Cancel keeps the dialog open while the overrides are invalid.
        /// </summary>
        private void MIQFabSheetOverrideForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty override list skips validation entirely and goes straight to regenerating
            // the bill of materials.
            if (Circuit.MIQCircuitOverrides.Any() && !ValidateOverrides())
            {
                DialogResult = DialogResult.None;
                Messages.Show(Messages.MIQOverrideLengthMustMatch);
                e.Cancel = true;
            }
            else
            {
                // Runs on every close that passes the check, whatever the DialogResult. That
                // includes the Reset button and the window's close box, not only the Override
                // button.
                HeatTraceContext.GenerateBillOfMaterialOnComponentRefresh
                    (HeatTraceContext.ReferenceDataStore, HeatTraceContext.ProjectDataStore, Circuit, HeatTraceContext.CurrentUser);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with seven columns bound by FieldName strings to MIQCircuitOverride
        /// properties. Renaming those properties breaks the binding without a compile error. The
        /// style, cold lead length, quick disconnect and cold lead size columns edit through combo
        /// boxes whose items are filled in the constructor and in RefreshDataSource. btnOverride
        /// carries DialogResult.OK, so clicking it closes the dialog and triggers FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MIQFabSheetOverrideForm));
            btnOverride = new System.Windows.Forms.Button();
            btnReset = new System.Windows.Forms.Button();
            ctgcOverrideMIQHeaterSegments = new CompuTraceGridControl();
            bsMIQFabSheetOverride = new System.Windows.Forms.BindingSource();
            compuTraceGridView1 = new CompuTraceGridView();
            gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gcLength = new DevExpress.XtraGrid.Columns.GridColumn();
            gcClLength = new DevExpress.XtraGrid.Columns.GridColumn();
            ricbColdLeadLength = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gcQuickConnectLength = new DevExpress.XtraGrid.Columns.GridColumn();
            gcQcType = new DevExpress.XtraGrid.Columns.GridColumn();
            ricbQuickDisconnect = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gcClGauge = new DevExpress.XtraGrid.Columns.GridColumn();
            ricbColdLeadSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gcTagNumbers = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            bsMIQHeaterList = new System.Windows.Forms.BindingSource();
            lblExpectedTotalLength = new System.Windows.Forms.Label();
            tbTotalLength = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)ctgcOverrideMIQHeaterSegments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsMIQFabSheetOverride).BeginInit();
            ((System.ComponentModel.ISupportInitialize)compuTraceGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ricbColdLeadLength).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ricbQuickDisconnect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ricbColdLeadSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsMIQHeaterList).BeginInit();
            SuspendLayout();
            // 
            // btnOverride
            // 
            resources.ApplyResources(btnOverride, "btnOverride");
            btnOverride.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOverride.Name = "btnOverride";
            btnOverride.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            resources.ApplyResources(btnReset, "btnReset");
            btnReset.Name = "btnReset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += new System.EventHandler(btnReset_Click);
            // 
            // ctgcOverrideMIQHeaterSegments
            // 
            resources.ApplyResources(ctgcOverrideMIQHeaterSegments, "ctgcOverrideMIQHeaterSegments");
            ctgcOverrideMIQHeaterSegments.DataSource = bsMIQFabSheetOverride;
            ctgcOverrideMIQHeaterSegments.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("ctgcOverrideMIQHeaterSegments.EmbeddedNavigator.Margin");
            ctgcOverrideMIQHeaterSegments.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(ctgcOverrideMIQHeaterSegments_EmbeddedNavigator_ButtonClick);
            ctgcOverrideMIQHeaterSegments.FocusedView = compuTraceGridView1;
            ctgcOverrideMIQHeaterSegments.MainView = compuTraceGridView1;
            ctgcOverrideMIQHeaterSegments.Name = "ctgcOverrideMIQHeaterSegments";
            ctgcOverrideMIQHeaterSegments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemLookUpEdit1,
                repositoryItemComboBox1,
                repositoryItemComboBox2,
                ricbColdLeadLength,
                ricbQuickDisconnect,
                ricbColdLeadSize});
            ctgcOverrideMIQHeaterSegments.ShowOnlyPredefinedDetails = true;
            ctgcOverrideMIQHeaterSegments.UseEmbeddedNavigator = true;
            ctgcOverrideMIQHeaterSegments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                compuTraceGridView1});
            // 
            // compuTraceGridView1
            // 
            compuTraceGridView1.Appearance.EvenRow.BackColor = (System.Drawing.Color)resources.GetObject("compuTraceGridView1.Appearance.EvenRow.BackColor");
            compuTraceGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            compuTraceGridView1.Appearance.GroupRow.BackColor = (System.Drawing.Color)resources.GetObject("compuTraceGridView1.Appearance.GroupRow.BackColor");
            compuTraceGridView1.Appearance.GroupRow.Font = (System.Drawing.Font)resources.GetObject("compuTraceGridView1.Appearance.GroupRow.Font");
            compuTraceGridView1.Appearance.GroupRow.ForeColor = (System.Drawing.Color)resources.GetObject("compuTraceGridView1.Appearance.GroupRow.ForeColor");
            compuTraceGridView1.Appearance.GroupRow.Options.UseBackColor = true;
            compuTraceGridView1.Appearance.GroupRow.Options.UseFont = true;
            compuTraceGridView1.Appearance.GroupRow.Options.UseForeColor = true;
            compuTraceGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            compuTraceGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            compuTraceGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gcType,
                gcLength,
                gcClLength,
                gcQuickConnectLength,
                gcQcType,
                gcClGauge,
                gcTagNumbers});
            compuTraceGridView1.CompuTraceEntityType = DataObjectUtilities.CompuTraceTableTypes.MIQCircuitOverride;
            compuTraceGridView1.GridControl = ctgcOverrideMIQHeaterSegments;
            compuTraceGridView1.Name = "compuTraceGridView1";
            compuTraceGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            compuTraceGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            compuTraceGridView1.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            compuTraceGridView1.OptionsCustomization.AllowColumnMoving = false;
            compuTraceGridView1.OptionsCustomization.AllowFilter = false;
            compuTraceGridView1.OptionsCustomization.AllowGroup = false;
            compuTraceGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            compuTraceGridView1.OptionsMenu.EnableColumnMenu = false;
            compuTraceGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            compuTraceGridView1.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            compuTraceGridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            compuTraceGridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            compuTraceGridView1.OptionsView.EnableAppearanceEvenRow = true;
            compuTraceGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            compuTraceGridView1.OptionsView.ShowGroupPanel = false;
            compuTraceGridView1.ReadOnly = false;
            compuTraceGridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(compuTraceGridView1_InitNewRow);
            // 
            // gcType
            // 
            resources.ApplyResources(gcType, "gcType");
            gcType.ColumnEdit = repositoryItemComboBox1;
            gcType.FieldName = "ColdLeadStyle";
            gcType.Name = "gcType";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(repositoryItemComboBox1, "repositoryItemComboBox1");
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBox1.Buttons"))});
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gcLength
            // 
            resources.ApplyResources(gcLength, "gcLength");
            gcLength.FieldName = "SegmentLength";
            gcLength.Name = "gcLength";
            // 
            // gcClLength
            // 
            resources.ApplyResources(gcClLength, "gcClLength");
            gcClLength.ColumnEdit = ricbColdLeadLength;
            gcClLength.FieldName = "MIQColdLeadLength";
            gcClLength.Name = "gcClLength";
            // 
            // ricbColdLeadLength
            // 
            resources.ApplyResources(ricbColdLeadLength, "ricbColdLeadLength");
            ricbColdLeadLength.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ricbColdLeadLength.Buttons"))});
            ricbColdLeadLength.Name = "ricbColdLeadLength";
            // 
            // gcQuickConnectLength
            // 
            resources.ApplyResources(gcQuickConnectLength, "gcQuickConnectLength");
            gcQuickConnectLength.FieldName = "MIQQuickDisconnectLength";
            gcQuickConnectLength.Name = "gcQuickConnectLength";
            // 
            // gcQcType
            // 
            resources.ApplyResources(gcQcType, "gcQcType");
            gcQcType.ColumnEdit = ricbQuickDisconnect;
            gcQcType.FieldName = "MIQQuickDisconnect";
            gcQcType.Name = "gcQcType";
            // 
            // ricbQuickDisconnect
            // 
            resources.ApplyResources(ricbQuickDisconnect, "ricbQuickDisconnect");
            ricbQuickDisconnect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ricbQuickDisconnect.Buttons"))});
            ricbQuickDisconnect.Name = "ricbQuickDisconnect";
            // 
            // gcClGauge
            // 
            resources.ApplyResources(gcClGauge, "gcClGauge");
            gcClGauge.ColumnEdit = ricbColdLeadSize;
            gcClGauge.FieldName = "MIQColdLeadSize";
            gcClGauge.Name = "gcClGauge";
            // 
            // ricbColdLeadSize
            // 
            resources.ApplyResources(ricbColdLeadSize, "ricbColdLeadSize");
            ricbColdLeadSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ricbColdLeadSize.Buttons"))});
            ricbColdLeadSize.Name = "ricbColdLeadSize";
            // 
            // gcTagNumbers
            // 
            resources.ApplyResources(gcTagNumbers, "gcTagNumbers");
            gcTagNumbers.FieldName = "TagNumber";
            gcTagNumbers.Name = "gcTagNumbers";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemLookUpEdit1.Buttons"))});
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(repositoryItemComboBox2, "repositoryItemComboBox2");
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemComboBox2.Buttons"))});
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // bsMIQHeaterList
            // 
            bsMIQHeaterList.AllowNew = false;
            // 
            // lblExpectedTotalLength
            // 
            resources.ApplyResources(lblExpectedTotalLength, "lblExpectedTotalLength");
            lblExpectedTotalLength.Name = "lblExpectedTotalLength";
            // 
            // tbTotalLength
            // 
            resources.ApplyResources(tbTotalLength, "tbTotalLength");
            tbTotalLength.Name = "tbTotalLength";
            // 
            // MIQFabSheetOverrideForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tbTotalLength);
            Controls.Add(lblExpectedTotalLength);
            Controls.Add(ctgcOverrideMIQHeaterSegments);
            Controls.Add(btnReset);
            Controls.Add(btnOverride);
            Name = "MIQFabSheetOverrideForm";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MIQFabSheetOverrideForm_FormClosing);
            Load += new System.EventHandler(MIQFabSheetOverrideForm_Load);
            ((System.ComponentModel.ISupportInitialize)ctgcOverrideMIQHeaterSegments).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsMIQFabSheetOverride).EndInit();
            ((System.ComponentModel.ISupportInitialize)compuTraceGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ricbColdLeadLength).EndInit();
            ((System.ComponentModel.ISupportInitialize)ricbQuickDisconnect).EndInit();
            ((System.ComponentModel.ISupportInitialize)ricbColdLeadSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsMIQHeaterList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
