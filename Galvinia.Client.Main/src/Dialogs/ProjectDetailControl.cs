/*
 * Shows and edits one project's details: names, numbers, customers, locations, dates, remarks,
 * purchase amount, unit systems, design defaults and ownership. InitializeComponent binds every
 * editor to binding sources that hold only a type. ParentForm_Load then points those sources at
 * the live project, unit, user-settings and reference-data objects from ProjectContext and
 * ReferenceDataStore. It finishes with Rebind, which locks editors by ownership first and then by
 * agent type. The claim button takes ownership and repeats those two steps in the same order. The
 * advanced-configuration button opens a modal form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Collaboration.Client;
using Galvinia.Common.BizLib.VisiTrace;

namespace Galvinia.Client.Main.Dialogs
{
	/// <summary>
	/// Summary description for ProjectDetailControl.
	/// </summary>
	public class ProjectDetailControl : ProjectUserControl
	{
		/// <summary>
		/// Owns the binding sources created with it, so Dispose releases them through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The layout control hosts every editor; customization is turned off, so items set to
		/// OnlyInCustomization are not shown to the user.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl m_layoutProjectDetail;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgProjectInfo;
		private CompuTraceTextEdit m_txtCustomer;
		private CompuTraceTextEdit m_txtJobNumber;
		private CompuTraceTextEdit m_txtLocation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciLocation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciJobNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCustomer;
		private CompuTraceTextEdit m_txtProjectName;
		private CompuTraceTextEdit m_txtSBU;
		private CompuTraceTextEdit m_txtDesigner;
		private CompuTraceTextEdit m_txtProjectNumber;
		private CompuTraceTextEdit m_txtPurchaseOrder;
		private CompuTraceTextEdit m_txtProjectManager;
		private CompuTraceTextEdit m_txtByLocation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProjectName;
		private DevExpress.XtraLayout.LayoutControlItem m_lciByLocation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProjectManager;
		private DevExpress.XtraLayout.LayoutControlItem m_lciPurchaseOrder;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProjectNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciDesigner;
		private DevExpress.XtraLayout.LayoutControlItem m_lciSBU;
		private CompuTraceTextEdit m_txtByCustomer;
		private DevExpress.XtraLayout.LayoutControlItem m_lciByCustomer;
		private CompuTraceTextEdit m_txtForLocation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciForLocation;
		private CompuTraceTextEdit m_txtForCustomer;
		private DevExpress.XtraLayout.LayoutControlItem m_lciForCustomer;
		private DevExpress.XtraEditors.DateEdit m_deDateDue;
		private DevExpress.XtraEditors.DateEdit m_deDateEntered;
		private DevExpress.XtraLayout.LayoutControlItem m_lciDateEntered;
		private DevExpress.XtraLayout.LayoutControlItem m_lciDateDue;
		private DevExpress.XtraEditors.MemoEdit m_meRemarks;
		private DevExpress.XtraLayout.LayoutControlItem m_lciRemarks;
		private CompuTraceLabelControl m_lblPipeInsulationUnits;
		private DevExpress.XtraLayout.LayoutControlItem m_lciPipeInsulationUnits;
		private CompuTraceLabelControl m_lblOtherUnits;
		private CompuTraceLabelControl m_lblTemperatureUnits;
		private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureUnits;
		private DevExpress.XtraLayout.LayoutControlItem m_lciOtherUnits;
		private UnitTextEditControl m_utecWarningLabelInterval;
		private DevExpress.XtraLayout.LayoutControlItem m_lciWarningLabelInterval;
		private UnitTextEditControl m_utecMaxSpiralRatio;
		private DevExpress.XtraLayout.LayoutControlItem m_lciMaxSpiralRatio;
		private CompuTraceLookUpEdit m_lueCircumferentialFixingTape;
		private CompuTraceLookUpEdit m_lueAluminumTape;
		private DevExpress.XtraLayout.LayoutControlItem m_lciAluminumTape;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCircumferentialFixingTape;
		private UnitTextEditControl m_utecDefaultTerminationAllowance;
		private DevExpress.XtraLayout.LayoutControlItem m_lciDefaultTerminationAllowance;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgProjectProperties;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgProjectUnits;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgDesignDefaults;
		private DevExpress.XtraLayout.EmptySpaceItem m_esiDesignDefaultsSpace;
		/// <summary>
		/// Unit editors read their unit system through this source, and the three unit labels bind
		/// their text to it.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindUnit;
		/// <summary>
		/// Holds only the Project type until ParentForm_Load sets the live project; every project
		/// editor and the owner label chain start here.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindProject;
		private UnitTextEditControl m_utecPOAmount;
		private DevExpress.XtraLayout.LayoutControlItem m_lciPOAmount;
		/// <summary>
		/// Lists the items offered by the circumferential fixing tape lookup, shown by
		/// CircumferentialFixingTapeName; the chosen value is written to the project.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindCircumferentialFixingTape;
		/// <summary>
		/// Lists the items offered by the aluminum tape lookup, shown by AluminumTapeName.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindAluminumTape;
		/// <summary>
		/// Feeds the electrical codes label's DisplayName.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindElectricalStandardsAgency;
		private CompuTraceLabelControl m_lblElectricalCodes;
		private DevExpress.XtraLayout.LayoutControlItem m_lciElectricalCodes;
		private CompuTraceLabelControl m_lblProjectOwner;
		private DevExpress.XtraEditors.SimpleButton m_btnClaimOwnership;
		private DevExpress.XtraLayout.LayoutControlItem m_lciClaimOwnership;
		private DevExpress.XtraLayout.LayoutControlItem m_lciProjectOwner;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgProjectOwnership;
		/// <summary>
		/// Edits the VisiTraceDefaultFilename user setting, up to 512 characters; its layout item
		/// starts hidden.
		/// </summary>
		private CompuTraceTextEdit m_txtVisiTraceFile;
		private DevExpress.XtraLayout.LayoutControlItem m_lciVisiTraceFile;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		/// <summary>
		/// Bound to ProjectContext.UserSettings at load; only the VisiTrace file box reads from it.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindUserSettings;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private SimpleButton m_btnClose;
		private SimpleButton m_btnAdvancedConfig;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		/// <summary>
		/// Holds the advanced-configuration and close button groups in the bottom-right bar.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// Wraps the advanced-configuration button; the designer sets this group's visibility to
		/// Never and nothing in this class changes it.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		/// <summary>
		/// Wraps the close button, the visible part of the button bar.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;


		/// <summary>
		/// The host form wires this button; no click handler is attached to it in this control.
		/// </summary>
		internal SimpleButton CloseButton
		{
			get { return m_btnClose; }
		}
		/// <summary>
		/// Exposed so the host can reach the button; its click handler is attached in
		/// InitializeComponent.
		/// </summary>
		internal SimpleButton AdvancedConfigButton
		{
			get { return m_btnAdvancedConfig; }
		}
		/// <summary>
		/// Exposed like the other buttons; its click handler is attached in InitializeComponent.
		/// </summary>
		internal SimpleButton ClaimOwnershipButton
		{
			get { return m_btnClaimOwnership; }
		}
		/// <summary>
		/// Read from the project context on each access, so it reflects a claim as soon as it is
		/// made.
		/// </summary>
		public bool UserOwnsProject
		{
			get { return ProjectContext.IsProjectOwned; }
		}


		/// <summary>
		/// After this runs, the bindings point only at types; no project data appears until
		/// ParentForm_Load.
		/// </summary>
		public ProjectDetailControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the host form loads. Rebind comes last because it reads ownership and the
		/// agent type and must see the bound project.
		/// </summary>
		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			// The unit source is set before the base load runs, so the unit editors that read
			// their unit system through m_bindUnit already have a source during that load.
			m_bindUnit.DataSource = ProjectContext.ProjectDataStore.Project.Unit;

			base.ParentForm_Load(sender, e);

			//Setup binding sources
			m_bindProject.DataSource = ProjectContext.ProjectDataStore.Project;
			// The owner's name ("ProjectOwner.User.DisplayName") is bound once the project is there, each step but the
			// last through a binding source of its own: Mono's BindingSource gives no currency manager for a path of
			// more than one step.
			m_lblProjectOwner.DataBindings.Add("Text", new BindingSource(new BindingSource(m_bindProject, "ProjectOwner"), "User"), "DisplayName", true);
			// Gives the VisiTrace file box its user-settings object.
			m_bindUserSettings.DataSource = ProjectContext.UserSettings;

			// Both tape lookups take their choices from shared reference data, not from the
			// project.
			m_bindCircumferentialFixingTape.DataSource = ReferenceDataStore.CircumferentialFixingTapes;
			m_bindAluminumTape.DataSource = ReferenceDataStore.AluminumTapes;
			// The agency object itself becomes the source, so the label shows that single object's
			// DisplayName.
			m_bindElectricalStandardsAgency.DataSource = this.ProjectContext.ProjectDataStore.Project.ElectricalStandardsAgency;

			//Now setup initial state of design using project
			Rebind();
		}

		/// <summary>
		/// Applies the per-agent locks on the design defaults and sets the ownership group's
		/// visibility. Agent types not listed in the switch leave those editors as they were.
		/// </summary>
		public override void SetupByAgentType(e_AgentType agentType)
		{
			//force the defaults
			switch (agentType)
			{
				// Default agents may edit the warning interval and tapes; the ownership group is
				// effectively hidden because layout customization is off.
				case e_AgentType.Default:

					//editable
					m_utecWarningLabelInterval.ReadOnly = false;
					m_lueCircumferentialFixingTape.Enabled = true;
					m_lueAluminumTape.Enabled = true;

					//visible
					m_lcgProjectOwnership.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

					break;
				// CompuTrace and VTW get identical treatment: locked design defaults and a visible
				// ownership group.
				case e_AgentType.CompuTrace:

					//readonly
					m_utecWarningLabelInterval.ReadOnly = true;
					m_lueCircumferentialFixingTape.Enabled = false;
					m_lueAluminumTape.Enabled = false;

					//visible
					m_lcgProjectOwnership.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					break;

				case e_AgentType.VTW:

					//readonly
					m_utecWarningLabelInterval.ReadOnly = true;
					m_lueCircumferentialFixingTape.Enabled = false;
					m_lueAluminumTape.Enabled = false;

					//visible
					m_lcgProjectOwnership.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					break;
			}

			// The max spiral ratio is always read-only, whatever the agent type, including values
			// the switch does not list.
			m_utecMaxSpiralRatio.ReadOnly = true;
		}

		/// <summary>
		/// Refreshes ownership-dependent state. It can run again after the project changes, so
		/// every setting here is reapplied rather than assumed.
		/// </summary>
		protected override void Rebind()
		{
			// Claiming is offered only while the current user does not own the project.
			m_btnClaimOwnership.Enabled = !this.UserOwnsProject;

			// Ownership locking runs first and the agent-type setup runs after it. For the Default
			// agent type this means the warning label interval and both tape lookups are made
			// editable again even when the user does not own the project.
			this.SetChildControlsReadOnlyProperty(!this.UserOwnsProject);

			// The agent type decides which design defaults are locked and whether the ownership
			// group is shown.
			SetupByAgentType(ProjectContext.Agent.AgentType);

			// The VisiTrace file field starts in the layout's hidden items. It is shown only when
			// the registry check passes and is hidden again on every rebind when it fails.
			m_lciVisiTraceFile.Visibility = VisiTraceImportHandler.CheckRegistry() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		/// <summary>
		/// Claims the project, then reapplies the same read-only and agent-type steps as Rebind, in
		/// the same order, so the agent locks still win.
		/// </summary>
		private void m_btnClaimOwnership_Click(object sender, EventArgs e)
		{
			// Only the project context changes here; the button's Enabled state and the VisiTrace
			// item keep the values the last Rebind set.
			this.ProjectContext.ClaimCurrentProject();

			// UserOwnsProject is read again after the claim, so the read-only flag reflects the
			// new owner.
			this.SetChildControlsReadOnlyProperty(!this.UserOwnsProject);

			SetupByAgentType(ProjectContext.Agent.AgentType);
		}

		/// <summary>
		/// Opens the advanced settings form modally at a fixed size, passing it the current project
		/// context.
		/// </summary>
		private void m_btnAdvancedConfig_Click(object sender, EventArgs e)
		{
			using (var form = new AdvancedConfigurationSettingsForm(ProjectContext))
			{
				// Opens the advanced settings form at a fixed size, as a modal dialog bound to the
				// current project context.
				form.Size = new System.Drawing.Size(1275, 760);
				form.ShowDialog();
				form.Dispose();
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Binds each editor's EditValue to a Project property through m_bindProject. The warning
		/// interval and termination allowance also take UnitSystem from GeneralUnitSystem with
		/// update mode Never, so unit changes flow only into the editor. The max spiral ratio is
		/// read-only on both its inner editor and its wrapper. The PO amount uses Money2 with an
		/// "f2" format, for example 1234.5 shows as 1234.50. The tape lookups do not accept null
		/// input. m_lciVisiTraceFile is placed in HiddenItems until Rebind shows it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDetailControl));
			this.m_layoutProjectDetail = new DevExpress.XtraLayout.LayoutControl();
			this.m_btnAdvancedConfig = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.m_txtVisiTraceFile = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_bindUserSettings = new System.Windows.Forms.BindingSource(this.components);
			this.m_lblProjectOwner = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
			this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
			this.m_btnClaimOwnership = new DevExpress.XtraEditors.SimpleButton();
			this.m_lblElectricalCodes = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
			this.m_bindElectricalStandardsAgency = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecPOAmount = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueCircumferentialFixingTape = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindCircumferentialFixingTape = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueAluminumTape = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindAluminumTape = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecMaxSpiralRatio = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecWarningLabelInterval = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_lblOtherUnits = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
			this.m_lblTemperatureUnits = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
			this.m_lblPipeInsulationUnits = new Galvinia.Client.Main.CustomControls.CompuTraceLabelControl();
			this.m_meRemarks = new DevExpress.XtraEditors.MemoEdit();
			this.m_deDateDue = new DevExpress.XtraEditors.DateEdit();
			this.m_deDateEntered = new DevExpress.XtraEditors.DateEdit();
			this.m_txtForCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtForLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_utecDefaultTerminationAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_txtByCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtSBU = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtDesigner = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtProjectNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtPurchaseOrder = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtProjectManager = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtProjectName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtJobNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtByLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_lciVisiTraceFile = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgProjectInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lcgProjectProperties = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciProjectName = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciProjectNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciLocation = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciForLocation = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciRemarks = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciDateDue = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciDateEntered = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciSBU = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCustomer = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciDesigner = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciProjectManager = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciPurchaseOrder = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciForCustomer = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciByLocation = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciJobNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciPOAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciByCustomer = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgProjectOwnership = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciClaimOwnership = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciProjectOwner = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgProjectUnits = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciPipeInsulationUnits = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTemperatureUnits = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciOtherUnits = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgDesignDefaults = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciWarningLabelInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciMaxSpiralRatio = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCircumferentialFixingTape = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciAluminumTape = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciDefaultTerminationAllowance = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_esiDesignDefaultsSpace = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lciElectricalCodes = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_layoutProjectDetail)).BeginInit();
			this.m_layoutProjectDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_txtVisiTraceFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUserSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsAgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecPOAmount.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircumferentialFixingTape.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircumferentialFixingTape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueAluminumTape.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindAluminumTape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaxSpiralRatio.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecWarningLabelInterval.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_meRemarks.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtForCustomer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtForLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultTerminationAllowance.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtByCustomer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSBU.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtDesigner.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPurchaseOrder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtJobNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtByLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciVisiTraceFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciRemarks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDateDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDateEntered)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciSBU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDesigner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPurchaseOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciByLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciJobNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPOAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciByCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectOwnership)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciClaimOwnership)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectOwner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPipeInsulationUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciOtherUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgDesignDefaults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWarningLabelInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMaxSpiralRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircumferentialFixingTape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAluminumTape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDefaultTerminationAllowance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiDesignDefaultsSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// m_layoutProjectDetail
			// 
			this.m_layoutProjectDetail.AllowCustomization = false;
			this.m_layoutProjectDetail.Controls.Add(this.m_btnAdvancedConfig);
			this.m_layoutProjectDetail.Controls.Add(this.m_btnClose);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtVisiTraceFile);
			this.m_layoutProjectDetail.Controls.Add(this.m_lblProjectOwner);
			this.m_layoutProjectDetail.Controls.Add(this.m_btnClaimOwnership);
			this.m_layoutProjectDetail.Controls.Add(this.m_lblElectricalCodes);
			this.m_layoutProjectDetail.Controls.Add(this.m_utecPOAmount);
			this.m_layoutProjectDetail.Controls.Add(this.m_lueCircumferentialFixingTape);
			this.m_layoutProjectDetail.Controls.Add(this.m_lueAluminumTape);
			this.m_layoutProjectDetail.Controls.Add(this.m_utecMaxSpiralRatio);
			this.m_layoutProjectDetail.Controls.Add(this.m_utecWarningLabelInterval);
			this.m_layoutProjectDetail.Controls.Add(this.m_lblOtherUnits);
			this.m_layoutProjectDetail.Controls.Add(this.m_lblTemperatureUnits);
			this.m_layoutProjectDetail.Controls.Add(this.m_lblPipeInsulationUnits);
			this.m_layoutProjectDetail.Controls.Add(this.m_meRemarks);
			this.m_layoutProjectDetail.Controls.Add(this.m_deDateDue);
			this.m_layoutProjectDetail.Controls.Add(this.m_deDateEntered);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtForCustomer);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtForLocation);
			this.m_layoutProjectDetail.Controls.Add(this.m_utecDefaultTerminationAllowance);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtByCustomer);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtSBU);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtDesigner);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtProjectNumber);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtPurchaseOrder);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtProjectManager);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtProjectName);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtJobNumber);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtCustomer);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtLocation);
			this.m_layoutProjectDetail.Controls.Add(this.m_txtByLocation);
			resources.ApplyResources(this.m_layoutProjectDetail, "m_layoutProjectDetail");
			this.m_layoutProjectDetail.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciVisiTraceFile});
			this.m_layoutProjectDetail.Name = "m_layoutProjectDetail";
			this.m_layoutProjectDetail.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(704, 187, 1038, 634);
			this.m_layoutProjectDetail.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
			this.m_layoutProjectDetail.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.m_layoutProjectDetail.Root = this.m_lcgProjectInfo;
			// 
			// m_btnAdvancedConfig
			// 
			resources.ApplyResources(this.m_btnAdvancedConfig, "m_btnAdvancedConfig");
			this.m_btnAdvancedConfig.Name = "m_btnAdvancedConfig";
			this.m_btnAdvancedConfig.StyleController = this.m_layoutProjectDetail;
			this.m_btnAdvancedConfig.Click += new System.EventHandler(this.m_btnAdvancedConfig_Click);
			// 
			// m_btnClose
			// 
			resources.ApplyResources(this.m_btnClose, "m_btnClose");
			this.m_btnClose.Name = "m_btnClose";
			this.m_btnClose.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtVisiTraceFile
			// 
			this.m_txtVisiTraceFile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindUserSettings, "VisiTraceDefaultFilename", true));
			resources.ApplyResources(this.m_txtVisiTraceFile, "m_txtVisiTraceFile");
			this.m_txtVisiTraceFile.Name = "m_txtVisiTraceFile";
			this.m_txtVisiTraceFile.Properties.MaxLength = 512;
			this.m_txtVisiTraceFile.StyleController = this.m_layoutProjectDetail;
			// 
			// m_bindUserSettings
			// 
			this.m_bindUserSettings.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.UserSetting);
			// 
			// m_lblProjectOwner
			// 
			resources.ApplyResources(this.m_lblProjectOwner, "m_lblProjectOwner");
			this.m_lblProjectOwner.Name = "m_lblProjectOwner";
			this.m_lblProjectOwner.StyleController = this.m_layoutProjectDetail;
			// 
			// m_bindProject
			// 
			this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
			// 
			// m_btnClaimOwnership
			// 
			resources.ApplyResources(this.m_btnClaimOwnership, "m_btnClaimOwnership");
			this.m_btnClaimOwnership.Name = "m_btnClaimOwnership";
			this.m_btnClaimOwnership.StyleController = this.m_layoutProjectDetail;
			this.m_btnClaimOwnership.Click += new System.EventHandler(this.m_btnClaimOwnership_Click);
			// 
			// m_lblElectricalCodes
			// 
			this.m_lblElectricalCodes.Appearance.Options.UseTextOptions = true;
			this.m_lblElectricalCodes.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lblElectricalCodes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.m_lblElectricalCodes, "m_lblElectricalCodes");
			this.m_lblElectricalCodes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindElectricalStandardsAgency, "DisplayName", true));
			this.m_lblElectricalCodes.Name = "m_lblElectricalCodes";
			this.m_lblElectricalCodes.StyleController = this.m_layoutProjectDetail;
			// 
			// m_bindElectricalStandardsAgency
			// 
			this.m_bindElectricalStandardsAgency.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency);
			// 
			// m_utecPOAmount
			// 
			this.m_utecPOAmount.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
			this.m_utecPOAmount.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "POAmount", true));
			this.m_utecPOAmount.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
			this.m_utecPOAmount.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
			this.m_utecPOAmount.Editor.Name = "m_Editor";
			this.m_utecPOAmount.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Money2;
			this.m_utecPOAmount.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecPOAmount.Editor.Properties.DisplayFormat.FormatString = "f2";
			this.m_utecPOAmount.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecPOAmount.Editor.Properties.EditFormat.FormatString = "f2";
			this.m_utecPOAmount.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecPOAmount.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
			this.m_utecPOAmount.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
			this.m_utecPOAmount.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Money2;
			this.m_utecPOAmount.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
			this.m_utecPOAmount.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
			resources.ApplyResources(this.m_utecPOAmount, "m_utecPOAmount");
			this.m_utecPOAmount.Name = "m_utecPOAmount";
			this.m_utecPOAmount.OverrideUnitSpecification = false;
			this.m_utecPOAmount.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecPOAmount.ReadOnly = false;
			this.m_utecPOAmount.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Money2;
			this.m_utecPOAmount.UnitScale = Galvinia.Common.Base.Units.UnitScale.Full;
			this.m_utecPOAmount.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecPOAmount.UnitSystemBinding = this.m_bindUnit;
			this.m_utecPOAmount.UnitType = Galvinia.Common.Base.Units.UnitType.Currency;
			// 
			// m_bindUnit
			// 
			this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
			// 
			// m_lueCircumferentialFixingTape
			// 
			this.m_lueCircumferentialFixingTape.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "CircumferentialFixingTape", true));
			resources.ApplyResources(this.m_lueCircumferentialFixingTape, "m_lueCircumferentialFixingTape");
			this.m_lueCircumferentialFixingTape.Name = "m_lueCircumferentialFixingTape";
			this.m_lueCircumferentialFixingTape.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.m_lueCircumferentialFixingTape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Buttons"))))});
			this.m_lueCircumferentialFixingTape.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns"), resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns1"), ((int)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns3"))), resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns4"), ((bool)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns8"))))});
			this.m_lueCircumferentialFixingTape.Properties.DataSource = this.m_bindCircumferentialFixingTape;
			this.m_lueCircumferentialFixingTape.Properties.DisplayMember = "CircumferentialFixingTapeName";
			this.m_lueCircumferentialFixingTape.StyleController = this.m_layoutProjectDetail;
			// 
			// m_bindCircumferentialFixingTape
			// 
			this.m_bindCircumferentialFixingTape.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape);
			// 
			// m_lueAluminumTape
			// 
			this.m_lueAluminumTape.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "AluminumTape", true));
			resources.ApplyResources(this.m_lueAluminumTape, "m_lueAluminumTape");
			this.m_lueAluminumTape.Name = "m_lueAluminumTape";
			this.m_lueAluminumTape.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.m_lueAluminumTape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueAluminumTape.Properties.Buttons"))))});
			this.m_lueAluminumTape.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueAluminumTape.Properties.Columns"), resources.GetString("m_lueAluminumTape.Properties.Columns1"), ((int)(resources.GetObject("m_lueAluminumTape.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueAluminumTape.Properties.Columns3"))), resources.GetString("m_lueAluminumTape.Properties.Columns4"), ((bool)(resources.GetObject("m_lueAluminumTape.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueAluminumTape.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueAluminumTape.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueAluminumTape.Properties.Columns8"))))});
			this.m_lueAluminumTape.Properties.DataSource = this.m_bindAluminumTape;
			this.m_lueAluminumTape.Properties.DisplayMember = "AluminumTapeName";
			this.m_lueAluminumTape.StyleController = this.m_layoutProjectDetail;
			// 
			// m_bindAluminumTape
			// 
			this.m_bindAluminumTape.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.AluminumTape);
			// 
			// m_utecMaxSpiralRatio
			// 
			this.m_utecMaxSpiralRatio.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
			this.m_utecMaxSpiralRatio.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "MaxSpiralRatio", true));
			this.m_utecMaxSpiralRatio.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
			this.m_utecMaxSpiralRatio.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
			this.m_utecMaxSpiralRatio.Editor.Name = "m_Editor";
			this.m_utecMaxSpiralRatio.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecMaxSpiralRatio.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecMaxSpiralRatio.Editor.Properties.DisplayFormat.FormatString = "f1";
			this.m_utecMaxSpiralRatio.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecMaxSpiralRatio.Editor.Properties.EditFormat.FormatString = "f1";
			this.m_utecMaxSpiralRatio.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecMaxSpiralRatio.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
			this.m_utecMaxSpiralRatio.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
			this.m_utecMaxSpiralRatio.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecMaxSpiralRatio.Editor.Properties.ReadOnly = true;
			this.m_utecMaxSpiralRatio.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
			this.m_utecMaxSpiralRatio.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
			resources.ApplyResources(this.m_utecMaxSpiralRatio, "m_utecMaxSpiralRatio");
			this.m_utecMaxSpiralRatio.Name = "m_utecMaxSpiralRatio";
			this.m_utecMaxSpiralRatio.OverrideUnitSpecification = false;
			this.m_utecMaxSpiralRatio.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecMaxSpiralRatio.ReadOnly = true;
			this.m_utecMaxSpiralRatio.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecMaxSpiralRatio.UnitScale = Galvinia.Common.Base.Units.UnitScale.Full;
			this.m_utecMaxSpiralRatio.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecMaxSpiralRatio.UnitSystemBinding = this.m_bindUnit;
			this.m_utecMaxSpiralRatio.UnitType = Galvinia.Common.Base.Units.UnitType.Percentage;
			// 
			// m_utecWarningLabelInterval
			// 
			this.m_utecWarningLabelInterval.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecWarningLabelInterval.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
			this.m_utecWarningLabelInterval.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "WarningLabelInterval", true));
			this.m_utecWarningLabelInterval.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
			this.m_utecWarningLabelInterval.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
			this.m_utecWarningLabelInterval.Editor.Name = "m_Editor";
			this.m_utecWarningLabelInterval.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecWarningLabelInterval.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecWarningLabelInterval.Editor.Properties.DisplayFormat.FormatString = "f1";
			this.m_utecWarningLabelInterval.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecWarningLabelInterval.Editor.Properties.EditFormat.FormatString = "f1";
			this.m_utecWarningLabelInterval.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecWarningLabelInterval.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
			this.m_utecWarningLabelInterval.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
			this.m_utecWarningLabelInterval.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecWarningLabelInterval.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
			this.m_utecWarningLabelInterval.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
			resources.ApplyResources(this.m_utecWarningLabelInterval, "m_utecWarningLabelInterval");
			this.m_utecWarningLabelInterval.Name = "m_utecWarningLabelInterval";
			this.m_utecWarningLabelInterval.OverrideUnitSpecification = false;
			this.m_utecWarningLabelInterval.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecWarningLabelInterval.ReadOnly = false;
			this.m_utecWarningLabelInterval.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecWarningLabelInterval.UnitScale = Galvinia.Common.Base.Units.UnitScale.Full;
			this.m_utecWarningLabelInterval.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecWarningLabelInterval.UnitSystemBinding = this.m_bindUnit;
			this.m_utecWarningLabelInterval.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
			// 
			// m_lblOtherUnits
			// 
			this.m_lblOtherUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindUnit, "GeneralUnitSystemDisplay", true));
			resources.ApplyResources(this.m_lblOtherUnits, "m_lblOtherUnits");
			this.m_lblOtherUnits.Name = "m_lblOtherUnits";
			this.m_lblOtherUnits.StyleController = this.m_layoutProjectDetail;
			// 
			// m_lblTemperatureUnits
			// 
			this.m_lblTemperatureUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindUnit, "TemperatureUnitSystemDisplay", true));
			resources.ApplyResources(this.m_lblTemperatureUnits, "m_lblTemperatureUnits");
			this.m_lblTemperatureUnits.Name = "m_lblTemperatureUnits";
			this.m_lblTemperatureUnits.StyleController = this.m_layoutProjectDetail;
			// 
			// m_lblPipeInsulationUnits
			// 
			this.m_lblPipeInsulationUnits.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindUnit, "PipeAndInsulationUnitSystemDisplay", true));
			resources.ApplyResources(this.m_lblPipeInsulationUnits, "m_lblPipeInsulationUnits");
			this.m_lblPipeInsulationUnits.Name = "m_lblPipeInsulationUnits";
			this.m_lblPipeInsulationUnits.StyleController = this.m_layoutProjectDetail;
			// 
			// m_meRemarks
			// 
			this.m_meRemarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Remarks", true));
			resources.ApplyResources(this.m_meRemarks, "m_meRemarks");
			this.m_meRemarks.Name = "m_meRemarks";
			this.m_meRemarks.Properties.MaxLength = 2000;
			this.m_meRemarks.StyleController = this.m_layoutProjectDetail;
			// 
			// m_deDateDue
			// 
			this.m_deDateDue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DateDue", true));
			resources.ApplyResources(this.m_deDateDue, "m_deDateDue");
			this.m_deDateDue.Name = "m_deDateDue";
			this.m_deDateDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_deDateDue.Properties.Buttons"))))});
			this.m_deDateDue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.m_deDateDue.StyleController = this.m_layoutProjectDetail;
			// 
			// m_deDateEntered
			// 
			this.m_deDateEntered.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DateEntered", true));
			resources.ApplyResources(this.m_deDateEntered, "m_deDateEntered");
			this.m_deDateEntered.Name = "m_deDateEntered";
			this.m_deDateEntered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_deDateEntered.Properties.Buttons"))))});
			this.m_deDateEntered.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.m_deDateEntered.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtForCustomer
			// 
			this.m_txtForCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ForCustomer", true));
			resources.ApplyResources(this.m_txtForCustomer, "m_txtForCustomer");
			this.m_txtForCustomer.Name = "m_txtForCustomer";
			this.m_txtForCustomer.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtForLocation
			// 
			this.m_txtForLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ForLocation", true));
			resources.ApplyResources(this.m_txtForLocation, "m_txtForLocation");
			this.m_txtForLocation.Name = "m_txtForLocation";
			this.m_txtForLocation.StyleController = this.m_layoutProjectDetail;
			// 
			// m_utecDefaultTerminationAllowance
			// 
			this.m_utecDefaultTerminationAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecDefaultTerminationAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
			this.m_utecDefaultTerminationAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DefaultTerminationAllowance", true));
			this.m_utecDefaultTerminationAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
			this.m_utecDefaultTerminationAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
			this.m_utecDefaultTerminationAllowance.Editor.Name = "m_Editor";
			this.m_utecDefaultTerminationAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecDefaultTerminationAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecDefaultTerminationAllowance.Editor.Properties.DisplayFormat.FormatString = "f1";
			this.m_utecDefaultTerminationAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecDefaultTerminationAllowance.Editor.Properties.EditFormat.FormatString = "f1";
			this.m_utecDefaultTerminationAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecDefaultTerminationAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
			this.m_utecDefaultTerminationAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
			this.m_utecDefaultTerminationAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecDefaultTerminationAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
			this.m_utecDefaultTerminationAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
			resources.ApplyResources(this.m_utecDefaultTerminationAllowance, "m_utecDefaultTerminationAllowance");
			this.m_utecDefaultTerminationAllowance.Name = "m_utecDefaultTerminationAllowance";
			this.m_utecDefaultTerminationAllowance.OverrideUnitSpecification = false;
			this.m_utecDefaultTerminationAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecDefaultTerminationAllowance.ReadOnly = false;
			this.m_utecDefaultTerminationAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
			this.m_utecDefaultTerminationAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Full;
			this.m_utecDefaultTerminationAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecDefaultTerminationAllowance.UnitSystemBinding = this.m_bindUnit;
			this.m_utecDefaultTerminationAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
			// 
			// m_txtByCustomer
			// 
			this.m_txtByCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ByCustomer", true));
			resources.ApplyResources(this.m_txtByCustomer, "m_txtByCustomer");
			this.m_txtByCustomer.Name = "m_txtByCustomer";
			this.m_txtByCustomer.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtSBU
			// 
			this.m_txtSBU.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "SBU", true));
			resources.ApplyResources(this.m_txtSBU, "m_txtSBU");
			this.m_txtSBU.Name = "m_txtSBU";
			this.m_txtSBU.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtDesigner
			// 
			this.m_txtDesigner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Designer", true));
			resources.ApplyResources(this.m_txtDesigner, "m_txtDesigner");
			this.m_txtDesigner.Name = "m_txtDesigner";
			this.m_txtDesigner.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtProjectNumber
			// 
			this.m_txtProjectNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectNumber", true));
			resources.ApplyResources(this.m_txtProjectNumber, "m_txtProjectNumber");
			this.m_txtProjectNumber.Name = "m_txtProjectNumber";
			this.m_txtProjectNumber.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtPurchaseOrder
			// 
			this.m_txtPurchaseOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "PurchaseOrder", true));
			resources.ApplyResources(this.m_txtPurchaseOrder, "m_txtPurchaseOrder");
			this.m_txtPurchaseOrder.Name = "m_txtPurchaseOrder";
			this.m_txtPurchaseOrder.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtProjectManager
			// 
			this.m_txtProjectManager.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectManager", true));
			resources.ApplyResources(this.m_txtProjectManager, "m_txtProjectManager");
			this.m_txtProjectManager.Name = "m_txtProjectManager";
			this.m_txtProjectManager.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtProjectName
			// 
			this.m_txtProjectName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectName", true));
			resources.ApplyResources(this.m_txtProjectName, "m_txtProjectName");
			this.m_txtProjectName.Name = "m_txtProjectName";
			this.m_txtProjectName.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtJobNumber
			// 
			this.m_txtJobNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "JobNumber", true));
			resources.ApplyResources(this.m_txtJobNumber, "m_txtJobNumber");
			this.m_txtJobNumber.Name = "m_txtJobNumber";
			this.m_txtJobNumber.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtCustomer
			// 
			this.m_txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Customer", true));
			resources.ApplyResources(this.m_txtCustomer, "m_txtCustomer");
			this.m_txtCustomer.Name = "m_txtCustomer";
			this.m_txtCustomer.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtLocation
			// 
			this.m_txtLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Location", true));
			resources.ApplyResources(this.m_txtLocation, "m_txtLocation");
			this.m_txtLocation.Name = "m_txtLocation";
			this.m_txtLocation.StyleController = this.m_layoutProjectDetail;
			// 
			// m_txtByLocation
			// 
			this.m_txtByLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ByLocation", true));
			resources.ApplyResources(this.m_txtByLocation, "m_txtByLocation");
			this.m_txtByLocation.Name = "m_txtByLocation";
			this.m_txtByLocation.StyleController = this.m_layoutProjectDetail;
			// 
			// m_lciVisiTraceFile
			// 
			this.m_lciVisiTraceFile.Control = this.m_txtVisiTraceFile;
			resources.ApplyResources(this.m_lciVisiTraceFile, "m_lciVisiTraceFile");
			this.m_lciVisiTraceFile.Location = new System.Drawing.Point(480, 350);
			this.m_lciVisiTraceFile.Name = "m_lciVisiTraceFile";
			this.m_lciVisiTraceFile.Size = new System.Drawing.Size(290, 24);
			this.m_lciVisiTraceFile.TextSize = new System.Drawing.Size(137, 13);
			// 
			// m_lcgProjectInfo
			// 
			resources.ApplyResources(this.m_lcgProjectInfo, "m_lcgProjectInfo");
			this.m_lcgProjectInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_lcgProjectInfo.GroupBordersVisible = false;
			this.m_lcgProjectInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgProjectProperties,
            this.m_lcgProjectUnits,
            this.m_lcgDesignDefaults,
            this.simpleSeparator1,
            this.layoutControlGroup1});
			this.m_lcgProjectInfo.Name = "Root";
			this.m_lcgProjectInfo.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgProjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.m_lcgProjectInfo.ShowInCustomizationForm = false;
			this.m_lcgProjectInfo.Size = new System.Drawing.Size(780, 425);
			this.m_lcgProjectInfo.TextVisible = false;
			// 
			// m_lcgProjectProperties
			// 
			resources.ApplyResources(this.m_lcgProjectProperties, "m_lcgProjectProperties");
			this.m_lcgProjectProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciProjectName,
            this.m_lciProjectNumber,
            this.m_lciLocation,
            this.m_lciForLocation,
            this.m_lciRemarks,
            this.m_lciDateDue,
            this.m_lciDateEntered,
            this.m_lciSBU,
            this.m_lciCustomer,
            this.m_lciDesigner,
            this.m_lciProjectManager,
            this.m_lciPurchaseOrder,
            this.m_lciForCustomer,
            this.m_lciByLocation,
            this.m_lciJobNumber,
            this.m_lciPOAmount,
            this.m_lciByCustomer,
            this.m_lcgProjectOwnership});
			this.m_lcgProjectProperties.Location = new System.Drawing.Point(0, 0);
			this.m_lcgProjectProperties.Name = "m_lcgProjectProperties";
			this.m_lcgProjectProperties.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgProjectProperties.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.m_lcgProjectProperties.Size = new System.Drawing.Size(426, 415);
			// 
			// m_lciProjectName
			// 
			this.m_lciProjectName.Control = this.m_txtProjectName;
			resources.ApplyResources(this.m_lciProjectName, "m_lciProjectName");
			this.m_lciProjectName.Location = new System.Drawing.Point(0, 0);
			this.m_lciProjectName.Name = "m_lciProjectName";
			this.m_lciProjectName.Size = new System.Drawing.Size(212, 26);
			this.m_lciProjectName.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciProjectNumber
			// 
			this.m_lciProjectNumber.Control = this.m_txtProjectNumber;
			resources.ApplyResources(this.m_lciProjectNumber, "m_lciProjectNumber");
			this.m_lciProjectNumber.Location = new System.Drawing.Point(0, 26);
			this.m_lciProjectNumber.Name = "m_lciProjectNumber";
			this.m_lciProjectNumber.Size = new System.Drawing.Size(212, 26);
			this.m_lciProjectNumber.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciLocation
			// 
			this.m_lciLocation.Control = this.m_txtLocation;
			resources.ApplyResources(this.m_lciLocation, "m_lciLocation");
			this.m_lciLocation.Location = new System.Drawing.Point(0, 78);
			this.m_lciLocation.Name = "m_lciLocation";
			this.m_lciLocation.Size = new System.Drawing.Size(212, 26);
			this.m_lciLocation.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciForLocation
			// 
			this.m_lciForLocation.Control = this.m_txtForLocation;
			resources.ApplyResources(this.m_lciForLocation, "m_lciForLocation");
			this.m_lciForLocation.Location = new System.Drawing.Point(0, 130);
			this.m_lciForLocation.Name = "m_lciForLocation";
			this.m_lciForLocation.Size = new System.Drawing.Size(212, 30);
			this.m_lciForLocation.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciRemarks
			// 
			this.m_lciRemarks.AppearanceItemCaption.Options.UseTextOptions = true;
			this.m_lciRemarks.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lciRemarks.Control = this.m_meRemarks;
			resources.ApplyResources(this.m_lciRemarks, "m_lciRemarks");
			this.m_lciRemarks.Location = new System.Drawing.Point(0, 212);
			this.m_lciRemarks.MinSize = new System.Drawing.Size(133, 20);
			this.m_lciRemarks.Name = "m_lciRemarks";
			this.m_lciRemarks.Size = new System.Drawing.Size(410, 131);
			this.m_lciRemarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciRemarks.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciDateDue
			// 
			this.m_lciDateDue.Control = this.m_deDateDue;
			resources.ApplyResources(this.m_lciDateDue, "m_lciDateDue");
			this.m_lciDateDue.Location = new System.Drawing.Point(212, 186);
			this.m_lciDateDue.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciDateDue.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciDateDue.Name = "m_lciDateDue";
			this.m_lciDateDue.Size = new System.Drawing.Size(198, 26);
			this.m_lciDateDue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciDateDue.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciDateEntered
			// 
			this.m_lciDateEntered.Control = this.m_deDateEntered;
			resources.ApplyResources(this.m_lciDateEntered, "m_lciDateEntered");
			this.m_lciDateEntered.Location = new System.Drawing.Point(212, 160);
			this.m_lciDateEntered.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciDateEntered.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciDateEntered.Name = "m_lciDateEntered";
			this.m_lciDateEntered.Size = new System.Drawing.Size(198, 26);
			this.m_lciDateEntered.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciDateEntered.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciSBU
			// 
			this.m_lciSBU.Control = this.m_txtSBU;
			resources.ApplyResources(this.m_lciSBU, "m_lciSBU");
			this.m_lciSBU.Location = new System.Drawing.Point(212, 78);
			this.m_lciSBU.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciSBU.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciSBU.Name = "m_lciSBU";
			this.m_lciSBU.Size = new System.Drawing.Size(198, 26);
			this.m_lciSBU.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciSBU.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciCustomer
			// 
			this.m_lciCustomer.Control = this.m_txtCustomer;
			resources.ApplyResources(this.m_lciCustomer, "m_lciCustomer");
			this.m_lciCustomer.Location = new System.Drawing.Point(0, 52);
			this.m_lciCustomer.Name = "m_lciCustomer";
			this.m_lciCustomer.Size = new System.Drawing.Size(212, 26);
			this.m_lciCustomer.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciDesigner
			// 
			this.m_lciDesigner.Control = this.m_txtDesigner;
			resources.ApplyResources(this.m_lciDesigner, "m_lciDesigner");
			this.m_lciDesigner.Location = new System.Drawing.Point(212, 26);
			this.m_lciDesigner.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciDesigner.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciDesigner.Name = "m_lciDesigner";
			this.m_lciDesigner.Size = new System.Drawing.Size(198, 26);
			this.m_lciDesigner.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciDesigner.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciProjectManager
			// 
			this.m_lciProjectManager.Control = this.m_txtProjectManager;
			resources.ApplyResources(this.m_lciProjectManager, "m_lciProjectManager");
			this.m_lciProjectManager.Location = new System.Drawing.Point(212, 0);
			this.m_lciProjectManager.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciProjectManager.MinSize = new System.Drawing.Size(198, 26);
			this.m_lciProjectManager.Name = "m_lciProjectManager";
			this.m_lciProjectManager.Size = new System.Drawing.Size(198, 26);
			this.m_lciProjectManager.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciProjectManager.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.m_lciProjectManager.TextSize = new System.Drawing.Size(112, 13);
			this.m_lciProjectManager.TextToControlDistance = 1;
			// 
			// m_lciPurchaseOrder
			// 
			this.m_lciPurchaseOrder.Control = this.m_txtPurchaseOrder;
			resources.ApplyResources(this.m_lciPurchaseOrder, "m_lciPurchaseOrder");
			this.m_lciPurchaseOrder.Location = new System.Drawing.Point(212, 104);
			this.m_lciPurchaseOrder.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciPurchaseOrder.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciPurchaseOrder.Name = "m_lciPurchaseOrder";
			this.m_lciPurchaseOrder.Size = new System.Drawing.Size(198, 26);
			this.m_lciPurchaseOrder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciPurchaseOrder.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciForCustomer
			// 
			this.m_lciForCustomer.Control = this.m_txtForCustomer;
			resources.ApplyResources(this.m_lciForCustomer, "m_lciForCustomer");
			this.m_lciForCustomer.Location = new System.Drawing.Point(0, 104);
			this.m_lciForCustomer.Name = "m_lciForCustomer";
			this.m_lciForCustomer.Size = new System.Drawing.Size(212, 26);
			this.m_lciForCustomer.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciByLocation
			// 
			this.m_lciByLocation.Control = this.m_txtByLocation;
			resources.ApplyResources(this.m_lciByLocation, "m_lciByLocation");
			this.m_lciByLocation.Location = new System.Drawing.Point(0, 186);
			this.m_lciByLocation.Name = "m_lciByLocation";
			this.m_lciByLocation.Size = new System.Drawing.Size(212, 26);
			this.m_lciByLocation.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciJobNumber
			// 
			this.m_lciJobNumber.Control = this.m_txtJobNumber;
			resources.ApplyResources(this.m_lciJobNumber, "m_lciJobNumber");
			this.m_lciJobNumber.Location = new System.Drawing.Point(212, 52);
			this.m_lciJobNumber.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciJobNumber.MinSize = new System.Drawing.Size(192, 26);
			this.m_lciJobNumber.Name = "m_lciJobNumber";
			this.m_lciJobNumber.Size = new System.Drawing.Size(198, 26);
			this.m_lciJobNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciJobNumber.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciPOAmount
			// 
			this.m_lciPOAmount.Control = this.m_utecPOAmount;
			resources.ApplyResources(this.m_lciPOAmount, "m_lciPOAmount");
			this.m_lciPOAmount.Location = new System.Drawing.Point(212, 130);
			this.m_lciPOAmount.MaxSize = new System.Drawing.Size(0, 30);
			this.m_lciPOAmount.MinSize = new System.Drawing.Size(118, 30);
			this.m_lciPOAmount.Name = "m_lciPOAmount";
			this.m_lciPOAmount.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 5, 5);
			this.m_lciPOAmount.Size = new System.Drawing.Size(198, 30);
			this.m_lciPOAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciPOAmount.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lciByCustomer
			// 
			this.m_lciByCustomer.Control = this.m_txtByCustomer;
			resources.ApplyResources(this.m_lciByCustomer, "m_lciByCustomer");
			this.m_lciByCustomer.Location = new System.Drawing.Point(0, 160);
			this.m_lciByCustomer.Name = "m_lciByCustomer";
			this.m_lciByCustomer.Size = new System.Drawing.Size(212, 26);
			this.m_lciByCustomer.TextSize = new System.Drawing.Size(108, 13);
			// 
			// m_lcgProjectOwnership
			// 
			resources.ApplyResources(this.m_lcgProjectOwnership, "m_lcgProjectOwnership");
			this.m_lcgProjectOwnership.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciClaimOwnership,
            this.m_lciProjectOwner});
			this.m_lcgProjectOwnership.Location = new System.Drawing.Point(0, 343);
			this.m_lcgProjectOwnership.Name = "m_lcgProjectOwnership";
			this.m_lcgProjectOwnership.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 3, 3);
			this.m_lcgProjectOwnership.Size = new System.Drawing.Size(410, 38);
			this.m_lcgProjectOwnership.TextVisible = false;
			// 
			// m_lciClaimOwnership
			// 
			this.m_lciClaimOwnership.Control = this.m_btnClaimOwnership;
			resources.ApplyResources(this.m_lciClaimOwnership, "m_lciClaimOwnership");
			this.m_lciClaimOwnership.Location = new System.Drawing.Point(0, 0);
			this.m_lciClaimOwnership.Name = "m_lciClaimOwnership";
			this.m_lciClaimOwnership.Size = new System.Drawing.Size(202, 26);
			this.m_lciClaimOwnership.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciClaimOwnership.TextVisible = false;
			// 
			// m_lciProjectOwner
			// 
			this.m_lciProjectOwner.Control = this.m_lblProjectOwner;
			this.m_lciProjectOwner.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciProjectOwner, "m_lciProjectOwner");
			this.m_lciProjectOwner.Location = new System.Drawing.Point(202, 0);
			this.m_lciProjectOwner.MinSize = new System.Drawing.Size(184, 17);
			this.m_lciProjectOwner.Name = "m_lciProjectOwner";
			this.m_lciProjectOwner.Size = new System.Drawing.Size(184, 26);
			this.m_lciProjectOwner.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciProjectOwner.TextSize = new System.Drawing.Size(106, 13);
			// 
			// m_lcgProjectUnits
			// 
			resources.ApplyResources(this.m_lcgProjectUnits, "m_lcgProjectUnits");
			this.m_lcgProjectUnits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciPipeInsulationUnits,
            this.m_lciTemperatureUnits,
            this.m_lciOtherUnits});
			this.m_lcgProjectUnits.Location = new System.Drawing.Point(426, 0);
			this.m_lcgProjectUnits.Name = "m_lcgProjectUnits";
			this.m_lcgProjectUnits.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgProjectUnits.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.m_lcgProjectUnits.Size = new System.Drawing.Size(344, 85);
			// 
			// m_lciPipeInsulationUnits
			// 
			this.m_lciPipeInsulationUnits.Control = this.m_lblPipeInsulationUnits;
			resources.ApplyResources(this.m_lciPipeInsulationUnits, "m_lciPipeInsulationUnits");
			this.m_lciPipeInsulationUnits.Location = new System.Drawing.Point(0, 0);
			this.m_lciPipeInsulationUnits.Name = "m_lciPipeInsulationUnits";
			this.m_lciPipeInsulationUnits.Size = new System.Drawing.Size(328, 17);
			this.m_lciPipeInsulationUnits.TextSize = new System.Drawing.Size(137, 13);
			// 
			// m_lciTemperatureUnits
			// 
			this.m_lciTemperatureUnits.Control = this.m_lblTemperatureUnits;
			resources.ApplyResources(this.m_lciTemperatureUnits, "m_lciTemperatureUnits");
			this.m_lciTemperatureUnits.Location = new System.Drawing.Point(0, 17);
			this.m_lciTemperatureUnits.Name = "m_lciTemperatureUnits";
			this.m_lciTemperatureUnits.Size = new System.Drawing.Size(328, 17);
			this.m_lciTemperatureUnits.TextSize = new System.Drawing.Size(137, 13);
			// 
			// m_lciOtherUnits
			// 
			this.m_lciOtherUnits.Control = this.m_lblOtherUnits;
			resources.ApplyResources(this.m_lciOtherUnits, "m_lciOtherUnits");
			this.m_lciOtherUnits.Location = new System.Drawing.Point(0, 34);
			this.m_lciOtherUnits.Name = "m_lciOtherUnits";
			this.m_lciOtherUnits.Size = new System.Drawing.Size(328, 17);
			this.m_lciOtherUnits.TextSize = new System.Drawing.Size(137, 13);
			// 
			// m_lcgDesignDefaults
			// 
			resources.ApplyResources(this.m_lcgDesignDefaults, "m_lcgDesignDefaults");
			this.m_lcgDesignDefaults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciWarningLabelInterval,
            this.m_lciMaxSpiralRatio,
            this.m_lciCircumferentialFixingTape,
            this.m_lciAluminumTape,
            this.m_lciDefaultTerminationAllowance,
            this.m_esiDesignDefaultsSpace,
            this.m_lciElectricalCodes,
            this.emptySpaceItem1});
			this.m_lcgDesignDefaults.Location = new System.Drawing.Point(426, 85);
			this.m_lcgDesignDefaults.Name = "m_lcgDesignDefaults";
			this.m_lcgDesignDefaults.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
			this.m_lcgDesignDefaults.OptionsItemText.TextToControlDistance = 10;
			this.m_lcgDesignDefaults.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.m_lcgDesignDefaults.Size = new System.Drawing.Size(344, 293);
			// 
			// m_lciWarningLabelInterval
			// 
			this.m_lciWarningLabelInterval.Control = this.m_utecWarningLabelInterval;
			this.m_lciWarningLabelInterval.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
			resources.ApplyResources(this.m_lciWarningLabelInterval, "m_lciWarningLabelInterval");
			this.m_lciWarningLabelInterval.FillControlToClientArea = false;
			this.m_lciWarningLabelInterval.Location = new System.Drawing.Point(0, 0);
			this.m_lciWarningLabelInterval.MaxSize = new System.Drawing.Size(0, 30);
			this.m_lciWarningLabelInterval.MinSize = new System.Drawing.Size(149, 30);
			this.m_lciWarningLabelInterval.Name = "m_lciWarningLabelInterval";
			this.m_lciWarningLabelInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
			this.m_lciWarningLabelInterval.Size = new System.Drawing.Size(328, 30);
			this.m_lciWarningLabelInterval.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciWarningLabelInterval.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.m_lciWarningLabelInterval.TextSize = new System.Drawing.Size(139, 13);
			this.m_lciWarningLabelInterval.TextToControlDistance = 30;
			// 
			// m_lciMaxSpiralRatio
			// 
			this.m_lciMaxSpiralRatio.Control = this.m_utecMaxSpiralRatio;
			this.m_lciMaxSpiralRatio.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
			resources.ApplyResources(this.m_lciMaxSpiralRatio, "m_lciMaxSpiralRatio");
			this.m_lciMaxSpiralRatio.FillControlToClientArea = false;
			this.m_lciMaxSpiralRatio.Location = new System.Drawing.Point(0, 30);
			this.m_lciMaxSpiralRatio.MaxSize = new System.Drawing.Size(0, 30);
			this.m_lciMaxSpiralRatio.MinSize = new System.Drawing.Size(223, 30);
			this.m_lciMaxSpiralRatio.Name = "m_lciMaxSpiralRatio";
			this.m_lciMaxSpiralRatio.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
			this.m_lciMaxSpiralRatio.Size = new System.Drawing.Size(315, 30);
			this.m_lciMaxSpiralRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciMaxSpiralRatio.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.m_lciMaxSpiralRatio.TextSize = new System.Drawing.Size(114, 13);
			this.m_lciMaxSpiralRatio.TextToControlDistance = 110;
			// 
			// m_lciCircumferentialFixingTape
			// 
			this.m_lciCircumferentialFixingTape.Control = this.m_lueCircumferentialFixingTape;
			resources.ApplyResources(this.m_lciCircumferentialFixingTape, "m_lciCircumferentialFixingTape");
			this.m_lciCircumferentialFixingTape.Location = new System.Drawing.Point(0, 60);
			this.m_lciCircumferentialFixingTape.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciCircumferentialFixingTape.MinSize = new System.Drawing.Size(191, 26);
			this.m_lciCircumferentialFixingTape.Name = "m_lciCircumferentialFixingTape";
			this.m_lciCircumferentialFixingTape.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 16, 2, 2);
			this.m_lciCircumferentialFixingTape.Size = new System.Drawing.Size(328, 26);
			this.m_lciCircumferentialFixingTape.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciCircumferentialFixingTape.TextSize = new System.Drawing.Size(127, 13);
			// 
			// m_lciAluminumTape
			// 
			this.m_lciAluminumTape.Control = this.m_lueAluminumTape;
			resources.ApplyResources(this.m_lciAluminumTape, "m_lciAluminumTape");
			this.m_lciAluminumTape.Location = new System.Drawing.Point(0, 86);
			this.m_lciAluminumTape.MaxSize = new System.Drawing.Size(0, 26);
			this.m_lciAluminumTape.MinSize = new System.Drawing.Size(191, 26);
			this.m_lciAluminumTape.Name = "m_lciAluminumTape";
			this.m_lciAluminumTape.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 16, 2, 2);
			this.m_lciAluminumTape.Size = new System.Drawing.Size(328, 26);
			this.m_lciAluminumTape.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciAluminumTape.TextSize = new System.Drawing.Size(127, 13);
			// 
			// m_lciDefaultTerminationAllowance
			// 
			this.m_lciDefaultTerminationAllowance.Control = this.m_utecDefaultTerminationAllowance;
			this.m_lciDefaultTerminationAllowance.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
			resources.ApplyResources(this.m_lciDefaultTerminationAllowance, "m_lciDefaultTerminationAllowance");
			this.m_lciDefaultTerminationAllowance.Location = new System.Drawing.Point(0, 142);
			this.m_lciDefaultTerminationAllowance.MaxSize = new System.Drawing.Size(247, 30);
			this.m_lciDefaultTerminationAllowance.MinSize = new System.Drawing.Size(188, 30);
			this.m_lciDefaultTerminationAllowance.Name = "m_lciDefaultTerminationAllowance";
			this.m_lciDefaultTerminationAllowance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
			this.m_lciDefaultTerminationAllowance.Size = new System.Drawing.Size(328, 30);
			this.m_lciDefaultTerminationAllowance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciDefaultTerminationAllowance.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.m_lciDefaultTerminationAllowance.TextSize = new System.Drawing.Size(178, 13);
			this.m_lciDefaultTerminationAllowance.TextToControlDistance = 64;
			// 
			// m_esiDesignDefaultsSpace
			// 
			this.m_esiDesignDefaultsSpace.AllowHotTrack = false;
			resources.ApplyResources(this.m_esiDesignDefaultsSpace, "m_esiDesignDefaultsSpace");
			this.m_esiDesignDefaultsSpace.Location = new System.Drawing.Point(0, 172);
			this.m_esiDesignDefaultsSpace.MinSize = new System.Drawing.Size(1, 1);
			this.m_esiDesignDefaultsSpace.Name = "m_esiDesignDefaultsSpace";
			this.m_esiDesignDefaultsSpace.Size = new System.Drawing.Size(328, 87);
			this.m_esiDesignDefaultsSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_esiDesignDefaultsSpace.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_lciElectricalCodes
			// 
			this.m_lciElectricalCodes.AppearanceItemCaption.Options.UseTextOptions = true;
			this.m_lciElectricalCodes.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lciElectricalCodes.Control = this.m_lblElectricalCodes;
			resources.ApplyResources(this.m_lciElectricalCodes, "m_lciElectricalCodes");
			this.m_lciElectricalCodes.Location = new System.Drawing.Point(0, 112);
			this.m_lciElectricalCodes.MaxSize = new System.Drawing.Size(0, 30);
			this.m_lciElectricalCodes.MinSize = new System.Drawing.Size(151, 30);
			this.m_lciElectricalCodes.Name = "m_lciElectricalCodes";
			this.m_lciElectricalCodes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 16, 2, 2);
			this.m_lciElectricalCodes.Size = new System.Drawing.Size(328, 30);
			this.m_lciElectricalCodes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciElectricalCodes.TextSize = new System.Drawing.Size(127, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(315, 30);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(13, 30);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator1
			// 
			this.simpleSeparator1.AllowHotTrack = false;
			this.simpleSeparator1.Location = new System.Drawing.Point(426, 378);
			this.simpleSeparator1.Name = "simpleSeparator1";
			this.simpleSeparator1.Size = new System.Drawing.Size(2, 37);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
			this.layoutControlGroup1.Location = new System.Drawing.Point(428, 378);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 6;
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(342, 37);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 6;
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.Size = new System.Drawing.Size(130, 31);
			this.layoutControlGroup2.TextVisible = false;
			this.layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.m_btnAdvancedConfig;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(124, 22);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem3.Size = new System.Drawing.Size(124, 25);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
			this.layoutControlGroup3.Location = new System.Drawing.Point(130, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 6;
			this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup3.Size = new System.Drawing.Size(206, 31);
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.m_btnClose;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem4.Size = new System.Drawing.Size(200, 25);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.m_txtProjectNumber;
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItem1.Name = "m_lciProjectNumber";
			this.layoutControlItem1.Size = new System.Drawing.Size(214, 30);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(108, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.m_txtProjectNumber;
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItem2.Name = "m_lciProjectNumber";
			this.layoutControlItem2.Size = new System.Drawing.Size(214, 30);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(108, 13);
			// 
			// ProjectDetailControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_layoutProjectDetail);
			this.Name = "ProjectDetailControl";
			((System.ComponentModel.ISupportInitialize)(this.m_layoutProjectDetail)).EndInit();
			this.m_layoutProjectDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_txtVisiTraceFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUserSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsAgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecPOAmount.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircumferentialFixingTape.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircumferentialFixingTape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueAluminumTape.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindAluminumTape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaxSpiralRatio.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecWarningLabelInterval.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_meRemarks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtForCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtForLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultTerminationAllowance.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtByCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSBU.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtDesigner.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtPurchaseOrder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtProjectName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtJobNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtByLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciVisiTraceFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciRemarks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDateDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDateEntered)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciSBU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDesigner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPurchaseOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciByLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciJobNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPOAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciByCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectOwnership)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciClaimOwnership)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProjectOwner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProjectUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPipeInsulationUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciOtherUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgDesignDefaults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWarningLabelInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMaxSpiralRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircumferentialFixingTape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAluminumTape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDefaultTerminationAllowance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiDesignDefaultsSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciElectricalCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
