/*
 * Shows the read-only design results for the segment and circuit currently held by the model
 * context. InitializeComponent ties every editor to one of three binding sources: the project's
 * Unit object, which sets each editor's unit system, the segment's DesignSegment, or the circuit's
 * DesignCircuit. Once the parent form loads, segment, circuit and design-status events each call
 * Rebind. Rebind points those sources at the current objects, or at bare types to blank the
 * editors, fills the heat sink quantity labels, reloads unit specifications and toggles the
 * time-to-temperature row. Nothing here writes back to the model; every value editor is set
 * ReadOnly.
 */
namespace Galvinia.Client.Main.SegmentPanelControls
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Galvinia.Client.Main.CustomControls;
    using Galvinia.Client.Model;
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.BizLib.EntityProperties;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
    using Galvinia.Common.DomainObjects.DataHelpers;

    /// <summary>
    /// this part of the segment panel control deals with design results items
    /// </summary>
    public class SegmentDesignResultsPane : DomainHeatTraceUserControl
    {
        #region Designer Members

        /// <summary>
        /// Owns the three binding sources, which are created with this container, so Dispose
        /// releases them along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A four-column grid: pipe-side captions and values fill columns 0 and 1, and heater-side
        /// captions and values fill columns 2 and 3.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel m_tlpSegmentResults;
        private DevExpress.XtraEditors.LabelControl m_lblPipeData;
        private DevExpress.XtraEditors.LabelControl m_lblTotalHeaterLength;
        private DevExpress.XtraEditors.LabelControl m_lblForPiping;
        /// <summary>
        /// The text of this and the next three labels is rebuilt in Rebind from the summed quantity
        /// of the matching heat sink type.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblForValves;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblForSupports;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblForFlanges;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblForPumps;
        private DevExpress.XtraEditors.LabelControl m_lblMiscAllowance;
        private DevExpress.XtraEditors.LabelControl m_lblForTerminations;
        private DevExpress.XtraEditors.LabelControl m_lblForConstructionAllowance;
        /// <summary>
        /// Supplies GeneralUnitSystem or TemperatureUnitSystem to every unit editor, with
        /// DataSourceUpdateMode.Never, so an editor's unit choice never flows back to the project.
        /// Rebind sets it to the project's Unit each time.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindUnit;
        /// <summary>
        /// This and the eight allowance editors below it are Length editors bound to same-named
        /// DesignSegment properties. The miscellaneous allowance shows one decimal and the rest
        /// show two.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTotalCable;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTotalCableForPipeOnly;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecValveAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecSupportAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecFlangeAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecPumpAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMiscellaneousAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTerminationAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecConstructionAllowance;
        private DevExpress.XtraEditors.LabelControl m_lblCatalogNumber;
        private DevExpress.XtraEditors.LabelControl m_lblHeaterData;
        private DevExpress.XtraEditors.LabelControl m_lblPowerOutput;
        private DevExpress.XtraEditors.LabelControl m_lblTraceRatio;
        private DevExpress.XtraEditors.LabelControl m_lblNumberOfSets;
        private DevExpress.XtraEditors.LabelControl m_lblHeaterSheathTemp;
        private DevExpress.XtraEditors.LabelControl m_lblMinControlledTemp;
        private DevExpress.XtraEditors.LabelControl m_lblMaxControlledTemp;
        private DevExpress.XtraEditors.LabelControl m_lblHeatLoss;
        /// <summary>
        /// Bound to DesignSegment.HeatLoss as power per unit length, the same unit type as the
        /// power output editor.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecHeatLoss;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecPowerOutput;
        /// <summary>
        /// Bound to the DesignSegment's CableCatalogNumber as plain text, with no unit handling.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_teCatalogNumber;
        /// <summary>
        /// Bound to NumberOfHeaterSets and formatted with two decimals like the trace ratio, so a
        /// count of 2 displays as 2.00.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.NumericTextEdit m_nteNumberOfHeaterSets;
        /// <summary>
        /// This and the other temperature editors take TemperatureUnitSystem, not
        /// GeneralUnitSystem, so temperatures can follow a separate unit preference.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOperatingCableTemp;
        /// <summary>
        /// Despite the name, this is bound to DerivedOperatingPipeTemp.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMinimumControlledTemperature;
        /// <summary>
        /// Bound to OperatingPipeTempHigh. It is the only editor here with a NullText resource,
        /// used when that value is null.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaximumControlledTemperature;
        /// <summary>
        /// Bound to SpiralAdjustedTraceRatioPerHeaterSet, not a plain trace ratio.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.NumericTextEdit m_nteTraceRatio;
        /// <summary>
        /// Starts bound to the DesignSegment type. Rebind switches it between a live DesignSegment
        /// and the bare type.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindDesignSegment;
        private DevExpress.XtraEditors.LabelControl m_lblUncontrolledPipeTemperature;
        /// <summary>
        /// Bound to DerivedMaxPipeTemp.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecUncontrolledPipeTemperature;
        private Galvinia.Client.Main.CustomControls.CompuTraceLabelControl m_lblDesignResults;
        /// <summary>
        /// Bound to the DesignSegment's DesignResultsText in a scrollable read-only memo.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit m_teErrorCodeDescription;
        private System.Windows.Forms.TableLayoutPanel m_tlpSegmentDesignErrorCode;
        private DevExpress.XtraEditors.LabelControl m_lblMaxCableTemp;
        /// <summary>
        /// Bound to DerivedMaxCableTemp. Its binding is the only DesignSegment binding created with
        /// DataSourceUpdateMode.Never.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxCableTemp;
        /// <summary>
        /// Despite its name, this is a layout panel holding the circuit load, the operating and
        /// maximum currents, and the total circuit heater length.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel m_lciCircuitOperatingCurrent;
        /// <summary>
        /// Bound to DesignCircuit.CircuitOperatingLoad as Power with no decimals.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOperatingLoad;
        private DevExpress.XtraEditors.LabelControl m_lciCircuitOperatingLoad;
        /// <summary>
        /// This editor and the maximum current editor show CircuitOperatingCurrent and
        /// CircuitMaximumCurrent with two decimals.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOperatingCurrent;
        /// <summary>
        /// This is the caption for the operating current editor in the circuit layout panel.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaximumCurrent;
        /// <summary>
        /// This shows the design circuit's TotalCircuitHeaterLength.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl unitTextEditControl2;
        private DevExpress.XtraEditors.LabelControl m_lciCircuitMaximumCurrent;
        private DevExpress.XtraEditors.LabelControl m_lciTotalHeaterLength;
        private DevExpress.XtraEditors.LabelControl m_lciCircuitDetails;
        private DevExpress.XtraEditors.LabelControl m_lciSegmentDetails;
        /// <summary>
        /// This feeds the circuit load, currents, total length and the calculation detail memo. It
        /// is reset separately from the segment binding.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindDesignCircuit;
        private DevExpress.XtraEditors.LabelControl m_lblCalculationsDetail;
        /// <summary>
        /// Its Click handler is attached in InitializeComponent. Parent form load hides it unless
        /// the settings enable calculation detail.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton m_btnCopyCalculationsDetailToClipboard;
        /// <summary>
        /// This is bound to the design circuit's TraceOutput, which the clipboard button copies.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit m_meCalculationsDetail;
        private DevExpress.XtraEditors.LabelControl m_lblMaxTimeToTemp;
        /// <summary>
        /// Bound to DesignSegment.MaxTimeToTemp with the Time unit type. Rebind sets its
        /// visibility.
        /// </summary>
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxTimeToTemp;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SegmentDesignResultsPane"/> class.
        /// </summary>
        public SegmentDesignResultsPane()
        {
            // The binding sources start on bare types, so every editor is blank until the first
            // Rebind runs on parent form load.
            this.InitializeComponent();
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Performs additional <see cref="ParentForm_Load"/> operations
        /// The form_load event of the parent form
        /// </summary>
        /// <param name="sender">
        /// The sender
        /// </param>
        /// <param name="e">
        /// Extended EventArgs
        /// </param>
        protected override void ParentForm_Load(
            object sender,
            EventArgs e)
        {
            // Subscriptions come after the base handler, so none of the events below can call
            // Rebind before the base load work finishes.
            base.ParentForm_Load(sender, e);

            // Subscriptions are made on parent form load, so each of these events triggers a full
            // Rebind from then on.
            this.ModelContext.SegmentChanged += this.ProjectContext_SegmentChanged;
            this.ModelContext.CircuitChanged += this.ProjectContext_CircuitChanged;
            // The calculation detail controls show only where the settings enable the design
            // calculations output, and Rebind never changes their visibility.
            bool showDetail = Properties.Settings.Default.Circuit_DesignCalculationsDetail_Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            m_btnCopyCalculationsDetailToClipboard.Visible = showDetail;
            m_lblCalculationsDetail.Visible = showDetail;
            m_meCalculationsDetail.Visible = showDetail;
            // A change in design status triggers a rebind so the results reflect the latest design
            // run.
            this.ModelContext.CircuitDesignStatusChanged += this.ProjectContext_CircuitDesignStatusChanged;

            // Rebind on parent form load
            this.Rebind();
        }

        // <summary>
        // this method occurs when segment is changed
        // </summary>
        // <param name="sender">
        // object
        // </param>
        // <param name="e">
        // entity changed
        // </param>
        private void ProjectContext_SegmentChanged(
            object sender,
            EntityChangedEventArgs e)
        {
            // Every segment change does a full rebind, including the heat sink quantities and unit
            // specifications.
            this.Rebind();
        }

        // <summary>
        // this method occurs when circuit is changed
        // </summary>
        // <param name="sender">
        // object
        // </param>
        // <param name="e">
        // entity changed
        // </param>
        private void ProjectContext_CircuitChanged(
            object sender,
            EntityChangedEventArgs e)
        {
            // Circuit changes also rebind the segment side, since both halves are refreshed
            // together.
            this.Rebind();
        }

        // <summary>
        // this method occurs when circuit changes
        // </summary>
        // <param name="sender">
        // the object
        // </param>
        // <param name="e">
        // circuits argument
        // </param>
        private void ProjectContext_CircuitDesignStatusChanged(
            object sender,
            CircuitDesignStatusChangedEventArgs e)
        {
            // The event arguments are not read; Rebind uses whatever circuit the model context
            // holds at that moment.
            this.Rebind();
        }

        /// <summary>
        /// Performs additional rebind operations
        /// </summary>
        protected override void Rebind()
        {
            // Load the Unit data objects
            m_bindUnit.DataSource = this.ModelContext.ProjectDataStore.Project.Unit;
            // Both the segment and its DesignSegment are needed. A segment without design results
            // falls to the else branch.
            if (this.ModelContext.Segment != null && this.ModelContext.Segment.DesignSegment != null)
            {
                this.Enabled = true;
                // Force the binding to refresh
                m_bindDesignSegment.DataSource = typeof(DesignSegment);
                // BindingSource ignores assigning the same DataSource again. Setting the type
                // first ensures reassigning the same DesignSegment still makes the editors reread
                // its current values.
                m_bindDesignSegment.DataSource = this.ModelContext.Segment.DesignSegment;

                // set quantity for each heatsink type
                m_lblForValves.FormatLabelText(this.GetSegmentHeatSinkQuantityByType(e_HeatSinkType.Valve));
                m_lblForSupports.FormatLabelText(this.GetSegmentHeatSinkQuantityByType(e_HeatSinkType.Support));
                m_lblForFlanges.FormatLabelText(this.GetSegmentHeatSinkQuantityByType(e_HeatSinkType.Flange));
                m_lblForPumps.FormatLabelText(this.GetSegmentHeatSinkQuantityByType(e_HeatSinkType.Pump));

                // Load the Unit specifications
                this.LoadUnitSpecifications();
            }
            else
            {
                // The pane stays enabled for a segment that has no design results yet. It is
                // disabled only when no segment is selected.
                this.Enabled = this.ModelContext.Segment != null;
                // Binding to the type leaves the editors with a schema but no item, so they show
                // empty instead of keeping the previous segment's results.
                m_bindDesignSegment.DataSource = typeof(DesignSegment);
                // The counts are set to zero explicitly, because otherwise the labels would keep
                // the previous segment's quantities.
                m_lblForValves.FormatLabelText(0);
                m_lblForSupports.FormatLabelText(0);
                m_lblForFlanges.FormatLabelText(0);
                m_lblForPumps.FormatLabelText(0);
            }

            // The circuit half is checked independently. A design circuit can be shown while the
            // segment half is blank, and the reverse.
            if (this.ModelContext.Circuit != null && this.ModelContext.Circuit.DesignCircuit != null)
            {
                m_bindDesignCircuit.DataSource = typeof(DesignCircuit);
                // This repeats the type-then-object assignment so that an unchanged DesignCircuit
                // instance is still reread after a design run.
                m_bindDesignCircuit.DataSource = this.ModelContext.Circuit.DesignCircuit;
                // When both a design segment and a design circuit exist, unit specifications are
                // loaded twice. This repeats the work but does not change the result.
                this.LoadUnitSpecifications();
            }
            else 
            {
                // With no circuit or no design circuit, the circuit load, currents, total length
                // and trace output fields go blank.
                m_bindDesignCircuit.DataSource = typeof(DesignCircuit);
            }
            // A missing circuit counts as not a heat-up or cool-down analysis, so the
            // time-to-temperature row is hidden.
            bool analysisMax = ModelContext?.Circuit?.IsAnalysisTypeHeatUpOrCoolDown ?? false;
            // The label and editor are toggled together so the row never shows a caption without
            // its value.
            m_utecMaxTimeToTemp.Visible = m_lblMaxTimeToTemp.Visible = analysisMax;
        }

        /// <summary>
        /// Gets the quantity of the heatsink of given type
        /// </summary>
        /// <param name="eHeatSinkType"> The type of the heatsink<see cref="e_HeatSinkType"/></param>
        /// <returns><see cref="int"/></returns>
        private int GetSegmentHeatSinkQuantityByType(e_HeatSinkType eHeatSinkType)
        {
            // This sums Quantity rather than counting rows. For example, two valve entries with
            // quantities 3 and 2 give 5. A type with no entries gives 0. Segment must be non-null,
            // so this is only called from the branch that checks it.
            return this.ModelContext.Segment.SegmentHeatSinks.Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue == eHeatSinkType).Sum(shs => shs.Quantity);
        }

        /// <summary>
        /// Only editors that are unit editors and are bound to a unit-bearing property
        /// re-initialise their unit specification. Editors with no validated property are skipped.
        /// </summary>
        private void LoadUnitSpecifications()
        {
            // Iterate over all the validated editors on the form and have them load their unit specifications
            foreach (IValidatedEditor validatedEditor in this.Controls.GetChildrenOfType<IValidatedEditor>())
            {
                // Gives null for a validated editor that is not a unit editor. Such an editor
                // passes the property check but is skipped at the final test.
                IValidatedUnitEditor validatedUnitEditor =
                    validatedEditor as IValidatedUnitEditor;

                // Editors with no property behind them return null here and are skipped.
                IValidatableProperty property =
                    validatedEditor.GetValidatedProperty();

                if (property != null)
                {
                    IEntityUnitProperty unitProperty =
                        property as IEntityUnitProperty;

                    // If the unit is not null, always load the Unit specification of the property
                    if (validatedUnitEditor != null && unitProperty != null)
                    {
                        // This runs only after Rebind has pointed m_bindUnit at the project's
                        // Unit, so the specification is rebuilt against the current unit settings.
                        validatedUnitEditor.InitializeUnitSpecification();
                    }
                }
            }
        }

        #endregion
        #region private Members

        /// <summary>
        /// Reads the memo's displayed text, not DesignCircuit.TraceOutput directly, so it copies
        /// exactly what the bound memo shows.
        /// </summary>
        private void m_btnCopyCalculationsDetailToClipboard_Click(object sender, EventArgs e)
        {
            // This copies whatever the memo currently holds as plain text, including an empty
            // string when no trace output is bound.
            System.Windows.Forms.Clipboard.SetData(
        System.Windows.Forms.DataFormats.Text, m_meCalculationsDetail.Text);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding sources, so disposing it releases them
            // with the control.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always gets its own
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentDesignResultsPane));
            this.m_tlpSegmentResults = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblPipeData = new DevExpress.XtraEditors.LabelControl();
            this.m_lblHeatLoss = new DevExpress.XtraEditors.LabelControl();
            this.m_lblTotalHeaterLength = new DevExpress.XtraEditors.LabelControl();
            this.m_lblForPiping = new DevExpress.XtraEditors.LabelControl();
            this.m_lblForValves = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_lblForSupports = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_lblForFlanges = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_lblForPumps = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_lblMiscAllowance = new DevExpress.XtraEditors.LabelControl();
            this.m_lblForTerminations = new DevExpress.XtraEditors.LabelControl();
            this.m_lblForConstructionAllowance = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMaxTimeToTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_utecHeatLoss = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindDesignSegment = new System.Windows.Forms.BindingSource(this.components);
            this.m_utecTotalCable = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTotalCableForPipeOnly = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecValveAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecSupportAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecFlangeAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecPumpAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMiscellaneousAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTerminationAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecConstructionAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaxTimeToTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblHeaterData = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCatalogNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_lblPowerOutput = new DevExpress.XtraEditors.LabelControl();
            this.m_lblTraceRatio = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNumberOfSets = new DevExpress.XtraEditors.LabelControl();
            this.m_lblHeaterSheathTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMinControlledTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMaxControlledTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_lblUncontrolledPipeTemperature = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMaxCableTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_teCatalogNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_utecPowerOutput = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_nteTraceRatio = new Galvinia.Client.Main.CustomControls.NumericTextEdit();
            this.m_nteNumberOfHeaterSets = new Galvinia.Client.Main.CustomControls.NumericTextEdit();
            this.m_utecOperatingCableTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMinimumControlledTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaximumControlledTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecUncontrolledPipeTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaxCableTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblDesignResults = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
            this.m_teErrorCodeDescription = new DevExpress.XtraEditors.MemoEdit();
            this.m_bindDesignCircuit = new System.Windows.Forms.BindingSource(this.components);
            this.m_tlpSegmentDesignErrorCode = new System.Windows.Forms.TableLayoutPanel();
            this.m_lciCircuitOperatingCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.m_utecOperatingLoad = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecOperatingCurrent = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaximumCurrent = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lciTotalHeaterLength = new DevExpress.XtraEditors.LabelControl();
            this.unitTextEditControl2 = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lciCircuitMaximumCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.m_lciCircuitOperatingLoad = new DevExpress.XtraEditors.LabelControl();
            this.m_lciCircuitDetails = new DevExpress.XtraEditors.LabelControl();
            this.m_lciSegmentDetails = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCalculationsDetail = new DevExpress.XtraEditors.LabelControl();
            this.m_btnCopyCalculationsDetailToClipboard = new DevExpress.XtraEditors.SimpleButton();
            this.m_meCalculationsDetail = new DevExpress.XtraEditors.MemoEdit();
            this.m_tlpSegmentResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatLoss.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalCable.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalCableForPipeOnly.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecValveAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSupportAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecFlangeAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPumpAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMiscellaneousAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTerminationAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecConstructionAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTimeToTemp.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teCatalogNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPowerOutput.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteTraceRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteNumberOfHeaterSets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCableTemp.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMinimumControlledTemperature.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumControlledTemperature.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecUncontrolledPipeTemperature.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxCableTemp.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teErrorCodeDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).BeginInit();
            this.m_tlpSegmentDesignErrorCode.SuspendLayout();
            this.m_lciCircuitOperatingCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingLoad.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCurrent.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumCurrent.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTextEditControl2.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meCalculationsDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tlpSegmentResults
            // 
            resources.ApplyResources(this.m_tlpSegmentResults, "m_tlpSegmentResults");
            this.m_tlpSegmentResults.Controls.Add(this.m_lblPipeData, 0, 0);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblHeatLoss, 0, 1);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblTotalHeaterLength, 0, 2);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForPiping, 0, 3);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForValves, 0, 4);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForSupports, 0, 5);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForFlanges, 0, 6);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForPumps, 0, 7);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblMiscAllowance, 0, 8);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForTerminations, 0, 9);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblForConstructionAllowance, 0, 10);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblMaxTimeToTemp, 0, 11);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecHeatLoss, 1, 1);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecTotalCable, 1, 2);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecTotalCableForPipeOnly, 1, 3);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecValveAllowance, 1, 4);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecSupportAllowance, 1, 5);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecFlangeAllowance, 1, 6);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecPumpAllowance, 1, 7);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecMiscellaneousAllowance, 1, 8);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecTerminationAllowance, 1, 9);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecConstructionAllowance, 1, 10);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecMaxTimeToTemp, 1, 11);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblHeaterData, 2, 0);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblCatalogNumber, 2, 1);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblPowerOutput, 2, 2);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblTraceRatio, 2, 3);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblNumberOfSets, 2, 4);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblHeaterSheathTemp, 2, 5);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblMinControlledTemp, 2, 6);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblMaxControlledTemp, 2, 7);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblUncontrolledPipeTemperature, 2, 8);
            this.m_tlpSegmentResults.Controls.Add(this.m_lblMaxCableTemp, 2, 9);
            this.m_tlpSegmentResults.Controls.Add(this.m_teCatalogNumber, 3, 1);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecPowerOutput, 3, 2);
            this.m_tlpSegmentResults.Controls.Add(this.m_nteTraceRatio, 3, 3);
            this.m_tlpSegmentResults.Controls.Add(this.m_nteNumberOfHeaterSets, 3, 4);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecOperatingCableTemp, 3, 5);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecMinimumControlledTemperature, 3, 6);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecMaximumControlledTemperature, 3, 7);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecUncontrolledPipeTemperature, 3, 8);
            this.m_tlpSegmentResults.Controls.Add(this.m_utecMaxCableTemp, 3, 9);
            this.m_tlpSegmentResults.Name = "m_tlpSegmentResults";
            // 
            // m_lblPipeData
            // 
            resources.ApplyResources(this.m_lblPipeData, "m_lblPipeData");
            this.m_lblPipeData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblPipeData.Appearance.Font")));
            this.m_lblPipeData.Appearance.Options.UseFont = true;
            this.m_tlpSegmentResults.SetColumnSpan(this.m_lblPipeData, 2);
            this.m_lblPipeData.Name = "m_lblPipeData";
            // 
            // m_lblHeatLoss
            // 
            resources.ApplyResources(this.m_lblHeatLoss, "m_lblHeatLoss");
            this.m_lblHeatLoss.Name = "m_lblHeatLoss";
            // 
            // m_lblTotalHeaterLength
            // 
            resources.ApplyResources(this.m_lblTotalHeaterLength, "m_lblTotalHeaterLength");
            this.m_lblTotalHeaterLength.Name = "m_lblTotalHeaterLength";
            // 
            // m_lblForPiping
            // 
            resources.ApplyResources(this.m_lblForPiping, "m_lblForPiping");
            this.m_lblForPiping.Name = "m_lblForPiping";
            // 
            // m_lblForValves
            // 
            resources.ApplyResources(this.m_lblForValves, "m_lblForValves");
            this.m_lblForValves.Name = "m_lblForValves";
            // 
            // m_lblForSupports
            // 
            resources.ApplyResources(this.m_lblForSupports, "m_lblForSupports");
            this.m_lblForSupports.Name = "m_lblForSupports";
            // 
            // m_lblForFlanges
            // 
            resources.ApplyResources(this.m_lblForFlanges, "m_lblForFlanges");
            this.m_lblForFlanges.Name = "m_lblForFlanges";
            // 
            // m_lblForPumps
            // 
            resources.ApplyResources(this.m_lblForPumps, "m_lblForPumps");
            this.m_lblForPumps.Name = "m_lblForPumps";
            // 
            // m_lblMiscAllowance
            // 
            resources.ApplyResources(this.m_lblMiscAllowance, "m_lblMiscAllowance");
            this.m_lblMiscAllowance.Name = "m_lblMiscAllowance";
            // 
            // m_lblForTerminations
            // 
            resources.ApplyResources(this.m_lblForTerminations, "m_lblForTerminations");
            this.m_lblForTerminations.Name = "m_lblForTerminations";
            // 
            // m_lblForConstructionAllowance
            // 
            resources.ApplyResources(this.m_lblForConstructionAllowance, "m_lblForConstructionAllowance");
            this.m_lblForConstructionAllowance.Name = "m_lblForConstructionAllowance";
            // 
            // m_lblMaxTimeToTemp
            // 
            resources.ApplyResources(this.m_lblMaxTimeToTemp, "m_lblMaxTimeToTemp");
            this.m_lblMaxTimeToTemp.Name = "m_lblMaxTimeToTemp";
            // 
            // m_utecHeatLoss
            // 
            resources.ApplyResources(this.m_utecHeatLoss, "m_utecHeatLoss");
            this.m_utecHeatLoss.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecHeatLoss.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecHeatLoss.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "HeatLoss", true));
            this.m_utecHeatLoss.Editor.EditValue = resources.GetObject("resource.EditValue");
            this.m_utecHeatLoss.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.m_utecHeatLoss.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.m_utecHeatLoss.Editor.Name = "m_Editor";
            this.m_utecHeatLoss.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecHeatLoss.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecHeatLoss.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecHeatLoss.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatLoss.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecHeatLoss.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatLoss.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
            this.m_utecHeatLoss.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
            this.m_utecHeatLoss.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecHeatLoss.Editor.Properties.ReadOnly = true;
            this.m_utecHeatLoss.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
            this.m_utecHeatLoss.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.m_utecHeatLoss.Name = "m_utecHeatLoss";
            this.m_utecHeatLoss.OverrideUnitSpecification = false;
            this.m_utecHeatLoss.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecHeatLoss.ReadOnly = true;
            this.m_utecHeatLoss.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecHeatLoss.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecHeatLoss.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecHeatLoss.UnitSystemBinding = this.m_bindUnit;
            this.m_utecHeatLoss.UnitType = Galvinia.Common.Base.Units.UnitType.PowerPerUnitLength;
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_bindDesignSegment
            // 
            this.m_bindDesignSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DesignSegment);
            // 
            // m_utecTotalCable
            // 
            resources.ApplyResources(this.m_utecTotalCable, "m_utecTotalCable");
            this.m_utecTotalCable.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTotalCable.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecTotalCable.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "TotalCable", true));
            this.m_utecTotalCable.Editor.EditValue = resources.GetObject("resource.EditValue1");
            this.m_utecTotalCable.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecTotalCable.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecTotalCable.Editor.Name = "m_Editor";
            this.m_utecTotalCable.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCable.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTotalCable.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecTotalCable.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTotalCable.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecTotalCable.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTotalCable.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecTotalCable.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecTotalCable.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCable.Editor.Properties.ReadOnly = true;
            this.m_utecTotalCable.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
            this.m_utecTotalCable.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecTotalCable.Name = "m_utecTotalCable";
            this.m_utecTotalCable.OverrideUnitSpecification = false;
            this.m_utecTotalCable.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecTotalCable.ReadOnly = true;
            this.m_utecTotalCable.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCable.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecTotalCable.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTotalCable.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTotalCable.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecTotalCableForPipeOnly
            // 
            resources.ApplyResources(this.m_utecTotalCableForPipeOnly, "m_utecTotalCableForPipeOnly");
            this.m_utecTotalCableForPipeOnly.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTotalCableForPipeOnly.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecTotalCableForPipeOnly.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "TotalCableForPipeOnly", true));
            this.m_utecTotalCableForPipeOnly.Editor.EditValue = resources.GetObject("resource.EditValue2");
            this.m_utecTotalCableForPipeOnly.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecTotalCableForPipeOnly.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecTotalCableForPipeOnly.Editor.Name = "m_Editor";
            this.m_utecTotalCableForPipeOnly.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCableForPipeOnly.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTotalCableForPipeOnly.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecTotalCableForPipeOnly.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTotalCableForPipeOnly.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecTotalCableForPipeOnly.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTotalCableForPipeOnly.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecTotalCableForPipeOnly.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecTotalCableForPipeOnly.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCableForPipeOnly.Editor.Properties.ReadOnly = true;
            this.m_utecTotalCableForPipeOnly.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
            this.m_utecTotalCableForPipeOnly.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.m_utecTotalCableForPipeOnly.Name = "m_utecTotalCableForPipeOnly";
            this.m_utecTotalCableForPipeOnly.OverrideUnitSpecification = false;
            this.m_utecTotalCableForPipeOnly.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecTotalCableForPipeOnly.ReadOnly = true;
            this.m_utecTotalCableForPipeOnly.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTotalCableForPipeOnly.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecTotalCableForPipeOnly.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTotalCableForPipeOnly.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTotalCableForPipeOnly.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecValveAllowance
            // 
            resources.ApplyResources(this.m_utecValveAllowance, "m_utecValveAllowance");
            this.m_utecValveAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecValveAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
            this.m_utecValveAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "ValveAllowance", true));
            this.m_utecValveAllowance.Editor.EditValue = resources.GetObject("resource.EditValue3");
            this.m_utecValveAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.m_utecValveAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            this.m_utecValveAllowance.Editor.Name = "m_Editor";
            this.m_utecValveAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecValveAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecValveAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecValveAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecValveAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecValveAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecValveAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
            this.m_utecValveAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
            this.m_utecValveAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecValveAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecValveAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
            this.m_utecValveAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.m_utecValveAllowance.Name = "m_utecValveAllowance";
            this.m_utecValveAllowance.OverrideUnitSpecification = false;
            this.m_utecValveAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecValveAllowance.ReadOnly = true;
            this.m_utecValveAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecValveAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecValveAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecValveAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecValveAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecSupportAllowance
            // 
            resources.ApplyResources(this.m_utecSupportAllowance, "m_utecSupportAllowance");
            this.m_utecSupportAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecSupportAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor4")));
            this.m_utecSupportAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "SupportAllowance", true));
            this.m_utecSupportAllowance.Editor.EditValue = resources.GetObject("resource.EditValue4");
            this.m_utecSupportAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
            this.m_utecSupportAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin4")));
            this.m_utecSupportAllowance.Editor.Name = "m_Editor";
            this.m_utecSupportAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecSupportAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecSupportAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecSupportAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSupportAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecSupportAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSupportAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask4");
            this.m_utecSupportAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType4")));
            this.m_utecSupportAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecSupportAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecSupportAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size4")));
            this.m_utecSupportAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
            this.m_utecSupportAllowance.Name = "m_utecSupportAllowance";
            this.m_utecSupportAllowance.OverrideUnitSpecification = false;
            this.m_utecSupportAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecSupportAllowance.ReadOnly = true;
            this.m_utecSupportAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecSupportAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecSupportAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecSupportAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecSupportAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecFlangeAllowance
            // 
            resources.ApplyResources(this.m_utecFlangeAllowance, "m_utecFlangeAllowance");
            this.m_utecFlangeAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecFlangeAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor5")));
            this.m_utecFlangeAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "FlangeAllowance", true));
            this.m_utecFlangeAllowance.Editor.EditValue = resources.GetObject("resource.EditValue5");
            this.m_utecFlangeAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
            this.m_utecFlangeAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin5")));
            this.m_utecFlangeAllowance.Editor.Name = "m_Editor";
            this.m_utecFlangeAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecFlangeAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecFlangeAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecFlangeAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecFlangeAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecFlangeAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecFlangeAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask5");
            this.m_utecFlangeAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType5")));
            this.m_utecFlangeAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecFlangeAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecFlangeAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size5")));
            this.m_utecFlangeAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
            this.m_utecFlangeAllowance.Name = "m_utecFlangeAllowance";
            this.m_utecFlangeAllowance.OverrideUnitSpecification = false;
            this.m_utecFlangeAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecFlangeAllowance.ReadOnly = true;
            this.m_utecFlangeAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecFlangeAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecFlangeAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecFlangeAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecFlangeAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecPumpAllowance
            // 
            resources.ApplyResources(this.m_utecPumpAllowance, "m_utecPumpAllowance");
            this.m_utecPumpAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecPumpAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor6")));
            this.m_utecPumpAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "PumpAllowance", true));
            this.m_utecPumpAllowance.Editor.EditValue = resources.GetObject("resource.EditValue6");
            this.m_utecPumpAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
            this.m_utecPumpAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin6")));
            this.m_utecPumpAllowance.Editor.Name = "m_Editor";
            this.m_utecPumpAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPumpAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecPumpAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecPumpAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPumpAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecPumpAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPumpAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask6");
            this.m_utecPumpAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType6")));
            this.m_utecPumpAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPumpAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecPumpAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size6")));
            this.m_utecPumpAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
            this.m_utecPumpAllowance.Name = "m_utecPumpAllowance";
            this.m_utecPumpAllowance.OverrideUnitSpecification = false;
            this.m_utecPumpAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecPumpAllowance.ReadOnly = true;
            this.m_utecPumpAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPumpAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecPumpAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecPumpAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecPumpAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecMiscellaneousAllowance
            // 
            resources.ApplyResources(this.m_utecMiscellaneousAllowance, "m_utecMiscellaneousAllowance");
            this.m_utecMiscellaneousAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMiscellaneousAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor7")));
            this.m_utecMiscellaneousAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "MiscellaneousAllowance", true));
            this.m_utecMiscellaneousAllowance.Editor.EditValue = resources.GetObject("resource.EditValue7");
            this.m_utecMiscellaneousAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location7")));
            this.m_utecMiscellaneousAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin7")));
            this.m_utecMiscellaneousAllowance.Editor.Name = "m_Editor";
            this.m_utecMiscellaneousAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMiscellaneousAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMiscellaneousAllowance.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecMiscellaneousAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMiscellaneousAllowance.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecMiscellaneousAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMiscellaneousAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask7");
            this.m_utecMiscellaneousAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType7")));
            this.m_utecMiscellaneousAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMiscellaneousAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecMiscellaneousAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size7")));
            this.m_utecMiscellaneousAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex7")));
            this.m_utecMiscellaneousAllowance.Name = "m_utecMiscellaneousAllowance";
            this.m_utecMiscellaneousAllowance.OverrideUnitSpecification = false;
            this.m_utecMiscellaneousAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecMiscellaneousAllowance.ReadOnly = true;
            this.m_utecMiscellaneousAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMiscellaneousAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMiscellaneousAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMiscellaneousAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMiscellaneousAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecTerminationAllowance
            // 
            resources.ApplyResources(this.m_utecTerminationAllowance, "m_utecTerminationAllowance");
            this.m_utecTerminationAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTerminationAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor8")));
            this.m_utecTerminationAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "TerminationAllowance", true));
            this.m_utecTerminationAllowance.Editor.EditValue = resources.GetObject("resource.EditValue8");
            this.m_utecTerminationAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location8")));
            this.m_utecTerminationAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin8")));
            this.m_utecTerminationAllowance.Editor.Name = "m_Editor";
            this.m_utecTerminationAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTerminationAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTerminationAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecTerminationAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTerminationAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecTerminationAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTerminationAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask8");
            this.m_utecTerminationAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType8")));
            this.m_utecTerminationAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTerminationAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecTerminationAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size8")));
            this.m_utecTerminationAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex8")));
            this.m_utecTerminationAllowance.Name = "m_utecTerminationAllowance";
            this.m_utecTerminationAllowance.OverrideUnitSpecification = false;
            this.m_utecTerminationAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecTerminationAllowance.ReadOnly = true;
            this.m_utecTerminationAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecTerminationAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecTerminationAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTerminationAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTerminationAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecConstructionAllowance
            // 
            resources.ApplyResources(this.m_utecConstructionAllowance, "m_utecConstructionAllowance");
            this.m_utecConstructionAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecConstructionAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor9")));
            this.m_utecConstructionAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "ConstructionAllowance", true));
            this.m_utecConstructionAllowance.Editor.EditValue = resources.GetObject("resource.EditValue9");
            this.m_utecConstructionAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location9")));
            this.m_utecConstructionAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin9")));
            this.m_utecConstructionAllowance.Editor.Name = "m_Editor";
            this.m_utecConstructionAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecConstructionAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecConstructionAllowance.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecConstructionAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecConstructionAllowance.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecConstructionAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecConstructionAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask9");
            this.m_utecConstructionAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType9")));
            this.m_utecConstructionAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecConstructionAllowance.Editor.Properties.ReadOnly = true;
            this.m_utecConstructionAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size9")));
            this.m_utecConstructionAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex9")));
            this.m_utecConstructionAllowance.Name = "m_utecConstructionAllowance";
            this.m_utecConstructionAllowance.OverrideUnitSpecification = false;
            this.m_utecConstructionAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecConstructionAllowance.ReadOnly = true;
            this.m_utecConstructionAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecConstructionAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecConstructionAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecConstructionAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecConstructionAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecMaxTimeToTemp
            // 
            resources.ApplyResources(this.m_utecMaxTimeToTemp, "m_utecMaxTimeToTemp");
            this.m_utecMaxTimeToTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaxTimeToTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor10")));
            this.m_utecMaxTimeToTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "MaxTimeToTemp", true));
            this.m_utecMaxTimeToTemp.Editor.EditValue = resources.GetObject("resource.EditValue10");
            this.m_utecMaxTimeToTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location10")));
            this.m_utecMaxTimeToTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin10")));
            this.m_utecMaxTimeToTemp.Editor.Name = "m_Editor";
            this.m_utecMaxTimeToTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxTimeToTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaxTimeToTemp.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecMaxTimeToTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTimeToTemp.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecMaxTimeToTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTimeToTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask10");
            this.m_utecMaxTimeToTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType10")));
            this.m_utecMaxTimeToTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxTimeToTemp.Editor.Properties.ReadOnly = true;
            this.m_utecMaxTimeToTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size10")));
            this.m_utecMaxTimeToTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex10")));
            this.m_utecMaxTimeToTemp.Name = "m_utecMaxTimeToTemp";
            this.m_utecMaxTimeToTemp.OverrideUnitSpecification = false;
            this.m_utecMaxTimeToTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecMaxTimeToTemp.ReadOnly = true;
            this.m_utecMaxTimeToTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxTimeToTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMaxTimeToTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaxTimeToTemp.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaxTimeToTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Time;
            // 
            // m_lblHeaterData
            // 
            resources.ApplyResources(this.m_lblHeaterData, "m_lblHeaterData");
            this.m_lblHeaterData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblHeaterData.Appearance.Font")));
            this.m_lblHeaterData.Appearance.Options.UseFont = true;
            this.m_lblHeaterData.Name = "m_lblHeaterData";
            // 
            // m_lblCatalogNumber
            // 
            resources.ApplyResources(this.m_lblCatalogNumber, "m_lblCatalogNumber");
            this.m_lblCatalogNumber.Name = "m_lblCatalogNumber";
            // 
            // m_lblPowerOutput
            // 
            resources.ApplyResources(this.m_lblPowerOutput, "m_lblPowerOutput");
            this.m_lblPowerOutput.Name = "m_lblPowerOutput";
            // 
            // m_lblTraceRatio
            // 
            resources.ApplyResources(this.m_lblTraceRatio, "m_lblTraceRatio");
            this.m_lblTraceRatio.Name = "m_lblTraceRatio";
            // 
            // m_lblNumberOfSets
            // 
            resources.ApplyResources(this.m_lblNumberOfSets, "m_lblNumberOfSets");
            this.m_lblNumberOfSets.Name = "m_lblNumberOfSets";
            // 
            // m_lblHeaterSheathTemp
            // 
            resources.ApplyResources(this.m_lblHeaterSheathTemp, "m_lblHeaterSheathTemp");
            this.m_lblHeaterSheathTemp.Name = "m_lblHeaterSheathTemp";
            // 
            // m_lblMinControlledTemp
            // 
            resources.ApplyResources(this.m_lblMinControlledTemp, "m_lblMinControlledTemp");
            this.m_lblMinControlledTemp.Name = "m_lblMinControlledTemp";
            // 
            // m_lblMaxControlledTemp
            // 
            resources.ApplyResources(this.m_lblMaxControlledTemp, "m_lblMaxControlledTemp");
            this.m_lblMaxControlledTemp.Name = "m_lblMaxControlledTemp";
            // 
            // m_lblUncontrolledPipeTemperature
            // 
            resources.ApplyResources(this.m_lblUncontrolledPipeTemperature, "m_lblUncontrolledPipeTemperature");
            this.m_lblUncontrolledPipeTemperature.Name = "m_lblUncontrolledPipeTemperature";
            // 
            // m_lblMaxCableTemp
            // 
            resources.ApplyResources(this.m_lblMaxCableTemp, "m_lblMaxCableTemp");
            this.m_lblMaxCableTemp.Name = "m_lblMaxCableTemp";
            // 
            // m_teCatalogNumber
            // 
            resources.ApplyResources(this.m_teCatalogNumber, "m_teCatalogNumber");
            this.m_teCatalogNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "CableCatalogNumber", true));
            this.m_teCatalogNumber.Name = "m_teCatalogNumber";
            this.m_teCatalogNumber.Properties.ReadOnly = true;
            // 
            // m_utecPowerOutput
            // 
            resources.ApplyResources(this.m_utecPowerOutput, "m_utecPowerOutput");
            this.m_utecPowerOutput.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecPowerOutput.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor11")));
            this.m_utecPowerOutput.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "PowerOutput", true));
            this.m_utecPowerOutput.Editor.EditValue = resources.GetObject("resource.EditValue11");
            this.m_utecPowerOutput.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location11")));
            this.m_utecPowerOutput.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin11")));
            this.m_utecPowerOutput.Editor.Name = "m_Editor";
            this.m_utecPowerOutput.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPowerOutput.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecPowerOutput.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecPowerOutput.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPowerOutput.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecPowerOutput.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPowerOutput.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask11");
            this.m_utecPowerOutput.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType11")));
            this.m_utecPowerOutput.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPowerOutput.Editor.Properties.ReadOnly = true;
            this.m_utecPowerOutput.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size11")));
            this.m_utecPowerOutput.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex11")));
            this.m_utecPowerOutput.Name = "m_utecPowerOutput";
            this.m_utecPowerOutput.OverrideUnitSpecification = false;
            this.m_utecPowerOutput.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecPowerOutput.ReadOnly = true;
            this.m_utecPowerOutput.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecPowerOutput.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecPowerOutput.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecPowerOutput.UnitSystemBinding = this.m_bindUnit;
            this.m_utecPowerOutput.UnitType = Galvinia.Common.Base.Units.UnitType.PowerPerUnitLength;
            // 
            // m_nteTraceRatio
            // 
            resources.ApplyResources(this.m_nteTraceRatio, "m_nteTraceRatio");
            this.m_nteTraceRatio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "SpiralAdjustedTraceRatioPerHeaterSet", true));
            this.m_nteTraceRatio.Name = "m_nteTraceRatio";
            this.m_nteTraceRatio.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_nteTraceRatio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_nteTraceRatio.Properties.DisplayFormat.FormatString = "f2";
            this.m_nteTraceRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteTraceRatio.Properties.EditFormat.FormatString = "f2";
            this.m_nteTraceRatio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteTraceRatio.Properties.Mask.EditMask = resources.GetString("m_nteTraceRatio.Properties.Mask.EditMask");
            this.m_nteTraceRatio.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteTraceRatio.Properties.Mask.MaskType")));
            this.m_nteTraceRatio.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_nteTraceRatio.Properties.ReadOnly = true;
            // 
            // m_nteNumberOfHeaterSets
            // 
            resources.ApplyResources(this.m_nteNumberOfHeaterSets, "m_nteNumberOfHeaterSets");
            this.m_nteNumberOfHeaterSets.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "NumberOfHeaterSets", true));
            this.m_nteNumberOfHeaterSets.Name = "m_nteNumberOfHeaterSets";
            this.m_nteNumberOfHeaterSets.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_nteNumberOfHeaterSets.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_nteNumberOfHeaterSets.Properties.DisplayFormat.FormatString = "f2";
            this.m_nteNumberOfHeaterSets.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteNumberOfHeaterSets.Properties.EditFormat.FormatString = "f2";
            this.m_nteNumberOfHeaterSets.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteNumberOfHeaterSets.Properties.Mask.EditMask = resources.GetString("m_nteNumberOfHeaterSets.Properties.Mask.EditMask");
            this.m_nteNumberOfHeaterSets.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteNumberOfHeaterSets.Properties.Mask.MaskType")));
            this.m_nteNumberOfHeaterSets.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_nteNumberOfHeaterSets.Properties.ReadOnly = true;
            // 
            // m_utecOperatingCableTemp
            // 
            resources.ApplyResources(this.m_utecOperatingCableTemp, "m_utecOperatingCableTemp");
            this.m_utecOperatingCableTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecOperatingCableTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor12")));
            this.m_utecOperatingCableTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "DerivedOperatingCableTemp", true));
            this.m_utecOperatingCableTemp.Editor.EditValue = resources.GetObject("resource.EditValue12");
            this.m_utecOperatingCableTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location12")));
            this.m_utecOperatingCableTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin12")));
            this.m_utecOperatingCableTemp.Editor.Name = "m_Editor";
            this.m_utecOperatingCableTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecOperatingCableTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecOperatingCableTemp.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecOperatingCableTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingCableTemp.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecOperatingCableTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingCableTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask12");
            this.m_utecOperatingCableTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType12")));
            this.m_utecOperatingCableTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecOperatingCableTemp.Editor.Properties.ReadOnly = true;
            this.m_utecOperatingCableTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size12")));
            this.m_utecOperatingCableTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex12")));
            this.m_utecOperatingCableTemp.Name = "m_utecOperatingCableTemp";
            this.m_utecOperatingCableTemp.OverrideUnitSpecification = false;
            this.m_utecOperatingCableTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecOperatingCableTemp.ReadOnly = true;
            this.m_utecOperatingCableTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecOperatingCableTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecOperatingCableTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecOperatingCableTemp.UnitSystemBinding = this.m_bindUnit;
            this.m_utecOperatingCableTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecMinimumControlledTemperature
            // 
            resources.ApplyResources(this.m_utecMinimumControlledTemperature, "m_utecMinimumControlledTemperature");
            this.m_utecMinimumControlledTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMinimumControlledTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor13")));
            this.m_utecMinimumControlledTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "DerivedOperatingPipeTemp", true));
            this.m_utecMinimumControlledTemperature.Editor.EditValue = resources.GetObject("resource.EditValue13");
            this.m_utecMinimumControlledTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location13")));
            this.m_utecMinimumControlledTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin13")));
            this.m_utecMinimumControlledTemperature.Editor.Name = "m_Editor";
            this.m_utecMinimumControlledTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMinimumControlledTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMinimumControlledTemperature.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecMinimumControlledTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMinimumControlledTemperature.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecMinimumControlledTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMinimumControlledTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask13");
            this.m_utecMinimumControlledTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType13")));
            this.m_utecMinimumControlledTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMinimumControlledTemperature.Editor.Properties.ReadOnly = true;
            this.m_utecMinimumControlledTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size13")));
            this.m_utecMinimumControlledTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex13")));
            this.m_utecMinimumControlledTemperature.Name = "m_utecMinimumControlledTemperature";
            this.m_utecMinimumControlledTemperature.OverrideUnitSpecification = false;
            this.m_utecMinimumControlledTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecMinimumControlledTemperature.ReadOnly = true;
            this.m_utecMinimumControlledTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMinimumControlledTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMinimumControlledTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMinimumControlledTemperature.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMinimumControlledTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecMaximumControlledTemperature
            // 
            resources.ApplyResources(this.m_utecMaximumControlledTemperature, "m_utecMaximumControlledTemperature");
            this.m_utecMaximumControlledTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaximumControlledTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor14")));
            this.m_utecMaximumControlledTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "OperatingPipeTempHigh", true));
            this.m_utecMaximumControlledTemperature.Editor.EditValue = resources.GetObject("resource.EditValue14");
            this.m_utecMaximumControlledTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location14")));
            this.m_utecMaximumControlledTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin14")));
            this.m_utecMaximumControlledTemperature.Editor.Name = "m_Editor";
            this.m_utecMaximumControlledTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaximumControlledTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaximumControlledTemperature.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecMaximumControlledTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaximumControlledTemperature.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecMaximumControlledTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaximumControlledTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask14");
            this.m_utecMaximumControlledTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType14")));
            this.m_utecMaximumControlledTemperature.Editor.Properties.NullText = resources.GetString("resource.NullText");
            this.m_utecMaximumControlledTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaximumControlledTemperature.Editor.Properties.ReadOnly = true;
            this.m_utecMaximumControlledTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size14")));
            this.m_utecMaximumControlledTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex14")));
            this.m_utecMaximumControlledTemperature.Name = "m_utecMaximumControlledTemperature";
            this.m_utecMaximumControlledTemperature.OverrideUnitSpecification = false;
            this.m_utecMaximumControlledTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecMaximumControlledTemperature.ReadOnly = true;
            this.m_utecMaximumControlledTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaximumControlledTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMaximumControlledTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaximumControlledTemperature.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaximumControlledTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecUncontrolledPipeTemperature
            // 
            this.m_utecUncontrolledPipeTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecUncontrolledPipeTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor15")));
            this.m_utecUncontrolledPipeTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "DerivedMaxPipeTemp", true));
            this.m_utecUncontrolledPipeTemperature.Editor.EditValue = resources.GetObject("resource.EditValue15");
            this.m_utecUncontrolledPipeTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location15")));
            this.m_utecUncontrolledPipeTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin15")));
            this.m_utecUncontrolledPipeTemperature.Editor.Name = "m_Editor";
            this.m_utecUncontrolledPipeTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask15");
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType15")));
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecUncontrolledPipeTemperature.Editor.Properties.ReadOnly = true;
            this.m_utecUncontrolledPipeTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size15")));
            this.m_utecUncontrolledPipeTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex15")));
            resources.ApplyResources(this.m_utecUncontrolledPipeTemperature, "m_utecUncontrolledPipeTemperature");
            this.m_utecUncontrolledPipeTemperature.Name = "m_utecUncontrolledPipeTemperature";
            this.m_utecUncontrolledPipeTemperature.OverrideUnitSpecification = false;
            this.m_utecUncontrolledPipeTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecUncontrolledPipeTemperature.ReadOnly = true;
            this.m_utecUncontrolledPipeTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecUncontrolledPipeTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecUncontrolledPipeTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecUncontrolledPipeTemperature.UnitSystemBinding = this.m_bindUnit;
            this.m_utecUncontrolledPipeTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecMaxCableTemp
            // 
            resources.ApplyResources(this.m_utecMaxCableTemp, "m_utecMaxCableTemp");
            this.m_utecMaxCableTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaxCableTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor16")));
            this.m_utecMaxCableTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "DerivedMaxCableTemp", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaxCableTemp.Editor.EditValue = resources.GetObject("resource.EditValue16");
            this.m_utecMaxCableTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location16")));
            this.m_utecMaxCableTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin16")));
            this.m_utecMaxCableTemp.Editor.Name = "m_Editor";
            this.m_utecMaxCableTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaxCableTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaxCableTemp.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecMaxCableTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxCableTemp.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecMaxCableTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxCableTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask16");
            this.m_utecMaxCableTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType16")));
            this.m_utecMaxCableTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaxCableTemp.Editor.Properties.ReadOnly = true;
            this.m_utecMaxCableTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size16")));
            this.m_utecMaxCableTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex16")));
            this.m_utecMaxCableTemp.Name = "m_utecMaxCableTemp";
            this.m_utecMaxCableTemp.OverrideUnitSpecification = false;
            this.m_utecMaxCableTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecMaxCableTemp.ReadOnly = true;
            this.m_utecMaxCableTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecMaxCableTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMaxCableTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaxCableTemp.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaxCableTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lblDesignResults
            // 
            this.m_lblDesignResults.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblDesignResults.Appearance.Font")));
            this.m_lblDesignResults.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.m_lblDesignResults, "m_lblDesignResults");
            this.m_lblDesignResults.Name = "m_lblDesignResults";
            // 
            // m_teErrorCodeDescription
            // 
            resources.ApplyResources(this.m_teErrorCodeDescription, "m_teErrorCodeDescription");
            this.m_teErrorCodeDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignSegment, "DesignResultsText", true));
            this.m_teErrorCodeDescription.Name = "m_teErrorCodeDescription";
            this.m_teErrorCodeDescription.Properties.ReadOnly = true;
            this.m_teErrorCodeDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // m_bindDesignCircuit
            // 
            this.m_bindDesignCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DesignCircuit);
            // 
            // m_tlpSegmentDesignErrorCode
            // 
            resources.ApplyResources(this.m_tlpSegmentDesignErrorCode, "m_tlpSegmentDesignErrorCode");
            this.m_tlpSegmentDesignErrorCode.Controls.Add(this.m_lblDesignResults, 0, 0);
            this.m_tlpSegmentDesignErrorCode.Controls.Add(this.m_teErrorCodeDescription, 0, 1);
            this.m_tlpSegmentDesignErrorCode.Name = "m_tlpSegmentDesignErrorCode";
            // 
            // m_lciCircuitOperatingCurrent
            // 
            resources.ApplyResources(this.m_lciCircuitOperatingCurrent, "m_lciCircuitOperatingCurrent");
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_utecOperatingLoad, 1, 0);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_utecOperatingCurrent, 3, 0);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_utecMaximumCurrent, 1, 1);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_lciTotalHeaterLength, 2, 1);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.unitTextEditControl2, 3, 1);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_lciCircuitMaximumCurrent, 0, 1);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.labelControl1, 2, 0);
            this.m_lciCircuitOperatingCurrent.Controls.Add(this.m_lciCircuitOperatingLoad, 0, 0);
            this.m_lciCircuitOperatingCurrent.Name = "m_lciCircuitOperatingCurrent";
            // 
            // m_utecOperatingLoad
            // 
            this.m_utecOperatingLoad.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecOperatingLoad.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor17")));
            this.m_utecOperatingLoad.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignCircuit, "CircuitOperatingLoad", true));
            this.m_utecOperatingLoad.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location17")));
            this.m_utecOperatingLoad.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin17")));
            this.m_utecOperatingLoad.Editor.Name = "m_Editor";
            this.m_utecOperatingLoad.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecOperatingLoad.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecOperatingLoad.Editor.Properties.DisplayFormat.FormatString = "f0";
            this.m_utecOperatingLoad.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingLoad.Editor.Properties.EditFormat.FormatString = "f0";
            this.m_utecOperatingLoad.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingLoad.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask17");
            this.m_utecOperatingLoad.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType17")));
            this.m_utecOperatingLoad.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecOperatingLoad.Editor.Properties.ReadOnly = true;
            this.m_utecOperatingLoad.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size17")));
            this.m_utecOperatingLoad.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex17")));
            resources.ApplyResources(this.m_utecOperatingLoad, "m_utecOperatingLoad");
            this.m_utecOperatingLoad.Name = "m_utecOperatingLoad";
            this.m_utecOperatingLoad.OverrideUnitSpecification = false;
            this.m_utecOperatingLoad.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecOperatingLoad.ReadOnly = true;
            this.m_utecOperatingLoad.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecOperatingLoad.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecOperatingLoad.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecOperatingLoad.UnitSystemBinding = this.m_bindUnit;
            this.m_utecOperatingLoad.UnitType = Galvinia.Common.Base.Units.UnitType.Power;
            // 
            // m_utecOperatingCurrent
            // 
            this.m_utecOperatingCurrent.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecOperatingCurrent.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor18")));
            this.m_utecOperatingCurrent.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignCircuit, "CircuitOperatingCurrent", true));
            this.m_utecOperatingCurrent.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location18")));
            this.m_utecOperatingCurrent.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin18")));
            this.m_utecOperatingCurrent.Editor.Name = "m_Editor";
            this.m_utecOperatingCurrent.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecOperatingCurrent.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecOperatingCurrent.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecOperatingCurrent.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingCurrent.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecOperatingCurrent.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecOperatingCurrent.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask18");
            this.m_utecOperatingCurrent.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType18")));
            this.m_utecOperatingCurrent.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecOperatingCurrent.Editor.Properties.ReadOnly = true;
            this.m_utecOperatingCurrent.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size18")));
            this.m_utecOperatingCurrent.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex18")));
            resources.ApplyResources(this.m_utecOperatingCurrent, "m_utecOperatingCurrent");
            this.m_utecOperatingCurrent.Name = "m_utecOperatingCurrent";
            this.m_utecOperatingCurrent.OverrideUnitSpecification = false;
            this.m_utecOperatingCurrent.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecOperatingCurrent.ReadOnly = true;
            this.m_utecOperatingCurrent.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecOperatingCurrent.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecOperatingCurrent.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecOperatingCurrent.UnitSystemBinding = this.m_bindUnit;
            this.m_utecOperatingCurrent.UnitType = Galvinia.Common.Base.Units.UnitType.Current;
            // 
            // m_utecMaximumCurrent
            // 
            this.m_utecMaximumCurrent.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaximumCurrent.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor19")));
            this.m_utecMaximumCurrent.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignCircuit, "CircuitMaximumCurrent", true));
            this.m_utecMaximumCurrent.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location19")));
            this.m_utecMaximumCurrent.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin19")));
            this.m_utecMaximumCurrent.Editor.Name = "m_Editor";
            this.m_utecMaximumCurrent.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaximumCurrent.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaximumCurrent.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecMaximumCurrent.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaximumCurrent.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecMaximumCurrent.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaximumCurrent.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask19");
            this.m_utecMaximumCurrent.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType19")));
            this.m_utecMaximumCurrent.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaximumCurrent.Editor.Properties.ReadOnly = true;
            this.m_utecMaximumCurrent.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size19")));
            this.m_utecMaximumCurrent.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex19")));
            resources.ApplyResources(this.m_utecMaximumCurrent, "m_utecMaximumCurrent");
            this.m_utecMaximumCurrent.Name = "m_utecMaximumCurrent";
            this.m_utecMaximumCurrent.OverrideUnitSpecification = false;
            this.m_utecMaximumCurrent.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecMaximumCurrent.ReadOnly = true;
            this.m_utecMaximumCurrent.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaximumCurrent.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.m_utecMaximumCurrent.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecMaximumCurrent.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaximumCurrent.UnitType = Galvinia.Common.Base.Units.UnitType.Current;
            // 
            // m_lciTotalHeaterLength
            // 
            resources.ApplyResources(this.m_lciTotalHeaterLength, "m_lciTotalHeaterLength");
            this.m_lciTotalHeaterLength.Name = "m_lciTotalHeaterLength";
            // 
            // unitTextEditControl2
            // 
            this.unitTextEditControl2.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.unitTextEditControl2.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor20")));
            this.unitTextEditControl2.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignCircuit, "TotalCircuitHeaterLength", true));
            this.unitTextEditControl2.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location20")));
            this.unitTextEditControl2.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin20")));
            this.unitTextEditControl2.Editor.Name = "m_Editor";
            this.unitTextEditControl2.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.unitTextEditControl2.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.unitTextEditControl2.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.unitTextEditControl2.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitTextEditControl2.Editor.Properties.EditFormat.FormatString = "f2";
            this.unitTextEditControl2.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitTextEditControl2.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask20");
            this.unitTextEditControl2.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType20")));
            this.unitTextEditControl2.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.unitTextEditControl2.Editor.Properties.ReadOnly = true;
            this.unitTextEditControl2.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size20")));
            this.unitTextEditControl2.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex20")));
            resources.ApplyResources(this.unitTextEditControl2, "unitTextEditControl2");
            this.unitTextEditControl2.Name = "unitTextEditControl2";
            this.unitTextEditControl2.OverrideUnitSpecification = false;
            this.unitTextEditControl2.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.unitTextEditControl2.ReadOnly = true;
            this.unitTextEditControl2.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.unitTextEditControl2.UnitScale = Galvinia.Common.Base.Units.UnitScale.Base;
            this.unitTextEditControl2.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.unitTextEditControl2.UnitSystemBinding = this.m_bindUnit;
            this.unitTextEditControl2.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_lciCircuitMaximumCurrent
            // 
            resources.ApplyResources(this.m_lciCircuitMaximumCurrent, "m_lciCircuitMaximumCurrent");
            this.m_lciCircuitMaximumCurrent.Name = "m_lciCircuitMaximumCurrent";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // m_lciCircuitOperatingLoad
            // 
            resources.ApplyResources(this.m_lciCircuitOperatingLoad, "m_lciCircuitOperatingLoad");
            this.m_lciCircuitOperatingLoad.Name = "m_lciCircuitOperatingLoad";
            // 
            // m_lciCircuitDetails
            // 
            this.m_lciCircuitDetails.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lciCircuitDetails.Appearance.Font")));
            this.m_lciCircuitDetails.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.m_lciCircuitDetails, "m_lciCircuitDetails");
            this.m_lciCircuitDetails.Name = "m_lciCircuitDetails";
            // 
            // m_lciSegmentDetails
            // 
            this.m_lciSegmentDetails.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lciSegmentDetails.Appearance.Font")));
            this.m_lciSegmentDetails.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.m_lciSegmentDetails, "m_lciSegmentDetails");
            this.m_lciSegmentDetails.Name = "m_lciSegmentDetails";
            // 
            // m_lblCalculationsDetail
            // 
            resources.ApplyResources(this.m_lblCalculationsDetail, "m_lblCalculationsDetail");
            this.m_lblCalculationsDetail.Name = "m_lblCalculationsDetail";
            // 
            // m_btnCopyCalculationsDetailToClipboard
            // 
            resources.ApplyResources(this.m_btnCopyCalculationsDetailToClipboard, "m_btnCopyCalculationsDetailToClipboard");
            this.m_btnCopyCalculationsDetailToClipboard.Name = "m_btnCopyCalculationsDetailToClipboard";
            this.m_btnCopyCalculationsDetailToClipboard.Click += new System.EventHandler(this.m_btnCopyCalculationsDetailToClipboard_Click);
            // 
            // m_meCalculationsDetail
            // 
            this.m_meCalculationsDetail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignCircuit, "TraceOutput", true));
            resources.ApplyResources(this.m_meCalculationsDetail, "m_meCalculationsDetail");
            this.m_meCalculationsDetail.Name = "m_meCalculationsDetail";
            this.m_meCalculationsDetail.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
            this.m_meCalculationsDetail.Properties.Appearance.Options.UseBackColor = true;
            this.m_meCalculationsDetail.Properties.ReadOnly = true;
            this.m_meCalculationsDetail.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // SegmentDesignResultsPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_meCalculationsDetail);
            this.Controls.Add(this.m_btnCopyCalculationsDetailToClipboard);
            this.Controls.Add(this.m_lblCalculationsDetail);
            this.Controls.Add(this.m_lciSegmentDetails);
            this.Controls.Add(this.m_lciCircuitDetails);
            this.Controls.Add(this.m_lciCircuitOperatingCurrent);
            this.Controls.Add(this.m_tlpSegmentDesignErrorCode);
            this.Controls.Add(this.m_tlpSegmentResults);
            this.Name = "SegmentDesignResultsPane";
            this.m_tlpSegmentResults.ResumeLayout(false);
            this.m_tlpSegmentResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatLoss.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalCable.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalCableForPipeOnly.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecValveAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSupportAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecFlangeAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPumpAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMiscellaneousAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTerminationAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecConstructionAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTimeToTemp.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teCatalogNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPowerOutput.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteTraceRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteNumberOfHeaterSets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCableTemp.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMinimumControlledTemperature.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumControlledTemperature.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecUncontrolledPipeTemperature.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxCableTemp.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teErrorCodeDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).EndInit();
            this.m_tlpSegmentDesignErrorCode.ResumeLayout(false);
            this.m_tlpSegmentDesignErrorCode.PerformLayout();
            this.m_lciCircuitOperatingCurrent.ResumeLayout(false);
            this.m_lciCircuitOperatingCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingLoad.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCurrent.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumCurrent.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitTextEditControl2.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meCalculationsDetail.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
