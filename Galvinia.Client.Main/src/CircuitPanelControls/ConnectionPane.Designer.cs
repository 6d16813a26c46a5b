namespace Galvinia.Client.Main.CircuitPanelControls
{
    partial class ConnectionPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionPane));
            this.m_chkUserTraceRatio = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_lcConnection = new DevExpress.XtraLayout.LayoutControl();
            this.m_cbForceTESHLeads = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_lueInstallationMethod = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_lueHeaterFamily = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_chkUseSameHeaterForAllSegments = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_rgHeaterIsParallel = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_rgChannelLocationUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_rgHeaterFamilyUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_lueChemicalExposure = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_lcgConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgMaxExposureTemperature = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgIntermittentExposureTemperature = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgMaxProductTemperature = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgInstallationMethod = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciInstallationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciChannelLocationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgHeaterFamilySelection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciHeaterFamilyUserSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgHeaterFamily = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciHeaterFamily = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciUseSameHeaterForAllSegments = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiInstallationMethod = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_esiConnectionSettings = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgHeaterStyle = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciHeaterStyle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgConnectionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciUserTraceRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgConnectionCableSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgTemperatures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgEnvironmental = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciChemicalExposure = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_utecPipeTraceRatio = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureMaxExposure = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureIntermittentExposure = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTraceRatioPerHeaterSet = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecNumberOfHeaterSets = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureMaxProduct = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureStartUpAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureMaxAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecTemperatureMinAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecWind = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lciTemperatureMaxExposure = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTemperatureIntermittentExposure = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTemperatureMaxProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNumberOfHeaterSets = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTraceRatioPerHeaterSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeTraceRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTemperatureStartUpAmbient = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTemperatureMaxAmbient = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTemperatureMinAmbient = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciWind = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_bindConnection = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindInstallationMethod = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindCableFamily = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindChemicalExposure = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUserTraceRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnection)).BeginInit();
            this.m_lcConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbForceTESHLeads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueInstallationMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeaterFamily.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseSameHeaterForAllSegments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterIsParallel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgChannelLocationUserSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterFamilyUserSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueChemicalExposure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxExposureTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgIntermittentExposureTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxProductTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInstallationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChannelLocationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamilySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamilyUserSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUseSameHeaterForAllSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiInstallationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUserTraceRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionCableSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChemicalExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPipeTraceRatio.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxExposure.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureIntermittentExposure.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTraceRatioPerHeaterSet.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecNumberOfHeaterSets.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxProduct.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureStartUpAmbient.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxAmbient.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMinAmbient.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecWind.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureIntermittentExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfHeaterSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTraceRatioPerHeaterSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTraceRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureStartUpAmbient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxAmbient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMinAmbient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInstallationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).BeginInit();
            this.SuspendLayout();
            // 
            // m_chkUserTraceRatio
            // 
            this.m_chkUserTraceRatio.AutoSizeInLayoutControl = true;
            this.m_chkUserTraceRatio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkUserTraceRatio, "m_chkUserTraceRatio");
            this.m_chkUserTraceRatio.Name = "m_chkUserTraceRatio";
            this.m_chkUserTraceRatio.Properties.Caption = resources.GetString("m_chkUserTraceRatio.Properties.Caption");
            this.m_chkUserTraceRatio.StyleController = this.m_lcConnection;
            // 
            // m_lcConnection
            // 
            this.m_lcConnection.AllowCustomization = false;
            this.m_lcConnection.Controls.Add(this.m_cbForceTESHLeads);
            this.m_lcConnection.Controls.Add(this.m_lueInstallationMethod);
            this.m_lcConnection.Controls.Add(this.m_lueHeaterFamily);
            this.m_lcConnection.Controls.Add(this.m_chkUseSameHeaterForAllSegments);
            this.m_lcConnection.Controls.Add(this.m_rgHeaterIsParallel);
            this.m_lcConnection.Controls.Add(this.m_rgChannelLocationUserSelected);
            this.m_lcConnection.Controls.Add(this.m_utecPipeTraceRatio);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureMaxExposure);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureIntermittentExposure);
            this.m_lcConnection.Controls.Add(this.m_utecTraceRatioPerHeaterSet);
            this.m_lcConnection.Controls.Add(this.m_utecNumberOfHeaterSets);
            this.m_lcConnection.Controls.Add(this.m_chkUserTraceRatio);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureMaxProduct);
            this.m_lcConnection.Controls.Add(this.m_rgHeaterFamilyUserSelected);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureStartUpAmbient);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureMaxAmbient);
            this.m_lcConnection.Controls.Add(this.m_utecTemperatureMinAmbient);
            this.m_lcConnection.Controls.Add(this.m_lueChemicalExposure);
            this.m_lcConnection.Controls.Add(this.m_utecWind);
            resources.ApplyResources(this.m_lcConnection, "m_lcConnection");
            this.m_lcConnection.Name = "m_lcConnection";
            this.m_lcConnection.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(931, 392, 537, 523);
            this.m_lcConnection.OptionsFocus.EnableAutoTabOrder = false;
            this.m_lcConnection.Root = this.m_lcgConnection;
            // 
            // m_cbForceTESHLeads
            // 
            this.m_cbForceTESHLeads.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "ForceTESHColdLeads", true));
            this.m_cbForceTESHLeads.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "IsTESHCableFamilySelected", true));
            resources.ApplyResources(this.m_cbForceTESHLeads, "m_cbForceTESHLeads");
            this.m_cbForceTESHLeads.Name = "m_cbForceTESHLeads";
            this.m_cbForceTESHLeads.Properties.Caption = resources.GetString("m_cbForceTESHLeads.Properties.Caption");
            this.m_cbForceTESHLeads.StyleController = this.m_lcConnection;
            // 
            // m_lueInstallationMethod
            // 
            this.m_lueInstallationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "InstallationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueInstallationMethod, "m_lueInstallationMethod");
            this.m_lueInstallationMethod.Name = "m_lueInstallationMethod";
            this.m_lueInstallationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueInstallationMethod.Properties.Buttons"))))});
            this.m_lueInstallationMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueInstallationMethod.Properties.Columns"), resources.GetString("m_lueInstallationMethod.Properties.Columns1"), ((int)(resources.GetObject("m_lueInstallationMethod.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueInstallationMethod.Properties.Columns3"))), resources.GetString("m_lueInstallationMethod.Properties.Columns4"), ((bool)(resources.GetObject("m_lueInstallationMethod.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueInstallationMethod.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueInstallationMethod.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueInstallationMethod.Properties.Columns8"))))});
            this.m_lueInstallationMethod.Properties.DataSource = this.m_bindInstallationMethod;
            this.m_lueInstallationMethod.Properties.DisplayMember = "InstallationMethodName";
            this.m_lueInstallationMethod.StyleController = this.m_lcConnection;
            // 
            // m_lueHeaterFamily
            // 
            this.m_lueHeaterFamily.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "CableFamily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueHeaterFamily.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "IsCableFamilyUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_lueHeaterFamily, "m_lueHeaterFamily");
            this.m_lueHeaterFamily.Name = "m_lueHeaterFamily";
            this.m_lueHeaterFamily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeaterFamily.Properties.Buttons"))))});
            this.m_lueHeaterFamily.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeaterFamily.Properties.Columns"), resources.GetString("m_lueHeaterFamily.Properties.Columns1"), ((int)(resources.GetObject("m_lueHeaterFamily.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeaterFamily.Properties.Columns3"))), resources.GetString("m_lueHeaterFamily.Properties.Columns4"), ((bool)(resources.GetObject("m_lueHeaterFamily.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeaterFamily.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueHeaterFamily.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueHeaterFamily.Properties.Columns8"))))});
            this.m_lueHeaterFamily.Properties.DataSource = this.m_bindCableFamily;
            this.m_lueHeaterFamily.Properties.DisplayMember = "CableFamilyName";
            this.m_lueHeaterFamily.StyleController = this.m_lcConnection;
            // 
            // m_chkUseSameHeaterForAllSegments
            // 
            this.m_chkUseSameHeaterForAllSegments.AutoSizeInLayoutControl = true;
            this.m_chkUseSameHeaterForAllSegments.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "UseSameHeaterForAllSegments", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkUseSameHeaterForAllSegments, "m_chkUseSameHeaterForAllSegments");
            this.m_chkUseSameHeaterForAllSegments.Name = "m_chkUseSameHeaterForAllSegments";
            this.m_chkUseSameHeaterForAllSegments.Properties.Caption = resources.GetString("m_chkUseSameHeaterForAllSegments.Properties.Caption");
            this.m_chkUseSameHeaterForAllSegments.StyleController = this.m_lcConnection;
            // 
            // m_rgHeaterIsParallel
            // 
            this.m_rgHeaterIsParallel.AutoSizeInLayoutControl = true;
            this.m_rgHeaterIsParallel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsParallelHeater", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgHeaterIsParallel, "m_rgHeaterIsParallel");
            this.m_rgHeaterIsParallel.Name = "m_rgHeaterIsParallel";
            this.m_rgHeaterIsParallel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgHeaterIsParallel.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgHeaterIsParallel.Properties.Columns = 1;
            this.m_rgHeaterIsParallel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterIsParallel.Properties.Items"), resources.GetString("m_rgHeaterIsParallel.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterIsParallel.Properties.Items2"), resources.GetString("m_rgHeaterIsParallel.Properties.Items3"))});
            this.m_rgHeaterIsParallel.StyleController = this.m_lcConnection;
            // 
            // m_rgChannelLocationUserSelected
            // 
            this.m_rgChannelLocationUserSelected.AutoSizeInLayoutControl = true;
            this.m_rgChannelLocationUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsChannelAboveCenterline", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgChannelLocationUserSelected, "m_rgChannelLocationUserSelected");
            this.m_rgChannelLocationUserSelected.Name = "m_rgChannelLocationUserSelected";
            this.m_rgChannelLocationUserSelected.Properties.AllowFocused = false;
            this.m_rgChannelLocationUserSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgChannelLocationUserSelected.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgChannelLocationUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgChannelLocationUserSelected.Properties.Items"), resources.GetString("m_rgChannelLocationUserSelected.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgChannelLocationUserSelected.Properties.Items2"), resources.GetString("m_rgChannelLocationUserSelected.Properties.Items3"))});
            this.m_rgChannelLocationUserSelected.StyleController = this.m_lcConnection;
            // 
            // m_rgHeaterFamilyUserSelected
            // 
            this.m_rgHeaterFamilyUserSelected.AutoSizeInLayoutControl = true;
            this.m_rgHeaterFamilyUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsCableFamilyUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgHeaterFamilyUserSelected, "m_rgHeaterFamilyUserSelected");
            this.m_rgHeaterFamilyUserSelected.Name = "m_rgHeaterFamilyUserSelected";
            this.m_rgHeaterFamilyUserSelected.Properties.AllowFocused = false;
            this.m_rgHeaterFamilyUserSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgHeaterFamilyUserSelected.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgHeaterFamilyUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterFamilyUserSelected.Properties.Items"), resources.GetString("m_rgHeaterFamilyUserSelected.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterFamilyUserSelected.Properties.Items2"), resources.GetString("m_rgHeaterFamilyUserSelected.Properties.Items3"))});
            this.m_rgHeaterFamilyUserSelected.StyleController = this.m_lcConnection;
            // 
            // m_lueChemicalExposure
            // 
            resources.ApplyResources(this.m_lueChemicalExposure, "m_lueChemicalExposure");
            this.m_lueChemicalExposure.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "ChemicalExposure", true));
            this.m_lueChemicalExposure.Name = "m_lueChemicalExposure";
            this.m_lueChemicalExposure.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.m_lueChemicalExposure.Properties.Appearance.Options.UseBackColor = true;
            this.m_lueChemicalExposure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueChemicalExposure.Properties.Buttons"))))});
            this.m_lueChemicalExposure.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueChemicalExposure.Properties.Columns"), resources.GetString("m_lueChemicalExposure.Properties.Columns1"), ((int)(resources.GetObject("m_lueChemicalExposure.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueChemicalExposure.Properties.Columns3"))), resources.GetString("m_lueChemicalExposure.Properties.Columns4"), ((bool)(resources.GetObject("m_lueChemicalExposure.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueChemicalExposure.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueChemicalExposure.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueChemicalExposure.Properties.Columns8"))))});
            this.m_lueChemicalExposure.Properties.DataSource = this.m_bindChemicalExposure;
            this.m_lueChemicalExposure.Properties.DisplayMember = "ChemicalExposureName";
            this.m_lueChemicalExposure.StyleController = this.m_lcConnection;
            // 
            // m_lcgConnection
            // 
            this.m_lcgConnection.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.m_lcgConnection.AppearanceGroup.Options.UseBackColor = true;
            this.m_lcgConnection.AppearanceTabPage.PageClient.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.m_lcgConnection.AppearanceTabPage.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.m_lcgConnection, "m_lcgConnection");
            this.m_lcgConnection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgConnection.GroupBordersVisible = false;
            this.m_lcgConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgMaxExposureTemperature,
            this.m_lcgIntermittentExposureTemperature,
            this.m_lcgMaxProductTemperature,
            this.m_lcgInstallationMethod,
            this.m_lcgHeaterFamilySelection,
            this.m_lcgHeaterFamily,
            this.m_esiInstallationMethod,
            this.m_esiConnectionSettings,
            this.m_lcgHeaterStyle,
            this.m_lcgConnectionSettings,
            this.m_lcgConnectionCableSettings,
            this.m_lcgTemperatures,
            this.m_lcgEnvironmental});
            this.m_lcgConnection.Name = "Root";
            this.m_lcgConnection.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgConnection.Size = new System.Drawing.Size(573, 666);
            this.m_lcgConnection.TextVisible = false;
            // 
            // m_lcgMaxExposureTemperature
            // 
            resources.ApplyResources(this.m_lcgMaxExposureTemperature, "m_lcgMaxExposureTemperature");
            this.m_lcgMaxExposureTemperature.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTemperatureMaxExposure});
            this.m_lcgMaxExposureTemperature.Location = new System.Drawing.Point(0, 0);
            this.m_lcgMaxExposureTemperature.Name = "m_lcgMaxExposureTemperature";
            this.m_lcgMaxExposureTemperature.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgMaxExposureTemperature.Size = new System.Drawing.Size(200, 72);
            // 
            // m_lcgIntermittentExposureTemperature
            // 
            resources.ApplyResources(this.m_lcgIntermittentExposureTemperature, "m_lcgIntermittentExposureTemperature");
            this.m_lcgIntermittentExposureTemperature.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTemperatureIntermittentExposure});
            this.m_lcgIntermittentExposureTemperature.Location = new System.Drawing.Point(0, 72);
            this.m_lcgIntermittentExposureTemperature.Name = "m_lcgIntermittentExposureTemperature";
            this.m_lcgIntermittentExposureTemperature.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgIntermittentExposureTemperature.Size = new System.Drawing.Size(200, 72);
            // 
            // m_lcgMaxProductTemperature
            // 
            resources.ApplyResources(this.m_lcgMaxProductTemperature, "m_lcgMaxProductTemperature");
            this.m_lcgMaxProductTemperature.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTemperatureMaxProduct});
            this.m_lcgMaxProductTemperature.Location = new System.Drawing.Point(0, 144);
            this.m_lcgMaxProductTemperature.Name = "m_lcgMaxProductTemperature";
            this.m_lcgMaxProductTemperature.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgMaxProductTemperature.Size = new System.Drawing.Size(200, 72);
            // 
            // m_lcgInstallationMethod
            // 
            resources.ApplyResources(this.m_lcgInstallationMethod, "m_lcgInstallationMethod");
            this.m_lcgInstallationMethod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciInstallationMethod,
            this.m_lciChannelLocationMethod});
            this.m_lcgInstallationMethod.Location = new System.Drawing.Point(0, 216);
            this.m_lcgInstallationMethod.Name = "m_lcgInstallationMethod";
            this.m_lcgInstallationMethod.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgInstallationMethod.Size = new System.Drawing.Size(200, 132);
            // 
            // m_lciInstallationMethod
            // 
            this.m_lciInstallationMethod.Control = this.m_lueInstallationMethod;
            resources.ApplyResources(this.m_lciInstallationMethod, "m_lciInstallationMethod");
            this.m_lciInstallationMethod.Location = new System.Drawing.Point(0, 0);
            this.m_lciInstallationMethod.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciInstallationMethod.MinSize = new System.Drawing.Size(60, 30);
            this.m_lciInstallationMethod.Name = "m_lciInstallationMethod";
            this.m_lciInstallationMethod.Size = new System.Drawing.Size(176, 30);
            this.m_lciInstallationMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciInstallationMethod.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciInstallationMethod.TextVisible = false;
            // 
            // m_lciChannelLocationMethod
            // 
            this.m_lciChannelLocationMethod.Control = this.m_rgChannelLocationUserSelected;
            this.m_lciChannelLocationMethod.Location = new System.Drawing.Point(0, 30);
            this.m_lciChannelLocationMethod.MaxSize = new System.Drawing.Size(0, 60);
            this.m_lciChannelLocationMethod.MinSize = new System.Drawing.Size(60, 60);
            this.m_lciChannelLocationMethod.Name = "m_lciChannelLocationMethod";
            this.m_lciChannelLocationMethod.Size = new System.Drawing.Size(176, 60);
            this.m_lciChannelLocationMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciChannelLocationMethod.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciChannelLocationMethod.TextVisible = false;
            // 
            // m_lcgHeaterFamilySelection
            // 
            resources.ApplyResources(this.m_lcgHeaterFamilySelection, "m_lcgHeaterFamilySelection");
            this.m_lcgHeaterFamilySelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeaterFamilyUserSelected});
            this.m_lcgHeaterFamilySelection.Location = new System.Drawing.Point(200, 296);
            this.m_lcgHeaterFamilySelection.Name = "m_lcgHeaterFamilySelection";
            this.m_lcgHeaterFamilySelection.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgHeaterFamilySelection.Size = new System.Drawing.Size(353, 92);
            // 
            // m_lciHeaterFamilyUserSelected
            // 
            this.m_lciHeaterFamilyUserSelected.Control = this.m_rgHeaterFamilyUserSelected;
            resources.ApplyResources(this.m_lciHeaterFamilyUserSelected, "m_lciHeaterFamilyUserSelected");
            this.m_lciHeaterFamilyUserSelected.Location = new System.Drawing.Point(0, 0);
            this.m_lciHeaterFamilyUserSelected.MaxSize = new System.Drawing.Size(0, 50);
            this.m_lciHeaterFamilyUserSelected.MinSize = new System.Drawing.Size(240, 50);
            this.m_lciHeaterFamilyUserSelected.Name = "m_lciHeaterFamilyUserSelected";
            this.m_lciHeaterFamilyUserSelected.Size = new System.Drawing.Size(329, 50);
            this.m_lciHeaterFamilyUserSelected.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterFamilyUserSelected.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterFamilyUserSelected.TextVisible = false;
            // 
            // m_lcgHeaterFamily
            // 
            resources.ApplyResources(this.m_lcgHeaterFamily, "m_lcgHeaterFamily");
            this.m_lcgHeaterFamily.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeaterFamily,
            this.m_lciUseSameHeaterForAllSegments});
            this.m_lcgHeaterFamily.Location = new System.Drawing.Point(200, 388);
            this.m_lcgHeaterFamily.Name = "m_lcgHeaterFamily";
            this.m_lcgHeaterFamily.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgHeaterFamily.Size = new System.Drawing.Size(353, 100);
            // 
            // m_lciHeaterFamily
            // 
            this.m_lciHeaterFamily.Control = this.m_lueHeaterFamily;
            resources.ApplyResources(this.m_lciHeaterFamily, "m_lciHeaterFamily");
            this.m_lciHeaterFamily.Location = new System.Drawing.Point(0, 0);
            this.m_lciHeaterFamily.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciHeaterFamily.MinSize = new System.Drawing.Size(227, 30);
            this.m_lciHeaterFamily.Name = "m_lciHeaterFamily";
            this.m_lciHeaterFamily.Size = new System.Drawing.Size(329, 30);
            this.m_lciHeaterFamily.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterFamily.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciHeaterFamily.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterFamily.TextToControlDistance = 0;
            this.m_lciHeaterFamily.TextVisible = false;
            // 
            // m_lciUseSameHeaterForAllSegments
            // 
            this.m_lciUseSameHeaterForAllSegments.Control = this.m_chkUseSameHeaterForAllSegments;
            resources.ApplyResources(this.m_lciUseSameHeaterForAllSegments, "m_lciUseSameHeaterForAllSegments");
            this.m_lciUseSameHeaterForAllSegments.Location = new System.Drawing.Point(0, 30);
            this.m_lciUseSameHeaterForAllSegments.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciUseSameHeaterForAllSegments.MinSize = new System.Drawing.Size(240, 28);
            this.m_lciUseSameHeaterForAllSegments.Name = "m_lciUseSameHeaterForAllSegments";
            this.m_lciUseSameHeaterForAllSegments.Size = new System.Drawing.Size(329, 28);
            this.m_lciUseSameHeaterForAllSegments.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUseSameHeaterForAllSegments.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciUseSameHeaterForAllSegments.TextVisible = false;
            // 
            // m_esiInstallationMethod
            // 
            this.m_esiInstallationMethod.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiInstallationMethod, "m_esiInstallationMethod");
            this.m_esiInstallationMethod.Location = new System.Drawing.Point(0, 413);
            this.m_esiInstallationMethod.Name = "m_esiInstallationMethod";
            this.m_esiInstallationMethod.Size = new System.Drawing.Size(200, 233);
            this.m_esiInstallationMethod.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_esiConnectionSettings
            // 
            this.m_esiConnectionSettings.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiConnectionSettings, "m_esiConnectionSettings");
            this.m_esiConnectionSettings.Location = new System.Drawing.Point(200, 636);
            this.m_esiConnectionSettings.Name = "m_esiConnectionSettings";
            this.m_esiConnectionSettings.Size = new System.Drawing.Size(353, 10);
            this.m_esiConnectionSettings.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgHeaterStyle
            // 
            this.m_lcgHeaterStyle.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.m_lcgHeaterStyle.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.m_lcgHeaterStyle, "m_lcgHeaterStyle");
            this.m_lcgHeaterStyle.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeaterStyle});
            this.m_lcgHeaterStyle.Location = new System.Drawing.Point(200, 204);
            this.m_lcgHeaterStyle.Name = "m_lcgHeaterStyle";
            this.m_lcgHeaterStyle.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgHeaterStyle.Size = new System.Drawing.Size(353, 92);
            // 
            // m_lciHeaterStyle
            // 
            this.m_lciHeaterStyle.Control = this.m_rgHeaterIsParallel;
            resources.ApplyResources(this.m_lciHeaterStyle, "m_lciHeaterStyle");
            this.m_lciHeaterStyle.Location = new System.Drawing.Point(0, 0);
            this.m_lciHeaterStyle.MaxSize = new System.Drawing.Size(0, 50);
            this.m_lciHeaterStyle.MinSize = new System.Drawing.Size(102, 50);
            this.m_lciHeaterStyle.Name = "m_lciHeaterStyle";
            this.m_lciHeaterStyle.Size = new System.Drawing.Size(329, 50);
            this.m_lciHeaterStyle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterStyle.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterStyle.TextVisible = false;
            // 
            // m_lcgConnectionSettings
            // 
            resources.ApplyResources(this.m_lcgConnectionSettings, "m_lcgConnectionSettings");
            this.m_lcgConnectionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciUserTraceRatio,
            this.m_lciNumberOfHeaterSets,
            this.m_lciTraceRatioPerHeaterSet,
            this.m_lciPipeTraceRatio});
            this.m_lcgConnectionSettings.Location = new System.Drawing.Point(200, 488);
            this.m_lcgConnectionSettings.Name = "m_lcgConnectionSettings";
            this.m_lcgConnectionSettings.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgConnectionSettings.Size = new System.Drawing.Size(353, 148);
            // 
            // m_lciUserTraceRatio
            // 
            this.m_lciUserTraceRatio.Control = this.m_chkUserTraceRatio;
            resources.ApplyResources(this.m_lciUserTraceRatio, "m_lciUserTraceRatio");
            this.m_lciUserTraceRatio.Location = new System.Drawing.Point(0, 0);
            this.m_lciUserTraceRatio.MaxSize = new System.Drawing.Size(0, 28);
            this.m_lciUserTraceRatio.MinSize = new System.Drawing.Size(190, 28);
            this.m_lciUserTraceRatio.Name = "m_lciUserTraceRatio";
            this.m_lciUserTraceRatio.Size = new System.Drawing.Size(329, 28);
            this.m_lciUserTraceRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUserTraceRatio.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciUserTraceRatio.TextVisible = false;
            // 
            // m_lcgConnectionCableSettings
            // 
            resources.ApplyResources(this.m_lcgConnectionCableSettings, "m_lcgConnectionCableSettings");
            this.m_lcgConnectionCableSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.m_lcgConnectionCableSettings.Location = new System.Drawing.Point(0, 348);
            this.m_lcgConnectionCableSettings.Name = "m_lcgConnectionCableSettings";
            this.m_lcgConnectionCableSettings.Size = new System.Drawing.Size(200, 65);
            this.m_lcgConnectionCableSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_cbForceTESHLeads;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(176, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_lcgTemperatures
            // 
            this.m_lcgTemperatures.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.m_lcgTemperatures.AppearanceGroup.BackColor2 = ((System.Drawing.Color)(resources.GetObject("m_lcgTemperatures.AppearanceGroup.BackColor2")));
            this.m_lcgTemperatures.AppearanceGroup.Options.UseBackColor = true;
            this.m_lcgTemperatures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTemperatureStartUpAmbient,
            this.m_lciTemperatureMaxAmbient,
            this.m_lciTemperatureMinAmbient});
            this.m_lcgTemperatures.Location = new System.Drawing.Point(200, 0);
            this.m_lcgTemperatures.Name = "m_lcgTemperatures";
            this.m_lcgTemperatures.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgTemperatures.Size = new System.Drawing.Size(353, 114);
            resources.ApplyResources(this.m_lcgTemperatures, "m_lcgTemperatures");
            // 
            // m_lcgEnvironmental
            // 
            this.m_lcgEnvironmental.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.m_lcgEnvironmental.AppearanceGroup.Options.UseBackColor = true;
            this.m_lcgEnvironmental.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciChemicalExposure,
            this.m_lciWind});
            this.m_lcgEnvironmental.Location = new System.Drawing.Point(200, 114);
            this.m_lcgEnvironmental.Name = "m_lcgEnvironmental";
            this.m_lcgEnvironmental.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgEnvironmental.Size = new System.Drawing.Size(353, 90);
            resources.ApplyResources(this.m_lcgEnvironmental, "m_lcgEnvironmental");
            // 
            // m_lciChemicalExposure
            // 
            this.m_lciChemicalExposure.Control = this.m_lueChemicalExposure;
            this.m_lciChemicalExposure.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciChemicalExposure, "m_lciChemicalExposure");
            this.m_lciChemicalExposure.Location = new System.Drawing.Point(0, 0);
            this.m_lciChemicalExposure.MaxSize = new System.Drawing.Size(0, 24);
            this.m_lciChemicalExposure.MinSize = new System.Drawing.Size(1, 24);
            this.m_lciChemicalExposure.Name = "m_lciChemicalExposure";
            this.m_lciChemicalExposure.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciChemicalExposure.Size = new System.Drawing.Size(329, 24);
            this.m_lciChemicalExposure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciChemicalExposure.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_lciChemicalExposure.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_utecPipeTraceRatio
            // 
            resources.ApplyResources(this.m_utecPipeTraceRatio, "m_utecPipeTraceRatio");
            this.m_utecPipeTraceRatio.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecPipeTraceRatio.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "PipeTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecPipeTraceRatio.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.m_utecPipeTraceRatio.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.m_utecPipeTraceRatio.Editor.Name = "m_Editor";
            this.m_utecPipeTraceRatio.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecPipeTraceRatio.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecPipeTraceRatio.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecPipeTraceRatio.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPipeTraceRatio.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecPipeTraceRatio.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPipeTraceRatio.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
            this.m_utecPipeTraceRatio.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
            this.m_utecPipeTraceRatio.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecPipeTraceRatio.Editor.Properties.ReadOnly = true;
            this.m_utecPipeTraceRatio.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
            this.m_utecPipeTraceRatio.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.m_utecPipeTraceRatio.Name = "m_utecPipeTraceRatio";
            this.m_utecPipeTraceRatio.OverrideUnitSpecification = false;
            this.m_utecPipeTraceRatio.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecPipeTraceRatio.ReadOnly = true;
            this.m_utecPipeTraceRatio.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecPipeTraceRatio.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecPipeTraceRatio.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecPipeTraceRatio.UnitSystemBinding = null;
            this.m_utecPipeTraceRatio.UnitType = Galvinia.Common.Base.Units.UnitType.None;
            // 
            // m_utecTemperatureMaxExposure
            // 
            resources.ApplyResources(this.m_utecTemperatureMaxExposure, "m_utecTemperatureMaxExposure");
            this.m_utecTemperatureMaxExposure.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxExposure.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecTemperatureMaxExposure.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxExposureTemp", true));
            this.m_utecTemperatureMaxExposure.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecTemperatureMaxExposure.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecTemperatureMaxExposure.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxExposure.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxExposure.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxExposure.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxExposure.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxExposure.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxExposure.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxExposure.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecTemperatureMaxExposure.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecTemperatureMaxExposure.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxExposure.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
            this.m_utecTemperatureMaxExposure.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecTemperatureMaxExposure.Name = "m_utecTemperatureMaxExposure";
            this.m_utecTemperatureMaxExposure.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxExposure.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxExposure.ReadOnly = false;
            this.m_utecTemperatureMaxExposure.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxExposure.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxExposure.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureMaxExposure.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxExposure.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureIntermittentExposure
            // 
            this.m_utecTemperatureIntermittentExposure.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureIntermittentExposure.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecTemperatureIntermittentExposure.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxIntermittentExposure", true));
            this.m_utecTemperatureIntermittentExposure.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecTemperatureIntermittentExposure.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecTemperatureIntermittentExposure.Editor.Name = "m_Editor";
            this.m_utecTemperatureIntermittentExposure.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureIntermittentExposure.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
            this.m_utecTemperatureIntermittentExposure.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            resources.ApplyResources(this.m_utecTemperatureIntermittentExposure, "m_utecTemperatureIntermittentExposure");
            this.m_utecTemperatureIntermittentExposure.Name = "m_utecTemperatureIntermittentExposure";
            this.m_utecTemperatureIntermittentExposure.OverrideUnitSpecification = false;
            this.m_utecTemperatureIntermittentExposure.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureIntermittentExposure.ReadOnly = false;
            this.m_utecTemperatureIntermittentExposure.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureIntermittentExposure.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureIntermittentExposure.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureIntermittentExposure.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureIntermittentExposure.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTraceRatioPerHeaterSet
            // 
            resources.ApplyResources(this.m_utecTraceRatioPerHeaterSet, "m_utecTraceRatioPerHeaterSet");
            this.m_utecTraceRatioPerHeaterSet.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTraceRatioPerHeaterSet.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
            this.m_utecTraceRatioPerHeaterSet.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "TraceRatioPerHeaterSet", true));
            this.m_utecTraceRatioPerHeaterSet.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.m_utecTraceRatioPerHeaterSet.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            this.m_utecTraceRatioPerHeaterSet.Editor.Name = "m_Editor";
            this.m_utecTraceRatioPerHeaterSet.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
            this.m_utecTraceRatioPerHeaterSet.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTraceRatioPerHeaterSet.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
            this.m_utecTraceRatioPerHeaterSet.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.m_utecTraceRatioPerHeaterSet.Name = "m_utecTraceRatioPerHeaterSet";
            this.m_utecTraceRatioPerHeaterSet.OverrideUnitSpecification = false;
            this.m_utecTraceRatioPerHeaterSet.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecTraceRatioPerHeaterSet.ReadOnly = false;
            this.m_utecTraceRatioPerHeaterSet.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTraceRatioPerHeaterSet.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTraceRatioPerHeaterSet.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTraceRatioPerHeaterSet.UnitSystemBinding = null;
            this.m_utecTraceRatioPerHeaterSet.UnitType = Galvinia.Common.Base.Units.UnitType.None;
            // 
            // m_utecNumberOfHeaterSets
            // 
            resources.ApplyResources(this.m_utecNumberOfHeaterSets, "m_utecNumberOfHeaterSets");
            this.m_utecNumberOfHeaterSets.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecNumberOfHeaterSets.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor4")));
            this.m_utecNumberOfHeaterSets.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "NumberOfHeaterSets", true));
            this.m_utecNumberOfHeaterSets.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
            this.m_utecNumberOfHeaterSets.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin4")));
            this.m_utecNumberOfHeaterSets.Editor.Name = "m_Editor";
            this.m_utecNumberOfHeaterSets.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecNumberOfHeaterSets.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecNumberOfHeaterSets.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecNumberOfHeaterSets.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecNumberOfHeaterSets.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecNumberOfHeaterSets.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecNumberOfHeaterSets.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask4");
            this.m_utecNumberOfHeaterSets.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType4")));
            this.m_utecNumberOfHeaterSets.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecNumberOfHeaterSets.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size4")));
            this.m_utecNumberOfHeaterSets.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
            this.m_utecNumberOfHeaterSets.Name = "m_utecNumberOfHeaterSets";
            this.m_utecNumberOfHeaterSets.OverrideUnitSpecification = false;
            this.m_utecNumberOfHeaterSets.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecNumberOfHeaterSets.ReadOnly = false;
            this.m_utecNumberOfHeaterSets.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecNumberOfHeaterSets.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecNumberOfHeaterSets.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecNumberOfHeaterSets.UnitSystemBinding = null;
            this.m_utecNumberOfHeaterSets.UnitType = Galvinia.Common.Base.Units.UnitType.None;
            // 
            // m_utecTemperatureMaxProduct
            // 
            resources.ApplyResources(this.m_utecTemperatureMaxProduct, "m_utecTemperatureMaxProduct");
            this.m_utecTemperatureMaxProduct.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxProduct.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor5")));
            this.m_utecTemperatureMaxProduct.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxProductTemp", true));
            this.m_utecTemperatureMaxProduct.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
            this.m_utecTemperatureMaxProduct.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin5")));
            this.m_utecTemperatureMaxProduct.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxProduct.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxProduct.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxProduct.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxProduct.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxProduct.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxProduct.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxProduct.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask5");
            this.m_utecTemperatureMaxProduct.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType5")));
            this.m_utecTemperatureMaxProduct.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxProduct.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size5")));
            this.m_utecTemperatureMaxProduct.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
            this.m_utecTemperatureMaxProduct.Name = "m_utecTemperatureMaxProduct";
            this.m_utecTemperatureMaxProduct.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxProduct.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxProduct.ReadOnly = false;
            this.m_utecTemperatureMaxProduct.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxProduct.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxProduct.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureMaxProduct.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxProduct.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureStartUpAmbient
            // 
            this.m_utecTemperatureStartUpAmbient.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_utecTemperatureStartUpAmbient.Appearance.Options.UseBackColor = true;
            this.m_utecTemperatureStartUpAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureStartUpAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor6")));
            this.m_utecTemperatureStartUpAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "StartUpAmbientTemp", true));
            this.m_utecTemperatureStartUpAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
            this.m_utecTemperatureStartUpAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin6")));
            this.m_utecTemperatureStartUpAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureStartUpAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask6");
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType6")));
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureStartUpAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size6")));
            this.m_utecTemperatureStartUpAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
            resources.ApplyResources(this.m_utecTemperatureStartUpAmbient, "m_utecTemperatureStartUpAmbient");
            this.m_utecTemperatureStartUpAmbient.Name = "m_utecTemperatureStartUpAmbient";
            this.m_utecTemperatureStartUpAmbient.OverrideUnitSpecification = false;
            this.m_utecTemperatureStartUpAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureStartUpAmbient.ReadOnly = false;
            this.m_utecTemperatureStartUpAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureStartUpAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureStartUpAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureStartUpAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureStartUpAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMaxAmbient
            // 
            this.m_utecTemperatureMaxAmbient.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_utecTemperatureMaxAmbient.Appearance.Options.UseBackColor = true;
            this.m_utecTemperatureMaxAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor7")));
            this.m_utecTemperatureMaxAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxAmbientTemp", true));
            this.m_utecTemperatureMaxAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location7")));
            this.m_utecTemperatureMaxAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin7")));
            this.m_utecTemperatureMaxAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask7");
            this.m_utecTemperatureMaxAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType7")));
            this.m_utecTemperatureMaxAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size7")));
            this.m_utecTemperatureMaxAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex7")));
            resources.ApplyResources(this.m_utecTemperatureMaxAmbient, "m_utecTemperatureMaxAmbient");
            this.m_utecTemperatureMaxAmbient.Name = "m_utecTemperatureMaxAmbient";
            this.m_utecTemperatureMaxAmbient.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxAmbient.ReadOnly = false;
            this.m_utecTemperatureMaxAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMaxAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureMaxAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMinAmbient
            // 
            this.m_utecTemperatureMinAmbient.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_utecTemperatureMinAmbient.Appearance.Options.UseBackColor = true;
            this.m_utecTemperatureMinAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMinAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor8")));
            this.m_utecTemperatureMinAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MinAmbientTemp", true));
            this.m_utecTemperatureMinAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location8")));
            this.m_utecTemperatureMinAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin8")));
            this.m_utecTemperatureMinAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureMinAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMinAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMinAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMinAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMinAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMinAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMinAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask8");
            this.m_utecTemperatureMinAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType8")));
            this.m_utecTemperatureMinAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMinAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size8")));
            this.m_utecTemperatureMinAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex8")));
            resources.ApplyResources(this.m_utecTemperatureMinAmbient, "m_utecTemperatureMinAmbient");
            this.m_utecTemperatureMinAmbient.Name = "m_utecTemperatureMinAmbient";
            this.m_utecTemperatureMinAmbient.OverrideUnitSpecification = false;
            this.m_utecTemperatureMinAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMinAmbient.ReadOnly = false;
            this.m_utecTemperatureMinAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecTemperatureMinAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMinAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecTemperatureMinAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMinAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecWind
            // 
            resources.ApplyResources(this.m_utecWind, "m_utecWind");
            this.m_utecWind.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_utecWind.Appearance.Options.UseBackColor = true;
            this.m_utecWind.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecWind.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor9")));
            this.m_utecWind.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "Wind", true));
            this.m_utecWind.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location9")));
            this.m_utecWind.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin9")));
            this.m_utecWind.Editor.MinimumSize = ((System.Drawing.Size)(resources.GetObject("resource.MinimumSize")));
            this.m_utecWind.Editor.Name = "m_Editor";
            this.m_utecWind.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecWind.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecWind.Editor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_utecWind.Editor.Properties.Appearance.Options.UseBackColor = true;
            this.m_utecWind.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecWind.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecWind.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecWind.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecWind.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask9");
            this.m_utecWind.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType9")));
            this.m_utecWind.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecWind.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size9")));
            this.m_utecWind.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex9")));
            this.m_utecWind.Name = "m_utecWind";
            this.m_utecWind.OverrideUnitSpecification = false;
            this.m_utecWind.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecWind.ReadOnly = false;
            this.m_utecWind.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecWind.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecWind.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
            this.m_utecWind.UnitSystemBinding = null;
            this.m_utecWind.UnitType = Galvinia.Common.Base.Units.UnitType.Speed;
            // 
            // m_lciTemperatureMaxExposure
            // 
            this.m_lciTemperatureMaxExposure.Control = this.m_utecTemperatureMaxExposure;
            resources.ApplyResources(this.m_lciTemperatureMaxExposure, "m_lciTemperatureMaxExposure");
            this.m_lciTemperatureMaxExposure.Location = new System.Drawing.Point(0, 0);
            this.m_lciTemperatureMaxExposure.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciTemperatureMaxExposure.MinSize = new System.Drawing.Size(110, 30);
            this.m_lciTemperatureMaxExposure.Name = "m_lciTemperatureMaxExposure";
            this.m_lciTemperatureMaxExposure.Size = new System.Drawing.Size(176, 30);
            this.m_lciTemperatureMaxExposure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTemperatureMaxExposure.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciTemperatureMaxExposure.TextVisible = false;
            // 
            // m_lciTemperatureIntermittentExposure
            // 
            this.m_lciTemperatureIntermittentExposure.Control = this.m_utecTemperatureIntermittentExposure;
            resources.ApplyResources(this.m_lciTemperatureIntermittentExposure, "m_lciTemperatureIntermittentExposure");
            this.m_lciTemperatureIntermittentExposure.Location = new System.Drawing.Point(0, 0);
            this.m_lciTemperatureIntermittentExposure.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciTemperatureIntermittentExposure.MinSize = new System.Drawing.Size(110, 30);
            this.m_lciTemperatureIntermittentExposure.Name = "m_lciTemperatureIntermittentExposure";
            this.m_lciTemperatureIntermittentExposure.Size = new System.Drawing.Size(176, 30);
            this.m_lciTemperatureIntermittentExposure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTemperatureIntermittentExposure.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciTemperatureIntermittentExposure.TextVisible = false;
            // 
            // m_lciTemperatureMaxProduct
            // 
            this.m_lciTemperatureMaxProduct.Control = this.m_utecTemperatureMaxProduct;
            resources.ApplyResources(this.m_lciTemperatureMaxProduct, "m_lciTemperatureMaxProduct");
            this.m_lciTemperatureMaxProduct.Location = new System.Drawing.Point(0, 0);
            this.m_lciTemperatureMaxProduct.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciTemperatureMaxProduct.MinSize = new System.Drawing.Size(110, 30);
            this.m_lciTemperatureMaxProduct.Name = "m_lciTemperatureMaxProduct";
            this.m_lciTemperatureMaxProduct.Size = new System.Drawing.Size(176, 30);
            this.m_lciTemperatureMaxProduct.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTemperatureMaxProduct.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciTemperatureMaxProduct.TextVisible = false;
            // 
            // m_lciNumberOfHeaterSets
            // 
            this.m_lciNumberOfHeaterSets.Control = this.m_utecNumberOfHeaterSets;
            resources.ApplyResources(this.m_lciNumberOfHeaterSets, "m_lciNumberOfHeaterSets");
            this.m_lciNumberOfHeaterSets.Location = new System.Drawing.Point(0, 28);
            this.m_lciNumberOfHeaterSets.MaxSize = new System.Drawing.Size(0, 26);
            this.m_lciNumberOfHeaterSets.MinSize = new System.Drawing.Size(277, 26);
            this.m_lciNumberOfHeaterSets.Name = "m_lciNumberOfHeaterSets";
            this.m_lciNumberOfHeaterSets.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.m_lciNumberOfHeaterSets.Size = new System.Drawing.Size(329, 26);
            this.m_lciNumberOfHeaterSets.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNumberOfHeaterSets.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciTraceRatioPerHeaterSet
            // 
            this.m_lciTraceRatioPerHeaterSet.Control = this.m_utecTraceRatioPerHeaterSet;
            resources.ApplyResources(this.m_lciTraceRatioPerHeaterSet, "m_lciTraceRatioPerHeaterSet");
            this.m_lciTraceRatioPerHeaterSet.Location = new System.Drawing.Point(0, 54);
            this.m_lciTraceRatioPerHeaterSet.MaxSize = new System.Drawing.Size(0, 26);
            this.m_lciTraceRatioPerHeaterSet.MinSize = new System.Drawing.Size(277, 26);
            this.m_lciTraceRatioPerHeaterSet.Name = "m_lciTraceRatioPerHeaterSet";
            this.m_lciTraceRatioPerHeaterSet.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.m_lciTraceRatioPerHeaterSet.Size = new System.Drawing.Size(329, 26);
            this.m_lciTraceRatioPerHeaterSet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTraceRatioPerHeaterSet.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciPipeTraceRatio
            // 
            this.m_lciPipeTraceRatio.Control = this.m_utecPipeTraceRatio;
            resources.ApplyResources(this.m_lciPipeTraceRatio, "m_lciPipeTraceRatio");
            this.m_lciPipeTraceRatio.Location = new System.Drawing.Point(0, 80);
            this.m_lciPipeTraceRatio.MaxSize = new System.Drawing.Size(0, 26);
            this.m_lciPipeTraceRatio.MinSize = new System.Drawing.Size(277, 26);
            this.m_lciPipeTraceRatio.Name = "m_lciPipeTraceRatio";
            this.m_lciPipeTraceRatio.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.m_lciPipeTraceRatio.Size = new System.Drawing.Size(329, 26);
            this.m_lciPipeTraceRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeTraceRatio.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciTemperatureStartUpAmbient
            // 
            this.m_lciTemperatureStartUpAmbient.Control = this.m_utecTemperatureStartUpAmbient;
            this.m_lciTemperatureStartUpAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureStartUpAmbient.Location = new System.Drawing.Point(0, 48);
            this.m_lciTemperatureStartUpAmbient.MaxSize = new System.Drawing.Size(0, 24);
            this.m_lciTemperatureStartUpAmbient.MinSize = new System.Drawing.Size(1, 24);
            this.m_lciTemperatureStartUpAmbient.Name = "m_lciTemperatureStartUpAmbient";
            this.m_lciTemperatureStartUpAmbient.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTemperatureStartUpAmbient.Size = new System.Drawing.Size(329, 24);
            this.m_lciTemperatureStartUpAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureStartUpAmbient, "m_lciTemperatureStartUpAmbient");
            this.m_lciTemperatureStartUpAmbient.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciTemperatureMaxAmbient
            // 
            this.m_lciTemperatureMaxAmbient.Control = this.m_utecTemperatureMaxAmbient;
            this.m_lciTemperatureMaxAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureMaxAmbient.Location = new System.Drawing.Point(0, 24);
            this.m_lciTemperatureMaxAmbient.MaxSize = new System.Drawing.Size(0, 24);
            this.m_lciTemperatureMaxAmbient.MinSize = new System.Drawing.Size(1, 24);
            this.m_lciTemperatureMaxAmbient.Name = "m_lciTemperatureMaxAmbient";
            this.m_lciTemperatureMaxAmbient.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTemperatureMaxAmbient.Size = new System.Drawing.Size(329, 24);
            this.m_lciTemperatureMaxAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureMaxAmbient, "m_lciTemperatureMaxAmbient");
            this.m_lciTemperatureMaxAmbient.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciTemperatureMinAmbient
            // 
            this.m_lciTemperatureMinAmbient.Control = this.m_utecTemperatureMinAmbient;
            this.m_lciTemperatureMinAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureMinAmbient.FillControlToClientArea = false;
            this.m_lciTemperatureMinAmbient.Location = new System.Drawing.Point(0, 0);
            this.m_lciTemperatureMinAmbient.MaxSize = new System.Drawing.Size(0, 24);
            this.m_lciTemperatureMinAmbient.MinSize = new System.Drawing.Size(1, 24);
            this.m_lciTemperatureMinAmbient.Name = "m_lciTemperatureMinAmbient";
            this.m_lciTemperatureMinAmbient.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTemperatureMinAmbient.Size = new System.Drawing.Size(329, 24);
            this.m_lciTemperatureMinAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureMinAmbient, "m_lciTemperatureMinAmbient");
            this.m_lciTemperatureMinAmbient.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciWind
            // 
            this.m_lciWind.Control = this.m_utecWind;
            this.m_lciWind.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciWind.Location = new System.Drawing.Point(0, 24);
            this.m_lciWind.MaxSize = new System.Drawing.Size(0, 24);
            this.m_lciWind.MinSize = new System.Drawing.Size(1, 24);
            this.m_lciWind.Name = "m_lciWind";
            this.m_lciWind.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciWind.Size = new System.Drawing.Size(329, 24);
            this.m_lciWind.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciWind, "m_lciWind");
            this.m_lciWind.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_bindConnection
            // 
            this.m_bindConnection.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Connection);
            // 
            // m_bindInstallationMethod
            // 
            this.m_bindInstallationMethod.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InstallationMethod);
            // 
            // m_bindCableFamily
            // 
            this.m_bindCableFamily.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CableFamily);
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_bindChemicalExposure
            // 
            this.m_bindChemicalExposure.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure);
            // 
            // ConnectionPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcConnection);
            this.Name = "ConnectionPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUserTraceRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnection)).EndInit();
            this.m_lcConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cbForceTESHLeads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueInstallationMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeaterFamily.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseSameHeaterForAllSegments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterIsParallel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgChannelLocationUserSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterFamilyUserSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueChemicalExposure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxExposureTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgIntermittentExposureTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxProductTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInstallationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInstallationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChannelLocationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamilySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamilyUserSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUseSameHeaterForAllSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiInstallationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUserTraceRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionCableSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChemicalExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPipeTraceRatio.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxExposure.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureIntermittentExposure.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTraceRatioPerHeaterSet.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecNumberOfHeaterSets.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxProduct.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureStartUpAmbient.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxAmbient.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMinAmbient.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecWind.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureIntermittentExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfHeaterSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTraceRatioPerHeaterSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTraceRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureStartUpAmbient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxAmbient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMinAmbient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInstallationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkUserTraceRatio;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueHeaterFamily;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgHeaterFamilyUserSelected;
        private System.Windows.Forms.BindingSource m_bindCableFamily;
        private System.Windows.Forms.BindingSource m_bindConnection;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecNumberOfHeaterSets;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTraceRatioPerHeaterSet;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecPipeTraceRatio;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgHeaterIsParallel;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgChannelLocationUserSelected;
        private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkUseSameHeaterForAllSegments;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueInstallationMethod;
        private System.Windows.Forms.BindingSource m_bindInstallationMethod;
        private DevExpress.XtraLayout.LayoutControl m_lcConnection;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnection;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgInstallationMethod;
        private DevExpress.XtraLayout.LayoutControlItem m_lciInstallationMethod;
        private DevExpress.XtraLayout.LayoutControlItem m_lciChannelLocationMethod;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUserTraceRatio;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNumberOfHeaterSets;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTraceRatioPerHeaterSet;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeTraceRatio;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterFamilySelection;
        private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterFamilyUserSelected;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUseSameHeaterForAllSegments;
        private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterFamily;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterStyle;
        private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterStyle;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureMaxExposure;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureIntermittentExposure;
        private System.Windows.Forms.BindingSource m_bindUnit;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMaxExposure;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureIntermittentExposure;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureMaxProduct;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMaxProduct;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMaxExposureTemperature;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgIntermittentExposureTemperature;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMaxProductTemperature;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterFamily;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiInstallationMethod;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiConnectionSettings;
        private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_cbForceTESHLeads;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionCableSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureStartUpAmbient;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureMaxAmbient;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTemperatureMinAmbient;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgTemperatures;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureStartUpAmbient;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMaxAmbient;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTemperatureMinAmbient;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueChemicalExposure;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecWind;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgEnvironmental;
        private DevExpress.XtraLayout.LayoutControlItem m_lciChemicalExposure;
        private DevExpress.XtraLayout.LayoutControlItem m_lciWind;
        private System.Windows.Forms.BindingSource m_bindChemicalExposure;
    }
}
