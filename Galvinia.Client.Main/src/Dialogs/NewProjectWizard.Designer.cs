namespace Galvinia.Client.Main.Dialogs
{
    partial class NewProjectWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectWizard));
            this.m_deDateEntered = new DevExpress.XtraEditors.DateEdit();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            this.m_wcNewProject = new DevExpress.XtraWizard.WizardControl();
            this.m_wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.m_chkDisplayImportLineList = new DevExpress.XtraEditors.CheckEdit();
            this.m_gcImportLineList = new DevExpress.XtraEditors.GroupControl();
            this.m_lblImportLineList = new DevExpress.XtraEditors.LabelControl();
            this.m_filepickerLineList = new DevExpress.XtraEditors.ButtonEdit();
            this.m_wpProjectReference = new DevExpress.XtraWizard.WizardPage();
            this.m_tlpProjectReference = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblProjectName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtProjectName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblProjectNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_txtProjectNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblJobNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.m_lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.m_lblSBU = new DevExpress.XtraEditors.LabelControl();
            this.m_lblProjectManager = new DevExpress.XtraEditors.LabelControl();
            this.m_txtProjectManager = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblForCustomer = new DevExpress.XtraEditors.LabelControl();
            this.m_txtForCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtJobNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtSBU = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblDesigner = new DevExpress.XtraEditors.LabelControl();
            this.m_lblPurchaseOrder = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDateEntered = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDateDue = new DevExpress.XtraEditors.LabelControl();
            this.m_lblForLocation = new DevExpress.XtraEditors.LabelControl();
            this.m_lblByCustomer = new DevExpress.XtraEditors.LabelControl();
            this.m_lblByLocation = new DevExpress.XtraEditors.LabelControl();
            this.m_txtDesigner = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtPurchaseOrder = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtForLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtByCustomer = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtByLocation = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_deDateDue = new DevExpress.XtraEditors.DateEdit();
            this.m_utecPOAmount = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.m_txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.m_lblPOAmount = new DevExpress.XtraEditors.LabelControl();
            this.m_lbPOAmount = new DevExpress.XtraEditors.LabelControl();
            this.m_wpCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.m_wpProjectUnits = new DevExpress.XtraWizard.WizardPage();
            this.m_btnSetDefault = new DevExpress.XtraEditors.SimpleButton();
            this.m_tlpSetProjectUnits = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblElectricalStandardsArea = new DevExpress.XtraEditors.LabelControl();
            this.m_lueElectricalStandardsAgency = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindElectricalStandardsAgency = new System.Windows.Forms.BindingSource(this.components);
            this.m_rgOtherUnits = new DevExpress.XtraEditors.RadioGroup();
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_rgPipeInsulationUnits = new DevExpress.XtraEditors.RadioGroup();
            this.m_rgTemperatureUnits = new DevExpress.XtraEditors.RadioGroup();
            this.m_lblTemperatureUnits = new DevExpress.XtraEditors.LabelControl();
            this.m_lblOtherUnits = new DevExpress.XtraEditors.LabelControl();
            this.m_lblPipeInsulationUnits = new DevExpress.XtraEditors.LabelControl();
            this.m_wpDesignDefaults = new DevExpress.XtraWizard.WizardPage();
            this.m_tlpDesignDefaults = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblDefaultConstructionAllowance = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDefaultTerminationAllowance = new DevExpress.XtraEditors.LabelControl();
            this.m_utecDefaultTerminationAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblAluminumTape = new DevExpress.XtraEditors.LabelControl();
            this.m_lueAluminumTape = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindAluminumTape = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblCircumferentialFixingTape = new DevExpress.XtraEditors.LabelControl();
            this.m_lueCircumferentialFixingTape = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindCircumferentialFixingTape = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblMaxSpiralRatio = new DevExpress.XtraEditors.LabelControl();
            this.m_utecMaxSpiralRatio = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblWarningLabelInterval = new DevExpress.XtraEditors.LabelControl();
            this.m_utecWarningLabelInterval = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecDefaultConstructionAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_wpProjectComponentDefaults = new DevExpress.XtraWizard.WizardPage();
            this.p_projectdefaults = new System.Windows.Forms.Panel();
            this.c_projectDefaultSelection = new Galvinia.Client.Main.CustomControls.DefaultComponentSelectionControl();
            this.m_wpAdvancedConfiguration = new DevExpress.XtraWizard.WizardPage();
            this.AdvConfigGroupBox = new System.Windows.Forms.GroupBox();
            this.cb_UseAdvanceConfig = new System.Windows.Forms.CheckBox();
            this.tb_AdvancedConfigurationWarning = new System.Windows.Forms.RichTextBox();
            this.m_wpAvailableComponentDefault = new DevExpress.XtraWizard.WizardPage();
            this.c_AvailableComponentSelection = new Galvinia.Client.Main.AvailableComponentSelectionControls.AvailableComponentPane();
            this.m_wpCustomBoMEntries = new DevExpress.XtraWizard.WizardPage();
            this.c_customBoMGrid = new Galvinia.Client.Main.CustomControls.CustomBoMComponentUserControl();
            this.CustomBOMGroupBox = new System.Windows.Forms.GroupBox();
            this.m_wpExtraRequirements = new DevExpress.XtraWizard.WizardPage();
            this.c_ExtraRequirementsSelection = new Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane();
            this.m_wpProjectCustomComponent = new DevExpress.XtraWizard.WizardPage();
            this.c_CustomComponentSelection = new Galvinia.Client.Main.CustomControls.CustomComponentEditingControl();
            this.m_wpTagDefinitionComponent = new DevExpress.XtraWizard.WizardPage();
            this.c_TagDefinitionComponentSelection = new Galvinia.Client.Main.TagDefinitionComponentControl.TagDefinitionComponentControl();
            this.m_wpCircuitReferenceDrawingList = new DevExpress.XtraWizard.WizardPage();
            this.c_circuitReferenceDrawingImportList = new Galvinia.Client.Main.CustomControls.CircuitReferenceDrawingImportList();
            this.m_dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_HelpComponent = new CatenaLogic.Help.HelpComponent(this.components);
            this.m_filedialogLineList = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_wcNewProject)).BeginInit();
            this.m_wcNewProject.SuspendLayout();
            this.m_wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkDisplayImportLineList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcImportLineList)).BeginInit();
            this.m_gcImportLineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_filepickerLineList.Properties)).BeginInit();
            this.m_wpProjectReference.SuspendLayout();
            this.m_tlpProjectReference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtForCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtJobNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSBU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPurchaseOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtForLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtByCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtByLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPOAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRemarks.Properties)).BeginInit();
            this.m_wpProjectUnits.SuspendLayout();
            this.m_tlpSetProjectUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsAgency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsAgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgOtherUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgPipeInsulationUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgTemperatureUnits.Properties)).BeginInit();
            this.m_wpDesignDefaults.SuspendLayout();
            this.m_tlpDesignDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultTerminationAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueAluminumTape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAluminumTape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircumferentialFixingTape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircumferentialFixingTape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxSpiralRatio.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecWarningLabelInterval.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultConstructionAllowance.Editor.Properties)).BeginInit();
            this.m_wpProjectComponentDefaults.SuspendLayout();
            this.p_projectdefaults.SuspendLayout();
            this.m_wpAdvancedConfiguration.SuspendLayout();
            this.AdvConfigGroupBox.SuspendLayout();
            this.m_wpAvailableComponentDefault.SuspendLayout();
            this.m_wpCustomBoMEntries.SuspendLayout();
            this.CustomBOMGroupBox.SuspendLayout();
            this.m_wpExtraRequirements.SuspendLayout();
            this.m_wpProjectCustomComponent.SuspendLayout();
            this.m_wpTagDefinitionComponent.SuspendLayout();
            this.m_wpCircuitReferenceDrawingList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_deDateEntered
            // 
            resources.ApplyResources(this.m_deDateEntered, "m_deDateEntered");
            this.m_deDateEntered.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DateEntered", true));
            this.m_dxErrorProvider.SetErrorType(this.m_deDateEntered, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_deDateEntered.Name = "m_deDateEntered";
            this.m_deDateEntered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_deDateEntered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_deDateEntered.Properties.Buttons"))))});
            this.m_deDateEntered.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // m_wcNewProject
            // 
            this.m_wcNewProject.AllowTransitionAnimation = false;
            resources.ApplyResources(this.m_wcNewProject, "m_wcNewProject");
            this.m_wcNewProject.Controls.Add(this.m_wpWelcome);
            this.m_wcNewProject.Controls.Add(this.m_wpProjectReference);
            this.m_wcNewProject.Controls.Add(this.m_wpCompletion);
            this.m_wcNewProject.Controls.Add(this.m_wpProjectUnits);
            this.m_wcNewProject.Controls.Add(this.m_wpDesignDefaults);
            this.m_wcNewProject.Controls.Add(this.m_wpProjectComponentDefaults);
            this.m_wcNewProject.Controls.Add(this.m_wpAdvancedConfiguration);
            this.m_wcNewProject.Controls.Add(this.m_wpAvailableComponentDefault);
            this.m_wcNewProject.Controls.Add(this.m_wpCustomBoMEntries);
            this.m_wcNewProject.Controls.Add(this.m_wpExtraRequirements);
            this.m_wcNewProject.Controls.Add(this.m_wpProjectCustomComponent);
            this.m_wcNewProject.Controls.Add(this.m_wpTagDefinitionComponent);
            this.m_wcNewProject.Controls.Add(this.m_wpCircuitReferenceDrawingList);
            this.m_wcNewProject.Name = "m_wcNewProject";
            this.m_wcNewProject.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.m_wpWelcome,
            this.m_wpProjectReference,
            this.m_wpProjectUnits,
            this.m_wpDesignDefaults,
            this.m_wpAdvancedConfiguration,
            this.m_wpCustomBoMEntries,
            this.m_wpProjectComponentDefaults,
            this.m_wpProjectCustomComponent,
            this.m_wpExtraRequirements,
            this.m_wpAvailableComponentDefault,
            this.m_wpTagDefinitionComponent,
            this.m_wpCircuitReferenceDrawingList,
            this.m_wpCompletion});
            this.m_wcNewProject.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.m_wcNewProject_SelectedPageChanged);
            this.m_wcNewProject.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.m_wcNewProject_SelectedPageChanging);
            this.m_wcNewProject.FinishClick += new System.ComponentModel.CancelEventHandler(this.m_wcNewProject_FinishClick);
            this.m_wcNewProject.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.m_wcNewProject_NextClick);
            // 
            // m_wpWelcome
            // 
            this.m_wpWelcome.Controls.Add(this.m_chkDisplayImportLineList);
            this.m_wpWelcome.Controls.Add(this.m_gcImportLineList);
            resources.ApplyResources(this.m_wpWelcome, "m_wpWelcome");
            this.m_wpWelcome.Name = "m_wpWelcome";
            this.m_wpWelcome.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.m_wpWelcome_PageValidating);
            this.m_wpWelcome.PageCommit += new System.EventHandler(this.m_wpWelcome_PageCommit);
            // 
            // m_chkDisplayImportLineList
            // 
            resources.ApplyResources(this.m_chkDisplayImportLineList, "m_chkDisplayImportLineList");
            this.m_chkDisplayImportLineList.Name = "m_chkDisplayImportLineList";
            this.m_chkDisplayImportLineList.Properties.AutoWidth = true;
            this.m_chkDisplayImportLineList.Properties.Caption = resources.GetString("m_chkDisplayImportLineList.Properties.Caption");
            this.m_chkDisplayImportLineList.EditValueChanged += new System.EventHandler(this.m_chkDisplayImportLineList_EditValueChanged);
            // 
            // m_gcImportLineList
            // 
            this.m_gcImportLineList.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_gcImportLineList.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_gcImportLineList, "m_gcImportLineList");
            this.m_gcImportLineList.Controls.Add(this.m_lblImportLineList);
            this.m_gcImportLineList.Controls.Add(this.m_filepickerLineList);
            this.m_gcImportLineList.Name = "m_gcImportLineList";
            // 
            // m_lblImportLineList
            // 
            resources.ApplyResources(this.m_lblImportLineList, "m_lblImportLineList");
            this.m_lblImportLineList.Name = "m_lblImportLineList";
            // 
            // m_filepickerLineList
            // 
            resources.ApplyResources(this.m_filepickerLineList, "m_filepickerLineList");
            this.m_filepickerLineList.Name = "m_filepickerLineList";
            this.m_filepickerLineList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_filepickerLineList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_filepickerLineList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_filepickerLineList_ButtonClick);
            // 
            // m_wpProjectReference
            // 
            this.m_wpProjectReference.Controls.Add(this.m_tlpProjectReference);
            resources.ApplyResources(this.m_wpProjectReference, "m_wpProjectReference");
            this.m_wpProjectReference.Name = "m_wpProjectReference";
            // 
            // m_tlpProjectReference
            // 
            resources.ApplyResources(this.m_tlpProjectReference, "m_tlpProjectReference");
            this.m_tlpProjectReference.Controls.Add(this.m_lblProjectName, 0, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_txtProjectName, 1, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_lblProjectNumber, 0, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_txtProjectNumber, 1, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_lblJobNumber, 0, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_lblCustomer, 0, 5);
            this.m_tlpProjectReference.Controls.Add(this.m_lblLocation, 0, 6);
            this.m_tlpProjectReference.Controls.Add(this.m_lblSBU, 0, 7);
            this.m_tlpProjectReference.Controls.Add(this.m_lblProjectManager, 3, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_txtProjectManager, 4, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_lblForCustomer, 6, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_txtForCustomer, 7, 2);
            this.m_tlpProjectReference.Controls.Add(this.m_txtJobNumber, 1, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_txtCustomer, 1, 5);
            this.m_tlpProjectReference.Controls.Add(this.m_txtLocation, 1, 6);
            this.m_tlpProjectReference.Controls.Add(this.m_txtSBU, 1, 7);
            this.m_tlpProjectReference.Controls.Add(this.m_lblDesigner, 3, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_lblPurchaseOrder, 3, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_lblDateEntered, 3, 6);
            this.m_tlpProjectReference.Controls.Add(this.m_lblDateDue, 3, 7);
            this.m_tlpProjectReference.Controls.Add(this.m_lblForLocation, 6, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_lblByCustomer, 6, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_lblByLocation, 6, 5);
            this.m_tlpProjectReference.Controls.Add(this.m_txtDesigner, 4, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_txtPurchaseOrder, 4, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_txtForLocation, 7, 3);
            this.m_tlpProjectReference.Controls.Add(this.m_txtByCustomer, 7, 4);
            this.m_tlpProjectReference.Controls.Add(this.m_txtByLocation, 7, 5);
            this.m_tlpProjectReference.Controls.Add(this.m_deDateEntered, 4, 6);
            this.m_tlpProjectReference.Controls.Add(this.m_deDateDue, 4, 7);
            this.m_tlpProjectReference.Controls.Add(this.m_utecPOAmount, 4, 5);
            this.m_tlpProjectReference.Controls.Add(this.m_lblRemarks, 0, 8);
            this.m_tlpProjectReference.Controls.Add(this.m_txtRemarks, 1, 8);
            this.m_tlpProjectReference.Controls.Add(this.m_lblPOAmount, 1, 9);
            this.m_tlpProjectReference.Controls.Add(this.m_lbPOAmount, 3, 5);
            this.m_tlpProjectReference.Name = "m_tlpProjectReference";
            // 
            // m_lblProjectName
            // 
            resources.ApplyResources(this.m_lblProjectName, "m_lblProjectName");
            this.m_lblProjectName.Name = "m_lblProjectName";
            // 
            // m_txtProjectName
            // 
            resources.ApplyResources(this.m_txtProjectName, "m_txtProjectName");
            this.m_txtProjectName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectName", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtProjectName, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtProjectName.Name = "m_txtProjectName";
            this.m_txtProjectName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // 
            // m_lblProjectNumber
            // 
            resources.ApplyResources(this.m_lblProjectNumber, "m_lblProjectNumber");
            this.m_lblProjectNumber.Name = "m_lblProjectNumber";
            // 
            // m_txtProjectNumber
            // 
            resources.ApplyResources(this.m_txtProjectNumber, "m_txtProjectNumber");
            this.m_txtProjectNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectNumber", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtProjectNumber, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtProjectNumber.Name = "m_txtProjectNumber";
            this.m_txtProjectNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            // 
            // m_lblJobNumber
            // 
            resources.ApplyResources(this.m_lblJobNumber, "m_lblJobNumber");
            this.m_lblJobNumber.Name = "m_lblJobNumber";
            // 
            // m_lblCustomer
            // 
            resources.ApplyResources(this.m_lblCustomer, "m_lblCustomer");
            this.m_lblCustomer.Name = "m_lblCustomer";
            // 
            // m_lblLocation
            // 
            resources.ApplyResources(this.m_lblLocation, "m_lblLocation");
            this.m_lblLocation.Name = "m_lblLocation";
            // 
            // m_lblSBU
            // 
            resources.ApplyResources(this.m_lblSBU, "m_lblSBU");
            this.m_lblSBU.Name = "m_lblSBU";
            // 
            // m_lblProjectManager
            // 
            resources.ApplyResources(this.m_lblProjectManager, "m_lblProjectManager");
            this.m_lblProjectManager.Name = "m_lblProjectManager";
            // 
            // m_txtProjectManager
            // 
            resources.ApplyResources(this.m_txtProjectManager, "m_txtProjectManager");
            this.m_txtProjectManager.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ProjectManager", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtProjectManager, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtProjectManager.Name = "m_txtProjectManager";
            // 
            // m_lblForCustomer
            // 
            resources.ApplyResources(this.m_lblForCustomer, "m_lblForCustomer");
            this.m_lblForCustomer.Name = "m_lblForCustomer";
            // 
            // m_txtForCustomer
            // 
            resources.ApplyResources(this.m_txtForCustomer, "m_txtForCustomer");
            this.m_txtForCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ForCustomer", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtForCustomer, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtForCustomer.Name = "m_txtForCustomer";
            // 
            // m_txtJobNumber
            // 
            resources.ApplyResources(this.m_txtJobNumber, "m_txtJobNumber");
            this.m_txtJobNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "JobNumber", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtJobNumber, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtJobNumber.Name = "m_txtJobNumber";
            // 
            // m_txtCustomer
            // 
            resources.ApplyResources(this.m_txtCustomer, "m_txtCustomer");
            this.m_txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Customer", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtCustomer, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtCustomer.Name = "m_txtCustomer";
            // 
            // m_txtLocation
            // 
            resources.ApplyResources(this.m_txtLocation, "m_txtLocation");
            this.m_txtLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Location", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtLocation, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtLocation.Name = "m_txtLocation";
            // 
            // m_txtSBU
            // 
            resources.ApplyResources(this.m_txtSBU, "m_txtSBU");
            this.m_txtSBU.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "SBU", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtSBU, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtSBU.Name = "m_txtSBU";
            // 
            // m_lblDesigner
            // 
            resources.ApplyResources(this.m_lblDesigner, "m_lblDesigner");
            this.m_lblDesigner.Name = "m_lblDesigner";
            // 
            // m_lblPurchaseOrder
            // 
            resources.ApplyResources(this.m_lblPurchaseOrder, "m_lblPurchaseOrder");
            this.m_lblPurchaseOrder.Name = "m_lblPurchaseOrder";
            // 
            // m_lblDateEntered
            // 
            resources.ApplyResources(this.m_lblDateEntered, "m_lblDateEntered");
            this.m_lblDateEntered.Name = "m_lblDateEntered";
            // 
            // m_lblDateDue
            // 
            resources.ApplyResources(this.m_lblDateDue, "m_lblDateDue");
            this.m_lblDateDue.Name = "m_lblDateDue";
            // 
            // m_lblForLocation
            // 
            resources.ApplyResources(this.m_lblForLocation, "m_lblForLocation");
            this.m_lblForLocation.Name = "m_lblForLocation";
            // 
            // m_lblByCustomer
            // 
            resources.ApplyResources(this.m_lblByCustomer, "m_lblByCustomer");
            this.m_lblByCustomer.Name = "m_lblByCustomer";
            // 
            // m_lblByLocation
            // 
            resources.ApplyResources(this.m_lblByLocation, "m_lblByLocation");
            this.m_lblByLocation.Name = "m_lblByLocation";
            // 
            // m_txtDesigner
            // 
            resources.ApplyResources(this.m_txtDesigner, "m_txtDesigner");
            this.m_txtDesigner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Designer", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtDesigner, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtDesigner.Name = "m_txtDesigner";
            // 
            // m_txtPurchaseOrder
            // 
            resources.ApplyResources(this.m_txtPurchaseOrder, "m_txtPurchaseOrder");
            this.m_txtPurchaseOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "PurchaseOrder", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtPurchaseOrder, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtPurchaseOrder.Name = "m_txtPurchaseOrder";
            // 
            // m_txtForLocation
            // 
            resources.ApplyResources(this.m_txtForLocation, "m_txtForLocation");
            this.m_txtForLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ForLocation", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtForLocation, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtForLocation.Name = "m_txtForLocation";
            // 
            // m_txtByCustomer
            // 
            resources.ApplyResources(this.m_txtByCustomer, "m_txtByCustomer");
            this.m_txtByCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ByCustomer", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtByCustomer, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtByCustomer.Name = "m_txtByCustomer";
            // 
            // m_txtByLocation
            // 
            resources.ApplyResources(this.m_txtByLocation, "m_txtByLocation");
            this.m_txtByLocation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ByLocation", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtByLocation, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_txtByLocation.Name = "m_txtByLocation";
            // 
            // m_deDateDue
            // 
            resources.ApplyResources(this.m_deDateDue, "m_deDateDue");
            this.m_deDateDue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DateDue", true));
            this.m_dxErrorProvider.SetErrorType(this.m_deDateDue, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_deDateDue.Name = "m_deDateDue";
            this.m_deDateDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_deDateDue.Properties.Buttons"))))});
            this.m_deDateDue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // m_utecPOAmount
            // 
            resources.ApplyResources(this.m_utecPOAmount, "m_utecPOAmount");
            this.m_utecPOAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "POAmount", true));
            this.m_dxErrorProvider.SetErrorType(this.m_utecPOAmount, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_utecPOAmount.Name = "m_utecPOAmount";
            this.m_utecPOAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecPOAmount.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecPOAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPOAmount.Properties.EditFormat.FormatString = "f2";
            this.m_utecPOAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPOAmount.Properties.Mask.EditMask = resources.GetString("m_utecPOAmount.Properties.Mask.EditMask");
            this.m_utecPOAmount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_utecPOAmount.Properties.Mask.MaskType")));
            this.m_utecPOAmount.TrimWhitespace = false;
            // 
            // m_lblRemarks
            // 
            resources.ApplyResources(this.m_lblRemarks, "m_lblRemarks");
            this.m_lblRemarks.Name = "m_lblRemarks";
            this.m_tlpProjectReference.SetRowSpan(this.m_lblRemarks, 2);
            // 
            // m_txtRemarks
            // 
            this.m_tlpProjectReference.SetColumnSpan(this.m_txtRemarks, 4);
            this.m_txtRemarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "Remarks", true));
            this.m_dxErrorProvider.SetErrorType(this.m_txtRemarks, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            resources.ApplyResources(this.m_txtRemarks, "m_txtRemarks");
            this.m_txtRemarks.Name = "m_txtRemarks";
            this.m_txtRemarks.Properties.MaxLength = 2000;
            // 
            // m_lblPOAmount
            // 
            resources.ApplyResources(this.m_lblPOAmount, "m_lblPOAmount");
            this.m_lblPOAmount.Name = "m_lblPOAmount";
            // 
            // m_lbPOAmount
            // 
            resources.ApplyResources(this.m_lbPOAmount, "m_lbPOAmount");
            this.m_lbPOAmount.Name = "m_lbPOAmount";
            // 
            // m_wpCompletion
            // 
            resources.ApplyResources(this.m_wpCompletion, "m_wpCompletion");
            this.m_wpCompletion.Name = "m_wpCompletion";
            // 
            // m_wpProjectUnits
            // 
            this.m_wpProjectUnits.Controls.Add(this.m_btnSetDefault);
            this.m_wpProjectUnits.Controls.Add(this.m_tlpSetProjectUnits);
            resources.ApplyResources(this.m_wpProjectUnits, "m_wpProjectUnits");
            this.m_wpProjectUnits.Name = "m_wpProjectUnits";
            this.m_wpProjectUnits.PageCommit += new System.EventHandler(this.m_wpProjectUnits_PageCommit);
            this.m_wpProjectUnits.Validated += new System.EventHandler(this.m_btnSetDefault_Click);
            // 
            // m_btnSetDefault
            // 
            resources.ApplyResources(this.m_btnSetDefault, "m_btnSetDefault");
            this.m_btnSetDefault.Name = "m_btnSetDefault";
            this.m_btnSetDefault.Click += new System.EventHandler(this.m_btnSetDefault_Click);
            // 
            // m_tlpSetProjectUnits
            // 
            resources.ApplyResources(this.m_tlpSetProjectUnits, "m_tlpSetProjectUnits");
            this.m_tlpSetProjectUnits.Controls.Add(this.m_lblElectricalStandardsArea, 0, 3);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_lueElectricalStandardsAgency, 0, 3);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_rgOtherUnits, 1, 2);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_rgPipeInsulationUnits, 1, 0);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_rgTemperatureUnits, 1, 1);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_lblTemperatureUnits, 0, 1);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_lblOtherUnits, 0, 2);
            this.m_tlpSetProjectUnits.Controls.Add(this.m_lblPipeInsulationUnits, 0, 0);
            this.m_tlpSetProjectUnits.Name = "m_tlpSetProjectUnits";
            // 
            // m_lblElectricalStandardsArea
            // 
            resources.ApplyResources(this.m_lblElectricalStandardsArea, "m_lblElectricalStandardsArea");
            this.m_lblElectricalStandardsArea.Name = "m_lblElectricalStandardsArea";
            // 
            // m_lueElectricalStandardsAgency
            // 
            resources.ApplyResources(this.m_lueElectricalStandardsAgency, "m_lueElectricalStandardsAgency");
            this.m_lueElectricalStandardsAgency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "ElectricalStandardsAgency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_dxErrorProvider.SetErrorType(this.m_lueElectricalStandardsAgency, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_lueElectricalStandardsAgency.Name = "m_lueElectricalStandardsAgency";
            this.m_lueElectricalStandardsAgency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Buttons"))))});
            this.m_lueElectricalStandardsAgency.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns"), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns1"), ((int)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns3"))), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns4"), ((bool)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns9"), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns10"), ((int)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns12"))), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns13"), ((bool)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns18"), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns19"), ((int)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns21"))), resources.GetString("m_lueElectricalStandardsAgency.Properties.Columns22"), ((bool)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueElectricalStandardsAgency.Properties.Columns26"))))});
            this.m_lueElectricalStandardsAgency.Properties.DataSource = this.m_bindElectricalStandardsAgency;
            this.m_lueElectricalStandardsAgency.Properties.DisplayMember = "DisplayName";
            this.m_lueElectricalStandardsAgency.Properties.DropDownRows = 6;
            this.m_lueElectricalStandardsAgency.Properties.ImmediatePopup = true;
            this.m_lueElectricalStandardsAgency.Properties.NullText = resources.GetString("m_lueElectricalStandardsAgency.Properties.NullText");
            // 
            // m_bindElectricalStandardsAgency
            // 
            this.m_bindElectricalStandardsAgency.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency);
            // 
            // m_rgOtherUnits
            // 
            this.m_rgOtherUnits.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindUnit, "GeneralMetric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgOtherUnits, "m_rgOtherUnits");
            this.m_rgOtherUnits.Name = "m_rgOtherUnits";
            this.m_rgOtherUnits.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgOtherUnits.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgOtherUnits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rgOtherUnits.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgOtherUnits.Properties.Items"), resources.GetString("m_rgOtherUnits.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgOtherUnits.Properties.Items2"), resources.GetString("m_rgOtherUnits.Properties.Items3"))});
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_rgPipeInsulationUnits
            // 
            this.m_rgPipeInsulationUnits.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindUnit, "PipeAndInsulationUnits", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgPipeInsulationUnits, "m_rgPipeInsulationUnits");
            this.m_rgPipeInsulationUnits.Name = "m_rgPipeInsulationUnits";
            this.m_rgPipeInsulationUnits.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgPipeInsulationUnits.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgPipeInsulationUnits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rgPipeInsulationUnits.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgPipeInsulationUnits.Properties.Items"), resources.GetString("m_rgPipeInsulationUnits.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgPipeInsulationUnits.Properties.Items2"), resources.GetString("m_rgPipeInsulationUnits.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgPipeInsulationUnits.Properties.Items4"), resources.GetString("m_rgPipeInsulationUnits.Properties.Items5"))});
            // 
            // m_rgTemperatureUnits
            // 
            this.m_rgTemperatureUnits.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindUnit, "TemperatureMetric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgTemperatureUnits, "m_rgTemperatureUnits");
            this.m_rgTemperatureUnits.Name = "m_rgTemperatureUnits";
            this.m_rgTemperatureUnits.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgTemperatureUnits.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgTemperatureUnits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rgTemperatureUnits.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgTemperatureUnits.Properties.Items"), resources.GetString("m_rgTemperatureUnits.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgTemperatureUnits.Properties.Items2"), resources.GetString("m_rgTemperatureUnits.Properties.Items3"))});
            // 
            // m_lblTemperatureUnits
            // 
            resources.ApplyResources(this.m_lblTemperatureUnits, "m_lblTemperatureUnits");
            this.m_lblTemperatureUnits.Name = "m_lblTemperatureUnits";
            // 
            // m_lblOtherUnits
            // 
            resources.ApplyResources(this.m_lblOtherUnits, "m_lblOtherUnits");
            this.m_lblOtherUnits.Name = "m_lblOtherUnits";
            // 
            // m_lblPipeInsulationUnits
            // 
            resources.ApplyResources(this.m_lblPipeInsulationUnits, "m_lblPipeInsulationUnits");
            this.m_lblPipeInsulationUnits.Name = "m_lblPipeInsulationUnits";
            // 
            // m_wpDesignDefaults
            // 
            this.m_wpDesignDefaults.Controls.Add(this.m_tlpDesignDefaults);
            resources.ApplyResources(this.m_wpDesignDefaults, "m_wpDesignDefaults");
            this.m_wpDesignDefaults.Name = "m_wpDesignDefaults";
            // 
            // m_tlpDesignDefaults
            // 
            resources.ApplyResources(this.m_tlpDesignDefaults, "m_tlpDesignDefaults");
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblDefaultConstructionAllowance, 0, 5);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblDefaultTerminationAllowance, 0, 4);
            this.m_tlpDesignDefaults.Controls.Add(this.m_utecDefaultTerminationAllowance, 1, 4);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblAluminumTape, 0, 3);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lueAluminumTape, 1, 3);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblCircumferentialFixingTape, 0, 2);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lueCircumferentialFixingTape, 1, 2);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblMaxSpiralRatio, 0, 1);
            this.m_tlpDesignDefaults.Controls.Add(this.m_utecMaxSpiralRatio, 1, 1);
            this.m_tlpDesignDefaults.Controls.Add(this.m_lblWarningLabelInterval, 0, 0);
            this.m_tlpDesignDefaults.Controls.Add(this.m_utecWarningLabelInterval, 1, 0);
            this.m_tlpDesignDefaults.Controls.Add(this.m_utecDefaultConstructionAllowance, 1, 5);
            this.m_tlpDesignDefaults.Name = "m_tlpDesignDefaults";
            // 
            // m_lblDefaultConstructionAllowance
            // 
            resources.ApplyResources(this.m_lblDefaultConstructionAllowance, "m_lblDefaultConstructionAllowance");
            this.m_lblDefaultConstructionAllowance.Name = "m_lblDefaultConstructionAllowance";
            // 
            // m_lblDefaultTerminationAllowance
            // 
            resources.ApplyResources(this.m_lblDefaultTerminationAllowance, "m_lblDefaultTerminationAllowance");
            this.m_lblDefaultTerminationAllowance.Name = "m_lblDefaultTerminationAllowance";
            // 
            // m_utecDefaultTerminationAllowance
            // 
            resources.ApplyResources(this.m_utecDefaultTerminationAllowance, "m_utecDefaultTerminationAllowance");
            this.m_utecDefaultTerminationAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecDefaultTerminationAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecDefaultTerminationAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DefaultTerminationAllowance", true));
            this.m_utecDefaultTerminationAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.m_utecDefaultTerminationAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.m_utecDefaultTerminationAllowance.Editor.Name = "m_Editor";
            this.m_utecDefaultTerminationAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultTerminationAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecDefaultTerminationAllowance.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecDefaultTerminationAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDefaultTerminationAllowance.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecDefaultTerminationAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDefaultTerminationAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
            this.m_utecDefaultTerminationAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
            this.m_utecDefaultTerminationAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultTerminationAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
            this.m_utecDefaultTerminationAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.m_utecDefaultTerminationAllowance.Name = "m_utecDefaultTerminationAllowance";
            this.m_utecDefaultTerminationAllowance.OverrideUnitSpecification = false;
            this.m_utecDefaultTerminationAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecDefaultTerminationAllowance.ReadOnly = false;
            this.m_utecDefaultTerminationAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultTerminationAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecDefaultTerminationAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecDefaultTerminationAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecDefaultTerminationAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_lblAluminumTape
            // 
            resources.ApplyResources(this.m_lblAluminumTape, "m_lblAluminumTape");
            this.m_lblAluminumTape.Name = "m_lblAluminumTape";
            // 
            // m_lueAluminumTape
            // 
            resources.ApplyResources(this.m_lueAluminumTape, "m_lueAluminumTape");
            this.m_lueAluminumTape.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "AluminumTape", true));
            this.m_dxErrorProvider.SetErrorType(this.m_lueAluminumTape, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_lueAluminumTape.Name = "m_lueAluminumTape";
            this.m_lueAluminumTape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueAluminumTape.Properties.Buttons"))))});
            this.m_lueAluminumTape.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueAluminumTape.Properties.Columns"), resources.GetString("m_lueAluminumTape.Properties.Columns1"), ((int)(resources.GetObject("m_lueAluminumTape.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueAluminumTape.Properties.Columns3"))), resources.GetString("m_lueAluminumTape.Properties.Columns4"), ((bool)(resources.GetObject("m_lueAluminumTape.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueAluminumTape.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueAluminumTape.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueAluminumTape.Properties.Columns8"))))});
            this.m_lueAluminumTape.Properties.DataSource = this.m_bindAluminumTape;
            this.m_lueAluminumTape.Properties.DisplayMember = "AluminumTapeName";
            this.m_lueAluminumTape.Properties.DropDownRows = 5;
            this.m_lueAluminumTape.Properties.ImmediatePopup = true;
            this.m_lueAluminumTape.Properties.NullText = resources.GetString("m_lueAluminumTape.Properties.NullText");
            // 
            // m_bindAluminumTape
            // 
            this.m_bindAluminumTape.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.AluminumTape);
            // 
            // m_lblCircumferentialFixingTape
            // 
            resources.ApplyResources(this.m_lblCircumferentialFixingTape, "m_lblCircumferentialFixingTape");
            this.m_lblCircumferentialFixingTape.Name = "m_lblCircumferentialFixingTape";
            // 
            // m_lueCircumferentialFixingTape
            // 
            resources.ApplyResources(this.m_lueCircumferentialFixingTape, "m_lueCircumferentialFixingTape");
            this.m_lueCircumferentialFixingTape.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "CircumferentialFixingTape", true));
            this.m_dxErrorProvider.SetErrorType(this.m_lueCircumferentialFixingTape, DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            this.m_lueCircumferentialFixingTape.Name = "m_lueCircumferentialFixingTape";
            this.m_lueCircumferentialFixingTape.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_lueCircumferentialFixingTape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Buttons"))))});
            this.m_lueCircumferentialFixingTape.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns"), resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns1"), ((int)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns3"))), resources.GetString("m_lueCircumferentialFixingTape.Properties.Columns4"), ((bool)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueCircumferentialFixingTape.Properties.Columns8"))))});
            this.m_lueCircumferentialFixingTape.Properties.DataSource = this.m_bindCircumferentialFixingTape;
            this.m_lueCircumferentialFixingTape.Properties.DisplayMember = "CircumferentialFixingTapeName";
            this.m_lueCircumferentialFixingTape.Properties.DropDownRows = 5;
            this.m_lueCircumferentialFixingTape.Properties.ImmediatePopup = true;
            this.m_lueCircumferentialFixingTape.Properties.NullText = resources.GetString("m_lueCircumferentialFixingTape.Properties.NullText");
            // 
            // m_bindCircumferentialFixingTape
            // 
            this.m_bindCircumferentialFixingTape.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape);
            // 
            // m_lblMaxSpiralRatio
            // 
            resources.ApplyResources(this.m_lblMaxSpiralRatio, "m_lblMaxSpiralRatio");
            this.m_lblMaxSpiralRatio.Name = "m_lblMaxSpiralRatio";
            // 
            // m_utecMaxSpiralRatio
            // 
            resources.ApplyResources(this.m_utecMaxSpiralRatio, "m_utecMaxSpiralRatio");
            this.m_utecMaxSpiralRatio.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaxSpiralRatio.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecMaxSpiralRatio.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "MaxSpiralRatio", true));
            this.m_utecMaxSpiralRatio.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecMaxSpiralRatio.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecMaxSpiralRatio.Editor.Name = "m_Editor";
            this.m_utecMaxSpiralRatio.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxSpiralRatio.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaxSpiralRatio.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecMaxSpiralRatio.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxSpiralRatio.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecMaxSpiralRatio.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxSpiralRatio.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecMaxSpiralRatio.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecMaxSpiralRatio.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxSpiralRatio.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
            this.m_utecMaxSpiralRatio.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecMaxSpiralRatio.Name = "m_utecMaxSpiralRatio";
            this.m_utecMaxSpiralRatio.OverrideUnitSpecification = false;
            this.m_utecMaxSpiralRatio.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecMaxSpiralRatio.ReadOnly = false;
            this.m_utecMaxSpiralRatio.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecMaxSpiralRatio.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecMaxSpiralRatio.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecMaxSpiralRatio.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaxSpiralRatio.UnitType = Galvinia.Common.Base.Units.UnitType.Ratio;
            // 
            // m_lblWarningLabelInterval
            // 
            resources.ApplyResources(this.m_lblWarningLabelInterval, "m_lblWarningLabelInterval");
            this.m_lblWarningLabelInterval.Name = "m_lblWarningLabelInterval";
            // 
            // m_utecWarningLabelInterval
            // 
            resources.ApplyResources(this.m_utecWarningLabelInterval, "m_utecWarningLabelInterval");
            this.m_utecWarningLabelInterval.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecWarningLabelInterval.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecWarningLabelInterval.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "WarningLabelInterval", true));
            this.m_utecWarningLabelInterval.Editor.EditValue = resources.GetObject("resource.EditValue");
            this.m_utecWarningLabelInterval.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecWarningLabelInterval.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecWarningLabelInterval.Editor.Name = "m_Editor";
            this.m_utecWarningLabelInterval.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecWarningLabelInterval.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecWarningLabelInterval.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecWarningLabelInterval.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecWarningLabelInterval.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecWarningLabelInterval.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecWarningLabelInterval.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecWarningLabelInterval.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecWarningLabelInterval.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecWarningLabelInterval.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
            this.m_utecWarningLabelInterval.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.m_utecWarningLabelInterval.Name = "m_utecWarningLabelInterval";
            this.m_utecWarningLabelInterval.OverrideUnitSpecification = false;
            this.m_utecWarningLabelInterval.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecWarningLabelInterval.ReadOnly = false;
            this.m_utecWarningLabelInterval.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
            this.m_utecWarningLabelInterval.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecWarningLabelInterval.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecWarningLabelInterval.UnitSystemBinding = this.m_bindUnit;
            this.m_utecWarningLabelInterval.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_utecDefaultConstructionAllowance
            // 
            resources.ApplyResources(this.m_utecDefaultConstructionAllowance, "m_utecDefaultConstructionAllowance");
            this.m_utecDefaultConstructionAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecDefaultConstructionAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
            this.m_utecDefaultConstructionAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProject, "DefaultConstructionAllowance", true));
            this.m_utecDefaultConstructionAllowance.Editor.EditValue = resources.GetObject("resource.EditValue1");
            this.m_utecDefaultConstructionAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.m_utecDefaultConstructionAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            this.m_utecDefaultConstructionAllowance.Editor.Name = "m_Editor";
            this.m_utecDefaultConstructionAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultConstructionAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecDefaultConstructionAllowance.Editor.Properties.DisplayFormat.FormatString = "f1";
            this.m_utecDefaultConstructionAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDefaultConstructionAllowance.Editor.Properties.EditFormat.FormatString = "f1";
            this.m_utecDefaultConstructionAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDefaultConstructionAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
            this.m_utecDefaultConstructionAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
            this.m_utecDefaultConstructionAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultConstructionAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
            this.m_utecDefaultConstructionAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.m_utecDefaultConstructionAllowance.Name = "m_utecDefaultConstructionAllowance";
            this.m_utecDefaultConstructionAllowance.OverrideUnitSpecification = false;
            this.m_utecDefaultConstructionAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecDefaultConstructionAllowance.ReadOnly = false;
            this.m_utecDefaultConstructionAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
            this.m_utecDefaultConstructionAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecDefaultConstructionAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecDefaultConstructionAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecDefaultConstructionAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_wpProjectComponentDefaults
            // 
            this.m_wpProjectComponentDefaults.Controls.Add(this.p_projectdefaults);
            resources.ApplyResources(this.m_wpProjectComponentDefaults, "m_wpProjectComponentDefaults");
            this.m_wpProjectComponentDefaults.Name = "m_wpProjectComponentDefaults";
            // 
            // p_projectdefaults
            // 
            this.p_projectdefaults.Controls.Add(this.c_projectDefaultSelection);
            resources.ApplyResources(this.p_projectdefaults, "p_projectdefaults");
            this.p_projectdefaults.Name = "p_projectdefaults";
            // 
            // c_projectDefaultSelection
            // 
            this.c_projectDefaultSelection.ErrorProvider = null;
            resources.ApplyResources(this.c_projectDefaultSelection, "c_projectDefaultSelection");
            this.c_projectDefaultSelection.Name = "c_projectDefaultSelection";
            this.c_projectDefaultSelection.Project = null;
            // 
            // m_wpAdvancedConfiguration
            // 
            this.m_wpAdvancedConfiguration.Controls.Add(this.AdvConfigGroupBox);
            resources.ApplyResources(this.m_wpAdvancedConfiguration, "m_wpAdvancedConfiguration");
            this.m_wpAdvancedConfiguration.Name = "m_wpAdvancedConfiguration";
            // 
            // AdvConfigGroupBox
            // 
            resources.ApplyResources(this.AdvConfigGroupBox, "AdvConfigGroupBox");
            this.AdvConfigGroupBox.Controls.Add(this.cb_UseAdvanceConfig);
            this.AdvConfigGroupBox.Controls.Add(this.tb_AdvancedConfigurationWarning);
            this.AdvConfigGroupBox.Name = "AdvConfigGroupBox";
            this.AdvConfigGroupBox.TabStop = false;
            // 
            // cb_UseAdvanceConfig
            // 
            resources.ApplyResources(this.cb_UseAdvanceConfig, "cb_UseAdvanceConfig");
            this.cb_UseAdvanceConfig.Name = "cb_UseAdvanceConfig";
            this.cb_UseAdvanceConfig.UseVisualStyleBackColor = true;
            this.cb_UseAdvanceConfig.CheckedChanged += new System.EventHandler(this.cb_UseAdvanceConfig_CheckedChanged);
            // 
            // tb_AdvancedConfigurationWarning
            // 
            resources.ApplyResources(this.tb_AdvancedConfigurationWarning, "tb_AdvancedConfigurationWarning");
            this.tb_AdvancedConfigurationWarning.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tb_AdvancedConfigurationWarning.Name = "tb_AdvancedConfigurationWarning";
            this.tb_AdvancedConfigurationWarning.ReadOnly = true;
            // 
            // m_wpAvailableComponentDefault
            // 
            this.m_wpAvailableComponentDefault.Controls.Add(this.c_AvailableComponentSelection);
            resources.ApplyResources(this.m_wpAvailableComponentDefault, "m_wpAvailableComponentDefault");
            this.m_wpAvailableComponentDefault.Name = "m_wpAvailableComponentDefault";
            // 
            // c_AvailableComponentSelection
            // 
            resources.ApplyResources(this.c_AvailableComponentSelection, "c_AvailableComponentSelection");
            this.c_AvailableComponentSelection.ErrorProvider = null;
            this.c_AvailableComponentSelection.Name = "c_AvailableComponentSelection";
            this.c_AvailableComponentSelection.Project = null;
            // 
            // m_wpCustomBoMEntries
            // 
            this.m_wpCustomBoMEntries.Controls.Add(this.CustomBOMGroupBox);
            resources.ApplyResources(this.m_wpCustomBoMEntries, "m_wpCustomBoMEntries");
            this.m_wpCustomBoMEntries.Name = "m_wpCustomBoMEntries";
            // 
            // c_customBoMGrid
            // 
            resources.ApplyResources(this.c_customBoMGrid, "c_customBoMGrid");
            this.c_customBoMGrid.DataSource = this.m_bindProject;
            this.c_customBoMGrid.ErrorProvider = null;
            this.c_customBoMGrid.Name = "c_customBoMGrid";
            this.c_customBoMGrid.Project = null;
            // 
            // CustomBOMGroupBox
            // 
            resources.ApplyResources(this.CustomBOMGroupBox, "CustomBOMGroupBox");
            this.CustomBOMGroupBox.Controls.Add(this.c_customBoMGrid);
            this.CustomBOMGroupBox.Name = "CustomBOMGroupBox";
            this.CustomBOMGroupBox.TabStop = false;
            // 
            // m_wpExtraRequirements
            // 
            this.m_wpExtraRequirements.Controls.Add(this.c_ExtraRequirementsSelection);
            this.m_wpExtraRequirements.Name = "m_wpExtraRequirements";
            resources.ApplyResources(this.m_wpExtraRequirements, "m_wpExtraRequirements");
            // 
            // c_ExtraRequirementsSelection
            // 
            this.c_ExtraRequirementsSelection.ErrorProvider = null;
            resources.ApplyResources(this.c_ExtraRequirementsSelection, "c_ExtraRequirementsSelection");
            this.c_ExtraRequirementsSelection.Name = "c_ExtraRequirementsSelection";
            this.c_ExtraRequirementsSelection.Project = null;
            this.c_ExtraRequirementsSelection.ReferenceDataStore = null;
            // 
            // m_wpProjectCustomComponent
            // 
            this.m_wpProjectCustomComponent.Controls.Add(this.c_CustomComponentSelection);
            resources.ApplyResources(this.m_wpProjectCustomComponent, "m_wpProjectCustomComponent");
            this.m_wpProjectCustomComponent.Name = "m_wpProjectCustomComponent";
            // 
            // c_CustomComponentSelection
            // 
            this.c_CustomComponentSelection.AllselectedPartDataSource = null;
            this.c_CustomComponentSelection.catalogPartDataSource = null;
            this.c_CustomComponentSelection.ErrorProvider = null;
            resources.ApplyResources(this.c_CustomComponentSelection, "c_CustomComponentSelection");
            this.c_CustomComponentSelection.Name = "c_CustomComponentSelection";
            this.c_CustomComponentSelection.Project = null;
            this.c_CustomComponentSelection.SelectableCatalogPart = null;
            this.c_CustomComponentSelection.selectedPartDataSource = null;
            // 
            // m_wpTagDefinitionComponent
            // 
            this.m_wpTagDefinitionComponent.Controls.Add(this.c_TagDefinitionComponentSelection);
            resources.ApplyResources(this.m_wpTagDefinitionComponent, "m_wpTagDefinitionComponent");
            this.m_wpTagDefinitionComponent.Name = "m_wpTagDefinitionComponent";
            // 
            // c_TagDefinitionComponentSelection
            // 
            this.c_TagDefinitionComponentSelection.ErrorProvider = null;
            resources.ApplyResources(this.c_TagDefinitionComponentSelection, "c_TagDefinitionComponentSelection");
            this.c_TagDefinitionComponentSelection.Name = "c_TagDefinitionComponentSelection";
            this.c_TagDefinitionComponentSelection.Project = null;
            this.c_TagDefinitionComponentSelection.SelectedTagVariable = null;
            // 
            // m_wpCircuitReferenceDrawingList
            // 
            this.m_wpCircuitReferenceDrawingList.Controls.Add(this.c_circuitReferenceDrawingImportList);
            resources.ApplyResources(this.m_wpCircuitReferenceDrawingList, "m_wpCircuitReferenceDrawingList");
            this.m_wpCircuitReferenceDrawingList.Name = "m_wpCircuitReferenceDrawingList";
            // 
            // c_circuitReferenceDrawingImportList
            // 
            this.c_circuitReferenceDrawingImportList.ErrorProvider = null;
            resources.ApplyResources(this.c_circuitReferenceDrawingImportList, "c_circuitReferenceDrawingImportList");
            this.c_circuitReferenceDrawingImportList.Name = "c_circuitReferenceDrawingImportList";
            this.c_circuitReferenceDrawingImportList.Project = null;
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            this.m_dxErrorProvider.DataSource = this.m_bindProject;
            // 
            // m_HelpComponent
            // 
            this.m_HelpComponent.Mode = default(CatenaLogic.Help.HelpComponent.ProviderMode);
            // 
            // m_filedialogLineList
            // 
            this.m_filedialogLineList.FileName = "LineList";
            resources.ApplyResources(this.m_filedialogLineList, "m_filedialogLineList");
            // 
            // NewProjectWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.m_wcNewProject);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "NewProjectWizard";
            this.Load += new System.EventHandler(this.NewProjectWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateEntered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_wcNewProject)).EndInit();
            this.m_wcNewProject.ResumeLayout(false);
            this.m_wpWelcome.ResumeLayout(false);
            this.m_wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkDisplayImportLineList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcImportLineList)).EndInit();
            this.m_gcImportLineList.ResumeLayout(false);
            this.m_gcImportLineList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_filepickerLineList.Properties)).EndInit();
            this.m_wpProjectReference.ResumeLayout(false);
            this.m_tlpProjectReference.ResumeLayout(false);
            this.m_tlpProjectReference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProjectManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtForCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtJobNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSBU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPurchaseOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtForLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtByCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtByLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_deDateDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPOAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtRemarks.Properties)).EndInit();
            this.m_wpProjectUnits.ResumeLayout(false);
            this.m_tlpSetProjectUnits.ResumeLayout(false);
            this.m_tlpSetProjectUnits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueElectricalStandardsAgency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindElectricalStandardsAgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgOtherUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgPipeInsulationUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgTemperatureUnits.Properties)).EndInit();
            this.m_wpDesignDefaults.ResumeLayout(false);
            this.m_tlpDesignDefaults.ResumeLayout(false);
            this.m_tlpDesignDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultTerminationAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueAluminumTape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAluminumTape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueCircumferentialFixingTape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircumferentialFixingTape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxSpiralRatio.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecWarningLabelInterval.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDefaultConstructionAllowance.Editor.Properties)).EndInit();
            this.m_wpProjectComponentDefaults.ResumeLayout(false);
            this.p_projectdefaults.ResumeLayout(false);
            this.m_wpAdvancedConfiguration.ResumeLayout(false);
            this.AdvConfigGroupBox.ResumeLayout(false);
            this.AdvConfigGroupBox.PerformLayout();
            this.m_wpAvailableComponentDefault.ResumeLayout(false);
            this.m_wpCustomBoMEntries.ResumeLayout(false);
            this.CustomBOMGroupBox.ResumeLayout(false);
            this.m_wpExtraRequirements.ResumeLayout(false);
            this.m_wpProjectCustomComponent.ResumeLayout(false);
            this.m_wpTagDefinitionComponent.ResumeLayout(false);
            this.m_wpCircuitReferenceDrawingList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl m_wcNewProject;
        private DevExpress.XtraWizard.WelcomeWizardPage m_wpWelcome;
        private DevExpress.XtraWizard.WizardPage m_wpProjectReference;
        private DevExpress.XtraWizard.CompletionWizardPage m_wpCompletion;
        private DevExpress.XtraWizard.WizardPage m_wpProjectUnits;
        private DevExpress.XtraWizard.WizardPage m_wpDesignDefaults;
        private System.Windows.Forms.TableLayoutPanel m_tlpProjectReference;
        private DevExpress.XtraEditors.LabelControl m_lblProjectName;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtProjectName;
        private DevExpress.XtraEditors.LabelControl m_lblProjectNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtProjectNumber;
        private DevExpress.XtraEditors.LabelControl m_lblJobNumber;
        private DevExpress.XtraEditors.LabelControl m_lblCustomer;
        private DevExpress.XtraEditors.LabelControl m_lblLocation;
        private DevExpress.XtraEditors.LabelControl m_lblSBU;
        private DevExpress.XtraEditors.LabelControl m_lblProjectManager;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtProjectManager;
        private DevExpress.XtraEditors.LabelControl m_lblForCustomer;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtForCustomer;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtJobNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtCustomer;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtLocation;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtSBU;
        private DevExpress.XtraEditors.LabelControl m_lblDesigner;
        private DevExpress.XtraEditors.LabelControl m_lblPurchaseOrder;
        private DevExpress.XtraEditors.LabelControl m_lblPOAmount;
        private DevExpress.XtraEditors.LabelControl m_lblDateEntered;
        private DevExpress.XtraEditors.LabelControl m_lblDateDue;
        private DevExpress.XtraEditors.LabelControl m_lblForLocation;
        private DevExpress.XtraEditors.LabelControl m_lblByCustomer;
        private DevExpress.XtraEditors.LabelControl m_lblByLocation;
        private DevExpress.XtraEditors.LabelControl m_lblRemarks;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtDesigner;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtPurchaseOrder;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtForLocation;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtByCustomer;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtByLocation;
        private DevExpress.XtraEditors.DateEdit m_deDateEntered;
        private DevExpress.XtraEditors.MemoEdit m_txtRemarks;
        private DevExpress.XtraEditors.DateEdit m_deDateDue;
        private DevExpress.XtraEditors.RadioGroup m_rgPipeInsulationUnits;
        private DevExpress.XtraEditors.RadioGroup m_rgTemperatureUnits;
        private DevExpress.XtraEditors.RadioGroup m_rgOtherUnits;
        private System.Windows.Forms.TableLayoutPanel m_tlpSetProjectUnits;
        private DevExpress.XtraEditors.LabelControl m_lblPipeInsulationUnits;
        private DevExpress.XtraEditors.LabelControl m_lblTemperatureUnits;
        private DevExpress.XtraEditors.LabelControl m_lblOtherUnits;
        private System.Windows.Forms.TableLayoutPanel m_tlpDesignDefaults;
        private DevExpress.XtraEditors.LabelControl m_lblWarningLabelInterval;
        private DevExpress.XtraEditors.LabelControl m_lblMaxSpiralRatio;
        private DevExpress.XtraEditors.LabelControl m_lblCircumferentialFixingTape;
        private DevExpress.XtraEditors.LabelControl m_lblAluminumTape;
        private DevExpress.XtraEditors.LabelControl m_lblDefaultTerminationAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecWarningLabelInterval;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecDefaultTerminationAllowance;
        private System.Windows.Forms.GroupBox AdvConfigGroupBox;
        private System.Windows.Forms.GroupBox CustomBOMGroupBox;
        private System.Windows.Forms.BindingSource m_bindProject;
        private System.Windows.Forms.BindingSource m_bindUnit;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_utecPOAmount;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueCircumferentialFixingTape;
        private System.Windows.Forms.BindingSource m_bindCircumferentialFixingTape;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueAluminumTape;
        private System.Windows.Forms.BindingSource m_bindAluminumTape;
        private System.Windows.Forms.BindingSource m_bindElectricalStandardsAgency;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxErrorProvider;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxSpiralRatio;
        private CatenaLogic.Help.HelpComponent m_HelpComponent;
        private DevExpress.XtraEditors.LabelControl m_lblImportLineList;
        private DevExpress.XtraEditors.ButtonEdit m_filepickerLineList;
        private DevExpress.XtraEditors.CheckEdit m_chkDisplayImportLineList;
        private DevExpress.XtraEditors.GroupControl m_gcImportLineList;
        private System.Windows.Forms.OpenFileDialog m_filedialogLineList;
        private DevExpress.XtraEditors.LabelControl m_lbPOAmount;
        private DevExpress.XtraEditors.SimpleButton m_btnSetDefault;
        private DevExpress.XtraEditors.LabelControl m_lblElectricalStandardsArea;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueElectricalStandardsAgency;
        private DevExpress.XtraWizard.WizardPage m_wpProjectComponentDefaults;
        private System.Windows.Forms.Panel p_projectdefaults;
        private Galvinia.Client.Main.CustomControls.DefaultComponentSelectionControl c_projectDefaultSelection;
        private DevExpress.XtraWizard.WizardPage m_wpAdvancedConfiguration;
        private System.Windows.Forms.RichTextBox tb_AdvancedConfigurationWarning;
        private System.Windows.Forms.CheckBox cb_UseAdvanceConfig;
        private DevExpress.XtraWizard.WizardPage m_wpAvailableComponentDefault;
        private Galvinia.Client.Main.AvailableComponentSelectionControls.AvailableComponentPane c_AvailableComponentSelection;
        private DevExpress.XtraWizard.WizardPage m_wpCustomBoMEntries;
        private Galvinia.Client.Main.CustomControls.CustomBoMComponentUserControl c_customBoMGrid;
        private DevExpress.XtraWizard.WizardPage m_wpExtraRequirements;
        private Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane c_ExtraRequirementsSelection;
        private DevExpress.XtraWizard.WizardPage m_wpProjectCustomComponent;
        private Galvinia.Client.Main.CustomControls.CustomComponentEditingControl c_CustomComponentSelection;
        private DevExpress.XtraWizard.WizardPage m_wpTagDefinitionComponent;
        private Galvinia.Client.Main.TagDefinitionComponentControl.TagDefinitionComponentControl c_TagDefinitionComponentSelection;
        private DevExpress.XtraWizard.WizardPage m_wpCircuitReferenceDrawingList;
        private Galvinia.Client.Main.CustomControls.CircuitReferenceDrawingImportList c_circuitReferenceDrawingImportList;
        private DevExpress.XtraEditors.LabelControl m_lblDefaultConstructionAllowance;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecDefaultConstructionAllowance;
    }
}
