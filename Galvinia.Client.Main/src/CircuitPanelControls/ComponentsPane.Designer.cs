namespace Galvinia.Client.Main.CircuitPanelControls
{
    partial class ComponentsPane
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentsPane));
            this.m_tcComponents = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabConnectionKits = new CustomControls.CompuTraceTabPage();
            this.m_lcConnectionKits = new DevExpress.XtraLayout.LayoutControl();
            this.m_partTee = new CircuitPanelControls.ComponentCatalogPartControl();
            this.m_partSplice = new CircuitPanelControls.ComponentCatalogPartControl();
            this.m_partPowerConnection = new CircuitPanelControls.ComponentCatalogPartControl();
            this.m_partEndSeal = new CircuitPanelControls.ComponentCatalogPartControl();
            this.m_lcgConnectionKits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciPowerConnectionKit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSpliceConnectionKit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTeeConnectionKit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciEndSealConnectionKit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_tabControllersAndAccessories = new CustomControls.CompuTraceTabPage();
            this.m_lcControllersAndAccessories = new DevExpress.XtraLayout.LayoutControl();
            this.m_lueSensor = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bindFirstConnectionComponent = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindCatalogPartSensor = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueLocalControl = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bindCatalogPartLocalControl = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtControllerSelectionResults = new CustomControls.CompuTraceTextEdit();
            this.m_bindDesignControllerSelectionResult = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtSensorTag2 = new CustomControls.CompuTraceTextEdit();
            this.m_txtSensorTag1 = new CustomControls.CompuTraceTextEdit();
            this.m_rgLocalControlTypeSelection = new CustomControls.CompuTraceRadioGroup();
            this.m_txtLocalControlTag = new CustomControls.CompuTraceTextEdit();
            this.m_txtLocalControlTag2 = new CustomControls.CompuTraceTextEdit();
            this.m_chkOverrideSensor = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_chkOverrideLocalControl = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_lblTemperatureControlType = new DevExpress.XtraEditors.LabelControl();
            this.m_bindTemperatureControlType = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgControllersAndAccessories = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgLocalControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciOverrideLocalControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciLocalControlTag = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciLocalControlTag2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciLocalControlTypeSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciLocalControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgSensors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciOverrideSensor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSensorTag1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSensorTag2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSensor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgControlMethod = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciControlMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciControllerSelectionResults = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esiControlMethod = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_esiSensors = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_esiLocalControl = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_tabMIQColdLeadOptions = new CustomControls.CompuTraceTabPage();
            this.m_lcMIQLayout = new DevExpress.XtraLayout.LayoutControl();
            this.m_chkUseCustomComponents = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_bindConnectionComponent = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueMethodOfProtection = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindMIQSpecification = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindMIQMethodOfProtection = new System.Windows.Forms.BindingSource(this.components);
            this.m_meNotes = new CustomControls.CompuTraceMemoEdit();
            this.m_lueQuickDisconnect = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindMIQQuickDisconnect = new System.Windows.Forms.BindingSource(this.components);
            this.m_rgAttachmentMethod = new CustomControls.CompuTraceRadioGroup();
            this.m_chklistUsageMarkings = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.m_bindMIQUsageMarking = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueColdLeadSize = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindMIQColdLeadSize = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblColdLeadSizeUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_rgWeldMethod = new CustomControls.CompuTraceRadioGroup();
            this.m_lueColdLeadLength = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindMIQColdLeadLength = new System.Windows.Forms.BindingSource(this.components);
            this.m_chkReverseGland = new CustomControls.CompuTraceCheckEdit();
            this.m_rgGlandThreadType = new CustomControls.CompuTraceRadioGroup();
            this.m_chkPullingEye = new CustomControls.CompuTraceCheckEdit();
            this.m_lblColdLeadLengthUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_lcgMIQLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgMIQRightGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciUsageMarkings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciUseCustomComponents = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciReverseGland = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lciPullingEye = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciColdLeadSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciColdLeadSizeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgMIQLeftGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciColdLeadLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciQuickDisconnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciGlandThreadType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciAttachmentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciMethodOfProtection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciWeldMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciColdLeadLengthUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_chkControllerAsPowerConnection = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcComponents)).BeginInit();
            this.m_tcComponents.SuspendLayout();
            this.m_tabConnectionKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionKits)).BeginInit();
            this.m_lcConnectionKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionKits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPowerConnectionKit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSpliceConnectionKit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTeeConnectionKit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEndSealConnectionKit)).BeginInit();
            this.m_tabControllersAndAccessories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcControllersAndAccessories)).BeginInit();
            this.m_lcControllersAndAccessories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueSensor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindFirstConnectionComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueLocalControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtControllerSelectionResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignControllerSelectionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSensorTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSensorTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgLocalControlTypeSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocalControlTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocalControlTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkOverrideSensor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkOverrideLocalControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindTemperatureControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgControllersAndAccessories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOverrideLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTypeSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOverrideSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensorTag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensorTag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgControlMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciControlMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciControllerSelectionResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiControlMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiLocalControl)).BeginInit();
            this.m_tabMIQColdLeadOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcMIQLayout)).BeginInit();
            this.m_lcMIQLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseCustomComponents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnectionComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueMethodOfProtection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQSpecification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQMethodOfProtection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueQuickDisconnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQQuickDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAttachmentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chklistUsageMarkings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQUsageMarking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueColdLeadSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQColdLeadSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgWeldMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueColdLeadLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQColdLeadLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkReverseGland.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgGlandThreadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPullingEye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQRightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUsageMarkings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUseCustomComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReverseGland)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPullingEye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadSizeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQLeftGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciQuickDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciGlandThreadType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAttachmentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMethodOfProtection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWeldMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadLengthUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkControllerAsPowerConnection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tcComponents
            // 
            this.m_tcComponents.AppearancePage.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.m_tcComponents.AppearancePage.PageClient.Options.UseBackColor = true;
            resources.ApplyResources(this.m_tcComponents, "m_tcComponents");
            this.m_tcComponents.Name = "m_tcComponents";
            this.m_tcComponents.PreloadAllTabPages = true;
            this.m_tcComponents.SelectedTabPage = this.m_tabConnectionKits;
            this.m_tcComponents.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabConnectionKits,
            this.m_tabControllersAndAccessories,
            this.m_tabMIQColdLeadOptions});
            this.m_tcComponents.UseDisabledStatePainter = false;
            // 
            // m_tabConnectionKits
            // 
            this.m_tabConnectionKits.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.m_tabConnectionKits.Appearance.PageClient.Options.UseBackColor = true;
            this.m_tabConnectionKits.Controls.Add(this.m_lcConnectionKits);
            resources.ApplyResources(this.m_tabConnectionKits, "m_tabConnectionKits");
            this.m_tabConnectionKits.Name = "m_tabConnectionKits";
            // 
            // m_lcConnectionKits
            // 
            this.m_lcConnectionKits.AllowCustomization = false;
            this.m_lcConnectionKits.Controls.Add(this.m_partTee);
            this.m_lcConnectionKits.Controls.Add(this.m_partSplice);
            this.m_lcConnectionKits.Controls.Add(this.m_partPowerConnection);
            this.m_lcConnectionKits.Controls.Add(this.m_partEndSeal);
            resources.ApplyResources(this.m_lcConnectionKits, "m_lcConnectionKits");
            this.m_lcConnectionKits.Name = "m_lcConnectionKits";
            this.m_lcConnectionKits.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(531, 65, 250, 350);
            this.m_lcConnectionKits.Root = this.m_lcgConnectionKits;
            // 
            // m_partTee
            // 
            this.m_partTee.ComponentType = Galvinia.Common.Base.e_ComponentType.Tee;
            this.m_partTee.ErrorProvider = null;
            resources.ApplyResources(this.m_partTee, "m_partTee");
            this.m_partTee.Name = "m_partTee";
            // 
            // m_partSplice
            // 
            this.m_partSplice.ComponentType = Galvinia.Common.Base.e_ComponentType.Splice;
            this.m_partSplice.ErrorProvider = null;
            resources.ApplyResources(this.m_partSplice, "m_partSplice");
            this.m_partSplice.Name = "m_partSplice";
            // 
            // m_partPowerConnection
            // 
            this.m_partPowerConnection.ComponentType = Galvinia.Common.Base.e_ComponentType.PowerConnection;
            this.m_partPowerConnection.ErrorProvider = null;
            resources.ApplyResources(this.m_partPowerConnection, "m_partPowerConnection");
            this.m_partPowerConnection.Name = "m_partPowerConnection";
            // 
            // m_partEndSeal
            // 
            this.m_partEndSeal.ComponentType = Galvinia.Common.Base.e_ComponentType.EndSeal;
            this.m_partEndSeal.ErrorProvider = null;
            resources.ApplyResources(this.m_partEndSeal, "m_partEndSeal");
            this.m_partEndSeal.Name = "m_partEndSeal";
            // 
            // m_lcgConnectionKits
            // 
            resources.ApplyResources(this.m_lcgConnectionKits, "m_lcgConnectionKits");
            this.m_lcgConnectionKits.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgConnectionKits.GroupBordersVisible = false;
            this.m_lcgConnectionKits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciPowerConnectionKit,
            this.m_lciSpliceConnectionKit,
            this.m_lciTeeConnectionKit,
            this.m_lciEndSealConnectionKit});
            this.m_lcgConnectionKits.Name = "m_lcgConnectionKits";
            this.m_lcgConnectionKits.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgConnectionKits.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.m_lcgConnectionKits.Size = new System.Drawing.Size(670, 415);
            this.m_lcgConnectionKits.TextVisible = false;
            // 
            // m_lciPowerConnectionKit
            // 
            this.m_lciPowerConnectionKit.Control = this.m_partPowerConnection;
            resources.ApplyResources(this.m_lciPowerConnectionKit, "m_lciPowerConnectionKit");
            this.m_lciPowerConnectionKit.FillControlToClientArea = false;
            this.m_lciPowerConnectionKit.Location = new System.Drawing.Point(0, 0);
            this.m_lciPowerConnectionKit.MinSize = new System.Drawing.Size(135, 252);
            this.m_lciPowerConnectionKit.Name = "m_lciPowerConnectionKit";
            this.m_lciPowerConnectionKit.Size = new System.Drawing.Size(164, 409);
            this.m_lciPowerConnectionKit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPowerConnectionKit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciPowerConnectionKit.TextVisible = false;
            // 
            // m_lciSpliceConnectionKit
            // 
            this.m_lciSpliceConnectionKit.Control = this.m_partSplice;
            resources.ApplyResources(this.m_lciSpliceConnectionKit, "m_lciSpliceConnectionKit");
            this.m_lciSpliceConnectionKit.FillControlToClientArea = false;
            this.m_lciSpliceConnectionKit.Location = new System.Drawing.Point(164, 0);
            this.m_lciSpliceConnectionKit.MinSize = new System.Drawing.Size(135, 252);
            this.m_lciSpliceConnectionKit.Name = "m_lciSpliceConnectionKit";
            this.m_lciSpliceConnectionKit.Size = new System.Drawing.Size(169, 409);
            this.m_lciSpliceConnectionKit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSpliceConnectionKit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciSpliceConnectionKit.TextVisible = false;
            // 
            // m_lciTeeConnectionKit
            // 
            this.m_lciTeeConnectionKit.Control = this.m_partTee;
            resources.ApplyResources(this.m_lciTeeConnectionKit, "m_lciTeeConnectionKit");
            this.m_lciTeeConnectionKit.FillControlToClientArea = false;
            this.m_lciTeeConnectionKit.Location = new System.Drawing.Point(333, 0);
            this.m_lciTeeConnectionKit.MinSize = new System.Drawing.Size(135, 252);
            this.m_lciTeeConnectionKit.Name = "m_lciTeeConnectionKit";
            this.m_lciTeeConnectionKit.Size = new System.Drawing.Size(165, 409);
            this.m_lciTeeConnectionKit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTeeConnectionKit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciTeeConnectionKit.TextVisible = false;
            // 
            // m_lciEndSealConnectionKit
            // 
            this.m_lciEndSealConnectionKit.Control = this.m_partEndSeal;
            resources.ApplyResources(this.m_lciEndSealConnectionKit, "m_lciEndSealConnectionKit");
            this.m_lciEndSealConnectionKit.FillControlToClientArea = false;
            this.m_lciEndSealConnectionKit.Location = new System.Drawing.Point(498, 0);
            this.m_lciEndSealConnectionKit.MinSize = new System.Drawing.Size(135, 252);
            this.m_lciEndSealConnectionKit.Name = "m_lciEndSealConnectionKit";
            this.m_lciEndSealConnectionKit.Size = new System.Drawing.Size(168, 409);
            this.m_lciEndSealConnectionKit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciEndSealConnectionKit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciEndSealConnectionKit.TextVisible = false;
            // 
            // m_tabControllersAndAccessories
            // 
            this.m_tabControllersAndAccessories.Controls.Add(this.m_lcControllersAndAccessories);
            resources.ApplyResources(this.m_tabControllersAndAccessories, "m_tabControllersAndAccessories");
            this.m_tabControllersAndAccessories.Name = "m_tabControllersAndAccessories";
            // 
            // m_lcControllersAndAccessories
            // 
            this.m_lcControllersAndAccessories.AllowCustomization = false;
            this.m_lcControllersAndAccessories.Controls.Add(this.m_lueSensor);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_lueLocalControl);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_txtControllerSelectionResults);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_txtSensorTag2);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_txtSensorTag1);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_rgLocalControlTypeSelection);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_txtLocalControlTag);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_txtLocalControlTag2);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_chkOverrideSensor);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_chkOverrideLocalControl);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_chkControllerAsPowerConnection);
            this.m_lcControllersAndAccessories.Controls.Add(this.m_lblTemperatureControlType);
            resources.ApplyResources(this.m_lcControllersAndAccessories, "m_lcControllersAndAccessories");
            this.m_lcControllersAndAccessories.Name = "m_lcControllersAndAccessories";
            this.m_lcControllersAndAccessories.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(478, 244, 1017, 700);
            this.m_lcControllersAndAccessories.Root = this.m_lcgControllersAndAccessories;
            // 
            // m_lueSensor
            // 
            this.m_lueSensor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "CatalogPartSensor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueSensor.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindFirstConnectionComponent, "IsSensorOverridden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueSensor, "m_lueSensor");
            this.m_lueSensor.Name = "m_lueSensor";
            this.m_lueSensor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueSensor.Properties.Buttons"))))});
            this.m_lueSensor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueSensor.Properties.Columns"), resources.GetString("m_lueSensor.Properties.Columns1"))});
            this.m_lueSensor.Properties.DataSource = this.m_bindCatalogPartSensor;
            this.m_lueSensor.Properties.DisplayMember = "CatalogNumber";
            this.m_lueSensor.Properties.NullText = resources.GetString("m_lueSensor.Properties.NullText");
            this.m_lueSensor.Properties.NullValuePrompt = resources.GetString("m_lueSensor.Properties.NullValuePrompt");
            this.m_lueSensor.Properties.ShowFooter = false;
            this.m_lueSensor.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_bindFirstConnectionComponent
            // 
            this.m_bindFirstConnectionComponent.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent);
            // 
            // m_bindCatalogPartSensor
            // 
            this.m_bindCatalogPartSensor.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_lueLocalControl
            // 
            this.m_lueLocalControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "CatalogPartLocalControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueLocalControl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindFirstConnectionComponent, "IsLocalControlOverridden", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_lueLocalControl, "m_lueLocalControl");
            this.m_lueLocalControl.Name = "m_lueLocalControl";
            this.m_lueLocalControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueLocalControl.Properties.Buttons"))))});
            this.m_lueLocalControl.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueLocalControl.Properties.Columns"), resources.GetString("m_lueLocalControl.Properties.Columns1"))});
            this.m_lueLocalControl.Properties.DataSource = this.m_bindCatalogPartLocalControl;
            this.m_lueLocalControl.Properties.DisplayMember = "SelectableCatalogPartDisplayName";
            this.m_lueLocalControl.Properties.ShowFooter = false;
            this.m_lueLocalControl.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_bindCatalogPartLocalControl
            // 
            this.m_bindCatalogPartLocalControl.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_txtControllerSelectionResults
            // 
            this.m_txtControllerSelectionResults.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindDesignControllerSelectionResult, "ResultDescription", true));
            resources.ApplyResources(this.m_txtControllerSelectionResults, "m_txtControllerSelectionResults");
            this.m_txtControllerSelectionResults.Name = "m_txtControllerSelectionResults";
            this.m_txtControllerSelectionResults.Properties.ReadOnly = true;
            this.m_txtControllerSelectionResults.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_bindDesignControllerSelectionResult
            // 
            this.m_bindDesignControllerSelectionResult.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult);
            // 
            // m_txtSensorTag2
            // 
            this.m_txtSensorTag2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "SensorTag2", true));
            this.m_txtSensorTag2.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "CanSpecifySensorTag2", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_txtSensorTag2, "m_txtSensorTag2");
            this.m_txtSensorTag2.Name = "m_txtSensorTag2";
            this.m_txtSensorTag2.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_txtSensorTag1
            // 
            this.m_txtSensorTag1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "SensorTag1", true));
            this.m_txtSensorTag1.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "IsSensorApplicable", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_txtSensorTag1, "m_txtSensorTag1");
            this.m_txtSensorTag1.Name = "m_txtSensorTag1";
            this.m_txtSensorTag1.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_rgLocalControlTypeSelection
            // 
            this.m_rgLocalControlTypeSelection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "ComponentControlTypeSelection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_rgLocalControlTypeSelection.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "IsLocalControlApplicable", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_rgLocalControlTypeSelection, "m_rgLocalControlTypeSelection");
            this.m_rgLocalControlTypeSelection.Name = "m_rgLocalControlTypeSelection";
            this.m_rgLocalControlTypeSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgLocalControlTypeSelection.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgLocalControlTypeSelection.Properties.Columns = 1;
            this.m_rgLocalControlTypeSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalControlTypeSelection.Properties.Items"), resources.GetString("m_rgLocalControlTypeSelection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalControlTypeSelection.Properties.Items2"), resources.GetString("m_rgLocalControlTypeSelection.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgLocalControlTypeSelection.Properties.Items4"), resources.GetString("m_rgLocalControlTypeSelection.Properties.Items5"))});
            this.m_rgLocalControlTypeSelection.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_txtLocalControlTag
            // 
            this.m_txtLocalControlTag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "LocalControlTag", true));
            this.m_txtLocalControlTag.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "CanSpecifyLocalControl", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_txtLocalControlTag, "m_txtLocalControlTag");
            this.m_txtLocalControlTag.Name = "m_txtLocalControlTag";
            this.m_txtLocalControlTag.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_txtLocalControlTag2
            // 
            this.m_txtLocalControlTag2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "LocalControlTag2", true));
            this.m_txtLocalControlTag2.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "CanSpecifyLocalControlTag2", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_txtLocalControlTag2, "m_txtLocalControlTag2");
            this.m_txtLocalControlTag2.Name = "m_txtLocalControlTag2";
            this.m_txtLocalControlTag2.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_chkOverrideSensor
            // 
            this.m_chkOverrideSensor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "IsSensorOverridden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkOverrideSensor.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "IsSensorApplicable", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_chkOverrideSensor, "m_chkOverrideSensor");
            this.m_chkOverrideSensor.Name = "m_chkOverrideSensor";
            this.m_chkOverrideSensor.Properties.Caption = resources.GetString("m_chkOverrideSensor.Properties.Caption");
            this.m_chkOverrideSensor.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_chkOverrideLocalControl
            // 
            this.m_chkOverrideLocalControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "IsLocalControlOverridden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkOverrideLocalControl.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindFirstConnectionComponent, "CanSpecifyLocalControl", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_chkOverrideLocalControl, "m_chkOverrideLocalControl");
            this.m_chkOverrideLocalControl.Name = "m_chkOverrideLocalControl";
            this.m_chkOverrideLocalControl.Properties.Caption = resources.GetString("m_chkOverrideLocalControl.Properties.Caption");
            this.m_chkOverrideLocalControl.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_lblTemperatureControlType
            // 
            resources.ApplyResources(this.m_lblTemperatureControlType, "m_lblTemperatureControlType");
            this.m_lblTemperatureControlType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindTemperatureControlType, "TemperatureControlTypeName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_lblTemperatureControlType.Name = "m_lblTemperatureControlType";
            this.m_lblTemperatureControlType.StyleController = this.m_lcControllersAndAccessories;
            // 
            // m_bindTemperatureControlType
            // 
            this.m_bindTemperatureControlType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType);
            // 
            // m_lcgControllersAndAccessories
            // 
            resources.ApplyResources(this.m_lcgControllersAndAccessories, "m_lcgControllersAndAccessories");
            this.m_lcgControllersAndAccessories.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgControllersAndAccessories.GroupBordersVisible = false;
            this.m_lcgControllersAndAccessories.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgLocalControl,
            this.m_lcgSensors,
            this.m_lcgControlMethod,
            this.m_esiSensors,
            this.m_esiLocalControl});
            this.m_lcgControllersAndAccessories.Name = "Root";
            this.m_lcgControllersAndAccessories.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgControllersAndAccessories.Size = new System.Drawing.Size(670, 415);
            this.m_lcgControllersAndAccessories.TextVisible = false;
            // 
            // m_lcgLocalControl
            // 
            resources.ApplyResources(this.m_lcgLocalControl, "m_lcgLocalControl");
            this.m_lcgLocalControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciLocalControlTag2,
            this.m_lciLocalControlTypeSelection,
            this.m_lciLocalControl,
            this.m_lciLocalControlTag,
            this.layoutControlItem1,
            this.m_lciOverrideLocalControl});
            this.m_lcgLocalControl.Location = new System.Drawing.Point(0, 71);
            this.m_lcgLocalControl.Name = "m_lcgLocalControl";
            this.m_lcgLocalControl.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgLocalControl.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.m_lcgLocalControl.Size = new System.Drawing.Size(400, 289);
            // 
            // m_lciOverrideLocalControl
            // 
            this.m_lciOverrideLocalControl.Control = this.m_chkOverrideLocalControl;
            resources.ApplyResources(this.m_lciOverrideLocalControl, "m_lciOverrideLocalControl");
            this.m_lciOverrideLocalControl.Location = new System.Drawing.Point(0, 134);
            this.m_lciOverrideLocalControl.MaxSize = new System.Drawing.Size(0, 35);
            this.m_lciOverrideLocalControl.MinSize = new System.Drawing.Size(222, 35);
            this.m_lciOverrideLocalControl.Name = "m_lciOverrideLocalControl";
            this.m_lciOverrideLocalControl.Size = new System.Drawing.Size(392, 35);
            this.m_lciOverrideLocalControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOverrideLocalControl.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOverrideLocalControl.TextVisible = false;
            // 
            // m_lciLocalControlTag
            // 
            this.m_lciLocalControlTag.Control = this.m_txtLocalControlTag;
            resources.ApplyResources(this.m_lciLocalControlTag, "m_lciLocalControlTag");
            this.m_lciLocalControlTag.Location = new System.Drawing.Point(0, 198);
            this.m_lciLocalControlTag.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciLocalControlTag.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciLocalControlTag.Name = "m_lciLocalControlTag";
            this.m_lciLocalControlTag.Size = new System.Drawing.Size(392, 29);
            this.m_lciLocalControlTag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciLocalControlTag.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciLocalControlTag.TextSize = new System.Drawing.Size(93, 16);
            this.m_lciLocalControlTag.TextToControlDistance = 12;
            // 
            // m_lciLocalControlTag2
            // 
            this.m_lciLocalControlTag2.Control = this.m_txtLocalControlTag2;
            this.m_lciLocalControlTag2.Location = new System.Drawing.Point(0, 227);
            this.m_lciLocalControlTag2.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciLocalControlTag2.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciLocalControlTag2.Name = "m_lciLocalControlTag2";
            this.m_lciLocalControlTag2.Size = new System.Drawing.Size(392, 29);
            this.m_lciLocalControlTag2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciLocalControlTag2, "m_lciLocalControlTag2");
            this.m_lciLocalControlTag2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciLocalControlTag2.TextSize = new System.Drawing.Size(93, 16);
            this.m_lciLocalControlTag2.TextToControlDistance = 12;
            // 
            // m_lciLocalControlTypeSelection
            // 
            this.m_lciLocalControlTypeSelection.Control = this.m_rgLocalControlTypeSelection;
            resources.ApplyResources(this.m_lciLocalControlTypeSelection, "m_lciLocalControlTypeSelection");
            this.m_lciLocalControlTypeSelection.Location = new System.Drawing.Point(0, 0);
            this.m_lciLocalControlTypeSelection.MaxSize = new System.Drawing.Size(0, 77);
            this.m_lciLocalControlTypeSelection.MinSize = new System.Drawing.Size(61, 77);
            this.m_lciLocalControlTypeSelection.Name = "m_lciLocalControlTypeSelection";
            this.m_lciLocalControlTypeSelection.Size = new System.Drawing.Size(392, 77);
            this.m_lciLocalControlTypeSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciLocalControlTypeSelection.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciLocalControlTypeSelection.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_chkControllerAsPowerConnection;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(392, 57);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_lciLocalControl
            // 
            this.m_lciLocalControl.Control = this.m_lueLocalControl;
            this.m_lciLocalControl.Location = new System.Drawing.Point(0, 169);
            this.m_lciLocalControl.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciLocalControl.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciLocalControl.Name = "m_lciLocalControl";
            this.m_lciLocalControl.Size = new System.Drawing.Size(392, 29);
            this.m_lciLocalControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciLocalControl, "m_lciLocalControl");
            this.m_lciLocalControl.TextSize = new System.Drawing.Size(103, 16);
            // 
            // m_lcgSensors
            // 
            resources.ApplyResources(this.m_lcgSensors, "m_lcgSensors");
            this.m_lcgSensors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciOverrideSensor,
            this.m_lciSensorTag1,
            this.m_lciSensorTag2,
            this.m_lciSensor});
            this.m_lcgSensors.Location = new System.Drawing.Point(400, 71);
            this.m_lcgSensors.Name = "m_lcgSensors";
            this.m_lcgSensors.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgSensors.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
            this.m_lcgSensors.Size = new System.Drawing.Size(258, 155);
            // 
            // m_lciOverrideSensor
            // 
            this.m_lciOverrideSensor.Control = this.m_chkOverrideSensor;
            resources.ApplyResources(this.m_lciOverrideSensor, "m_lciOverrideSensor");
            this.m_lciOverrideSensor.Location = new System.Drawing.Point(0, 0);
            this.m_lciOverrideSensor.MaxSize = new System.Drawing.Size(0, 35);
            this.m_lciOverrideSensor.MinSize = new System.Drawing.Size(219, 35);
            this.m_lciOverrideSensor.Name = "m_lciOverrideSensor";
            this.m_lciOverrideSensor.Size = new System.Drawing.Size(250, 35);
            this.m_lciOverrideSensor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciOverrideSensor.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciOverrideSensor.TextVisible = false;
            // 
            // m_lciSensorTag1
            // 
            this.m_lciSensorTag1.Control = this.m_txtSensorTag1;
            resources.ApplyResources(this.m_lciSensorTag1, "m_lciSensorTag1");
            this.m_lciSensorTag1.Location = new System.Drawing.Point(0, 64);
            this.m_lciSensorTag1.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciSensorTag1.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciSensorTag1.Name = "m_lciSensorTag1";
            this.m_lciSensorTag1.Size = new System.Drawing.Size(250, 29);
            this.m_lciSensorTag1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSensorTag1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciSensorTag1.TextSize = new System.Drawing.Size(93, 24);
            this.m_lciSensorTag1.TextToControlDistance = 12;
            // 
            // m_lciSensorTag2
            // 
            this.m_lciSensorTag2.Control = this.m_txtSensorTag2;
            resources.ApplyResources(this.m_lciSensorTag2, "m_lciSensorTag2");
            this.m_lciSensorTag2.Location = new System.Drawing.Point(0, 93);
            this.m_lciSensorTag2.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciSensorTag2.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciSensorTag2.Name = "m_lciSensorTag2";
            this.m_lciSensorTag2.Size = new System.Drawing.Size(250, 29);
            this.m_lciSensorTag2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSensorTag2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciSensorTag2.TextSize = new System.Drawing.Size(93, 24);
            this.m_lciSensorTag2.TextToControlDistance = 12;
            // 
            // m_lciSensor
            // 
            this.m_lciSensor.Control = this.m_lueSensor;
            this.m_lciSensor.Location = new System.Drawing.Point(0, 35);
            this.m_lciSensor.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciSensor.MinSize = new System.Drawing.Size(170, 29);
            this.m_lciSensor.Name = "m_lciSensor";
            this.m_lciSensor.Size = new System.Drawing.Size(250, 29);
            this.m_lciSensor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciSensor, "m_lciSensor");
            this.m_lciSensor.TextSize = new System.Drawing.Size(103, 16);
            // 
            // m_lcgControlMethod
            // 
            resources.ApplyResources(this.m_lcgControlMethod, "m_lcgControlMethod");
            this.m_lcgControlMethod.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgControlMethod.GroupBordersVisible = false;
            this.m_lcgControlMethod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciControlMethod,
            this.m_lciControllerSelectionResults,
            this.m_esiControlMethod});
            this.m_lcgControlMethod.Location = new System.Drawing.Point(0, 0);
            this.m_lcgControlMethod.Name = "m_lcgControlMethod";
            this.m_lcgControlMethod.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgControlMethod.Size = new System.Drawing.Size(658, 71);
            // 
            // m_lciControlMethod
            // 
            this.m_lciControlMethod.Control = this.m_lblTemperatureControlType;
            this.m_lciControlMethod.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.m_lciControlMethod, "m_lciControlMethod");
            this.m_lciControlMethod.Location = new System.Drawing.Point(139, 0);
            this.m_lciControlMethod.MaxSize = new System.Drawing.Size(0, 31);
            this.m_lciControlMethod.MinSize = new System.Drawing.Size(311, 31);
            this.m_lciControlMethod.Name = "m_lciControlMethod";
            this.m_lciControlMethod.Size = new System.Drawing.Size(505, 31);
            this.m_lciControlMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciControlMethod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciControlMethod.TextSize = new System.Drawing.Size(127, 16);
            this.m_lciControlMethod.TextToControlDistance = 10;
            // 
            // m_lciControllerSelectionResults
            // 
            this.m_lciControllerSelectionResults.Control = this.m_txtControllerSelectionResults;
            resources.ApplyResources(this.m_lciControllerSelectionResults, "m_lciControllerSelectionResults");
            this.m_lciControllerSelectionResults.Location = new System.Drawing.Point(0, 31);
            this.m_lciControllerSelectionResults.Name = "m_lciControllerSelectionResults";
            this.m_lciControllerSelectionResults.Size = new System.Drawing.Size(644, 26);
            this.m_lciControllerSelectionResults.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciControllerSelectionResults.TextSize = new System.Drawing.Size(146, 24);
            this.m_lciControllerSelectionResults.TextToControlDistance = 5;
            // 
            // m_esiControlMethod
            // 
            this.m_esiControlMethod.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiControlMethod, "m_esiControlMethod");
            this.m_esiControlMethod.Location = new System.Drawing.Point(0, 0);
            this.m_esiControlMethod.Name = "m_esiControlMethod";
            this.m_esiControlMethod.Size = new System.Drawing.Size(139, 31);
            this.m_esiControlMethod.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_esiSensors
            // 
            this.m_esiSensors.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiSensors, "m_esiSensors");
            this.m_esiSensors.Location = new System.Drawing.Point(400, 226);
            this.m_esiSensors.MinSize = new System.Drawing.Size(128, 37);
            this.m_esiSensors.Name = "m_esiSensors";
            this.m_esiSensors.Size = new System.Drawing.Size(258, 177);
            this.m_esiSensors.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_esiSensors.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_esiLocalControl
            // 
            this.m_esiLocalControl.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiLocalControl, "m_esiLocalControl");
            this.m_esiLocalControl.Location = new System.Drawing.Point(0, 360);
            this.m_esiLocalControl.MinSize = new System.Drawing.Size(128, 37);
            this.m_esiLocalControl.Name = "m_esiLocalControl";
            this.m_esiLocalControl.Size = new System.Drawing.Size(400, 43);
            this.m_esiLocalControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_esiLocalControl.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_tabMIQColdLeadOptions
            // 
            this.m_tabMIQColdLeadOptions.Controls.Add(this.m_lcMIQLayout);
            resources.ApplyResources(this.m_tabMIQColdLeadOptions, "m_tabMIQColdLeadOptions");
            this.m_tabMIQColdLeadOptions.Name = "m_tabMIQColdLeadOptions";
            // 
            // m_lcMIQLayout
            // 
            this.m_lcMIQLayout.AllowCustomization = false;
            this.m_lcMIQLayout.Controls.Add(this.m_chkUseCustomComponents);
            this.m_lcMIQLayout.Controls.Add(this.m_lueMethodOfProtection);
            this.m_lcMIQLayout.Controls.Add(this.m_meNotes);
            this.m_lcMIQLayout.Controls.Add(this.m_lueQuickDisconnect);
            this.m_lcMIQLayout.Controls.Add(this.m_rgAttachmentMethod);
            this.m_lcMIQLayout.Controls.Add(this.m_chklistUsageMarkings);
            this.m_lcMIQLayout.Controls.Add(this.m_lueColdLeadSize);
            this.m_lcMIQLayout.Controls.Add(this.m_lblColdLeadSizeUnitLabel);
            this.m_lcMIQLayout.Controls.Add(this.m_rgWeldMethod);
            this.m_lcMIQLayout.Controls.Add(this.m_lueColdLeadLength);
            this.m_lcMIQLayout.Controls.Add(this.m_chkReverseGland);
            this.m_lcMIQLayout.Controls.Add(this.m_rgGlandThreadType);
            this.m_lcMIQLayout.Controls.Add(this.m_chkPullingEye);
            this.m_lcMIQLayout.Controls.Add(this.m_lblColdLeadLengthUnitLabel);
            resources.ApplyResources(this.m_lcMIQLayout, "m_lcMIQLayout");
            this.m_lcMIQLayout.Name = "m_lcMIQLayout";
            this.m_lcMIQLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(962, 175, 250, 451);
            this.m_lcMIQLayout.OptionsFocus.EnableAutoTabOrder = false;
            this.m_lcMIQLayout.Root = this.m_lcgMIQLayoutGroup;
            // 
            // m_chkUseCustomComponents
            // 
            resources.ApplyResources(this.m_chkUseCustomComponents, "m_chkUseCustomComponents");
            this.m_chkUseCustomComponents.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnectionComponent, "UseCustomProvidedComponents", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkUseCustomComponents.Name = "m_chkUseCustomComponents";
            this.m_chkUseCustomComponents.Properties.Caption = resources.GetString("m_chkUseCustomComponents.Properties.Caption");
            this.m_chkUseCustomComponents.StyleController = this.m_lcMIQLayout;
            // 
            // m_bindConnectionComponent
            // 
            this.m_bindConnectionComponent.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent);
            // 
            // m_lueMethodOfProtection
            // 
            this.m_lueMethodOfProtection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "MIQMethodOfProtection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueMethodOfProtection, "m_lueMethodOfProtection");
            this.m_lueMethodOfProtection.Name = "m_lueMethodOfProtection";
            this.m_lueMethodOfProtection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueMethodOfProtection.Properties.Buttons"))))});
            this.m_lueMethodOfProtection.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueMethodOfProtection.Properties.Columns"), resources.GetString("m_lueMethodOfProtection.Properties.Columns1"), ((int)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns3"))), resources.GetString("m_lueMethodOfProtection.Properties.Columns4"), ((bool)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueMethodOfProtection.Properties.Columns8"))))});
            this.m_lueMethodOfProtection.Properties.DataSource = this.m_bindMIQMethodOfProtection;
            this.m_lueMethodOfProtection.Properties.DisplayMember = "MethodOfProtectionType";
            this.m_lueMethodOfProtection.Properties.DropDownRows = 2;
            this.m_lueMethodOfProtection.StyleController = this.m_lcMIQLayout;
            // 
            // m_bindMIQSpecification
            // 
            this.m_bindMIQSpecification.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification);
            // 
            // m_bindMIQMethodOfProtection
            // 
            this.m_bindMIQMethodOfProtection.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection);
            // 
            // m_meNotes
            // 
            this.m_meNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "Notes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_meNotes, "m_meNotes");
            this.m_meNotes.Name = "m_meNotes";
            this.m_meNotes.StyleController = this.m_lcMIQLayout;
            // 
            // m_lueQuickDisconnect
            // 
            this.m_lueQuickDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "MIQQuickDisconnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueQuickDisconnect, "m_lueQuickDisconnect");
            this.m_lueQuickDisconnect.Name = "m_lueQuickDisconnect";
            this.m_lueQuickDisconnect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueQuickDisconnect.Properties.Buttons"))))});
            this.m_lueQuickDisconnect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueQuickDisconnect.Properties.Columns"), resources.GetString("m_lueQuickDisconnect.Properties.Columns1"), ((int)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns3"))), resources.GetString("m_lueQuickDisconnect.Properties.Columns4"), ((bool)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueQuickDisconnect.Properties.Columns8"))))});
            this.m_lueQuickDisconnect.Properties.DataSource = this.m_bindMIQQuickDisconnect;
            this.m_lueQuickDisconnect.Properties.DisplayMember = "QuickDisconnectionDescription";
            this.m_lueQuickDisconnect.Properties.DropDownRows = 4;
            this.m_lueQuickDisconnect.StyleController = this.m_lcMIQLayout;
            // 
            // m_bindMIQQuickDisconnect
            // 
            this.m_bindMIQQuickDisconnect.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect);
            // 
            // m_rgAttachmentMethod
            // 
            this.m_rgAttachmentMethod.AutoSizeInLayoutControl = true;
            this.m_rgAttachmentMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "IsAttachmentMethodTieWire", true));
            resources.ApplyResources(this.m_rgAttachmentMethod, "m_rgAttachmentMethod");
            this.m_rgAttachmentMethod.Name = "m_rgAttachmentMethod";
            this.m_rgAttachmentMethod.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgAttachmentMethod.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgAttachmentMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAttachmentMethod.Properties.Items"), resources.GetString("m_rgAttachmentMethod.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgAttachmentMethod.Properties.Items2"), resources.GetString("m_rgAttachmentMethod.Properties.Items3"))});
            this.m_rgAttachmentMethod.StyleController = this.m_lcMIQLayout;
            // 
            // m_chklistUsageMarkings
            // 
            this.m_chklistUsageMarkings.CheckOnClick = true;
            this.m_chklistUsageMarkings.DataSource = this.m_bindMIQUsageMarking;
            this.m_chklistUsageMarkings.DisplayMember = "UsageMarkingDescription";
            resources.ApplyResources(this.m_chklistUsageMarkings, "m_chklistUsageMarkings");
            this.m_chklistUsageMarkings.Name = "m_chklistUsageMarkings";
            this.m_chklistUsageMarkings.StyleController = this.m_lcMIQLayout;
            this.m_chklistUsageMarkings.ValueMember = "MIQUsageMarkingID";
            this.m_chklistUsageMarkings.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.m_chklistUsageMarkings_ItemCheck);
            // 
            // m_bindMIQUsageMarking
            // 
            this.m_bindMIQUsageMarking.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking);
            // 
            // m_lueColdLeadSize
            // 
            this.m_lueColdLeadSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "MIQColdLeadSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueColdLeadSize, "m_lueColdLeadSize");
            this.m_lueColdLeadSize.Name = "m_lueColdLeadSize";
            this.m_lueColdLeadSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueColdLeadSize.Properties.Buttons"))))});
            this.m_lueColdLeadSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueColdLeadSize.Properties.Columns"), resources.GetString("m_lueColdLeadSize.Properties.Columns1"))});
            this.m_lueColdLeadSize.Properties.DataSource = this.m_bindMIQColdLeadSize;
            this.m_lueColdLeadSize.Properties.DisplayMember = "Size";
            this.m_lueColdLeadSize.Properties.DropDownRows = 3;
            this.m_lueColdLeadSize.StyleController = this.m_lcMIQLayout;
            // 
            // m_bindMIQColdLeadSize
            // 
            this.m_bindMIQColdLeadSize.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize);
            // 
            // m_lblColdLeadSizeUnitLabel
            // 
            resources.ApplyResources(this.m_lblColdLeadSizeUnitLabel, "m_lblColdLeadSizeUnitLabel");
            this.m_lblColdLeadSizeUnitLabel.Name = "m_lblColdLeadSizeUnitLabel";
            this.m_lblColdLeadSizeUnitLabel.StyleController = this.m_lcMIQLayout;
            // 
            // m_rgWeldMethod
            // 
            this.m_rgWeldMethod.AutoSizeInLayoutControl = true;
            this.m_rgWeldMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "IsLaserWeld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgWeldMethod, "m_rgWeldMethod");
            this.m_rgWeldMethod.Name = "m_rgWeldMethod";
            this.m_rgWeldMethod.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgWeldMethod.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgWeldMethod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgWeldMethod.Properties.Items"), resources.GetString("m_rgWeldMethod.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgWeldMethod.Properties.Items2"), resources.GetString("m_rgWeldMethod.Properties.Items3"))});
            this.m_rgWeldMethod.StyleController = this.m_lcMIQLayout;
            // 
            // m_lueColdLeadLength
            // 
            this.m_lueColdLeadLength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "MIQColdLeadLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueColdLeadLength, "m_lueColdLeadLength");
            this.m_lueColdLeadLength.Name = "m_lueColdLeadLength";
            this.m_lueColdLeadLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueColdLeadLength.Properties.Buttons"))))});
            this.m_lueColdLeadLength.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueColdLeadLength.Properties.Columns"), resources.GetString("m_lueColdLeadLength.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueColdLeadLength.Properties.Columns2"), resources.GetString("m_lueColdLeadLength.Properties.Columns3"))});
            this.m_lueColdLeadLength.Properties.DataSource = this.m_bindMIQColdLeadLength;
            this.m_lueColdLeadLength.Properties.DisplayMember = "Length";
            this.m_lueColdLeadLength.Properties.KeyMember = "Length";
            this.m_lueColdLeadLength.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.m_lueColdLeadLength.Properties.ShowHeader = true;
            this.m_lueColdLeadLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.m_lueColdLeadLength.StyleController = this.m_lcMIQLayout;
            this.m_lueColdLeadLength.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.m_lueColdLeadLength_ProcessNewValue);
            this.m_lueColdLeadLength.EditValueChanged += new System.EventHandler(this.m_lueColdLeadLength_EditValueChanged);
            // 
            // m_bindMIQColdLeadLength
            // 
            this.m_bindMIQColdLeadLength.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength);
            // 
            // m_chkReverseGland
            // 
            this.m_chkReverseGland.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "IsReverseGland", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkReverseGland, "m_chkReverseGland");
            this.m_chkReverseGland.Name = "m_chkReverseGland";
            this.m_chkReverseGland.Properties.Caption = resources.GetString("m_chkReverseGland.Properties.Caption");
            this.m_chkReverseGland.Properties.FullFocusRect = true;
            this.m_chkReverseGland.StyleController = this.m_lcMIQLayout;
            // 
            // m_rgGlandThreadType
            // 
            this.m_rgGlandThreadType.AutoSizeInLayoutControl = true;
            this.m_rgGlandThreadType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "IsGlandThreadTypeMetric", true));
            resources.ApplyResources(this.m_rgGlandThreadType, "m_rgGlandThreadType");
            this.m_rgGlandThreadType.Name = "m_rgGlandThreadType";
            this.m_rgGlandThreadType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgGlandThreadType.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgGlandThreadType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgGlandThreadType.Properties.Items"), resources.GetString("m_rgGlandThreadType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgGlandThreadType.Properties.Items2"), resources.GetString("m_rgGlandThreadType.Properties.Items3"))});
            this.m_rgGlandThreadType.StyleController = this.m_lcMIQLayout;
            // 
            // m_chkPullingEye
            // 
            this.m_chkPullingEye.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindMIQSpecification, "IsPullingEye", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkPullingEye, "m_chkPullingEye");
            this.m_chkPullingEye.Name = "m_chkPullingEye";
            this.m_chkPullingEye.Properties.Caption = resources.GetString("m_chkPullingEye.Properties.Caption");
            this.m_chkPullingEye.Properties.FullFocusRect = true;
            this.m_chkPullingEye.StyleController = this.m_lcMIQLayout;
            // 
            // m_lblColdLeadLengthUnitLabel
            // 
            resources.ApplyResources(this.m_lblColdLeadLengthUnitLabel, "m_lblColdLeadLengthUnitLabel");
            this.m_lblColdLeadLengthUnitLabel.Name = "m_lblColdLeadLengthUnitLabel";
            this.m_lblColdLeadLengthUnitLabel.StyleController = this.m_lcMIQLayout;
            // 
            // m_lcgMIQLayoutGroup
            // 
            resources.ApplyResources(this.m_lcgMIQLayoutGroup, "m_lcgMIQLayoutGroup");
            this.m_lcgMIQLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgMIQLayoutGroup.GroupBordersVisible = false;
            this.m_lcgMIQLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciNotes,
            this.m_lcgMIQRightGroup,
            this.m_lcgMIQLeftGroup});
            this.m_lcgMIQLayoutGroup.Name = "Root";
            this.m_lcgMIQLayoutGroup.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgMIQLayoutGroup.Size = new System.Drawing.Size(670, 415);
            this.m_lcgMIQLayoutGroup.TextVisible = false;
            // 
            // m_lciNotes
            // 
            this.m_lciNotes.Control = this.m_meNotes;
            resources.ApplyResources(this.m_lciNotes, "m_lciNotes");
            this.m_lciNotes.Location = new System.Drawing.Point(0, 299);
            this.m_lciNotes.MinSize = new System.Drawing.Size(93, 24);
            this.m_lciNotes.Name = "m_lciNotes";
            this.m_lciNotes.Size = new System.Drawing.Size(658, 104);
            this.m_lciNotes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_lciNotes.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciNotes.TextSize = new System.Drawing.Size(72, 16);
            this.m_lciNotes.TextToControlDistance = 5;
            // 
            // m_lcgMIQRightGroup
            // 
            resources.ApplyResources(this.m_lcgMIQRightGroup, "m_lcgMIQRightGroup");
            this.m_lcgMIQRightGroup.GroupBordersVisible = false;
            this.m_lcgMIQRightGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciUsageMarkings,
            this.m_lciUseCustomComponents,
            this.m_lciReverseGland,
            this.emptySpaceItem1,
            this.m_lciPullingEye,
            this.m_lciColdLeadSize,
            this.m_lciColdLeadSizeUnit});
            this.m_lcgMIQRightGroup.Location = new System.Drawing.Point(258, 0);
            this.m_lcgMIQRightGroup.Name = "m_lcgMIQRightGroup";
            this.m_lcgMIQRightGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_lcgMIQRightGroup.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgMIQRightGroup.Size = new System.Drawing.Size(400, 299);
            // 
            // m_lciUsageMarkings
            // 
            this.m_lciUsageMarkings.Control = this.m_chklistUsageMarkings;
            resources.ApplyResources(this.m_lciUsageMarkings, "m_lciUsageMarkings");
            this.m_lciUsageMarkings.Location = new System.Drawing.Point(0, 122);
            this.m_lciUsageMarkings.MaxSize = new System.Drawing.Size(0, 177);
            this.m_lciUsageMarkings.MinSize = new System.Drawing.Size(168, 177);
            this.m_lciUsageMarkings.Name = "m_lciUsageMarkings";
            this.m_lciUsageMarkings.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 4, 4);
            this.m_lciUsageMarkings.Size = new System.Drawing.Size(400, 177);
            this.m_lciUsageMarkings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUsageMarkings.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciUsageMarkings.TextSize = new System.Drawing.Size(183, 16);
            // 
            // m_lciUseCustomComponents
            // 
            this.m_lciUseCustomComponents.Control = this.m_chkUseCustomComponents;
            resources.ApplyResources(this.m_lciUseCustomComponents, "m_lciUseCustomComponents");
            this.m_lciUseCustomComponents.FillControlToClientArea = false;
            this.m_lciUseCustomComponents.Location = new System.Drawing.Point(0, 91);
            this.m_lciUseCustomComponents.MinSize = new System.Drawing.Size(216, 31);
            this.m_lciUseCustomComponents.Name = "m_lciUseCustomComponents";
            this.m_lciUseCustomComponents.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 3, 4, 4);
            this.m_lciUseCustomComponents.Size = new System.Drawing.Size(216, 31);
            this.m_lciUseCustomComponents.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUseCustomComponents.TextSize = new System.Drawing.Size(183, 16);
            // 
            // m_lciReverseGland
            // 
            this.m_lciReverseGland.Control = this.m_chkReverseGland;
            resources.ApplyResources(this.m_lciReverseGland, "m_lciReverseGland");
            this.m_lciReverseGland.FillControlToClientArea = false;
            this.m_lciReverseGland.Location = new System.Drawing.Point(0, 60);
            this.m_lciReverseGland.MaxSize = new System.Drawing.Size(0, 31);
            this.m_lciReverseGland.MinSize = new System.Drawing.Size(213, 31);
            this.m_lciReverseGland.Name = "m_lciReverseGland";
            this.m_lciReverseGland.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 4, 4);
            this.m_lciReverseGland.Size = new System.Drawing.Size(216, 31);
            this.m_lciReverseGland.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciReverseGland.TextSize = new System.Drawing.Size(183, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(216, 29);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(184, 93);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciPullingEye
            // 
            this.m_lciPullingEye.Control = this.m_chkPullingEye;
            resources.ApplyResources(this.m_lciPullingEye, "m_lciPullingEye");
            this.m_lciPullingEye.FillControlToClientArea = false;
            this.m_lciPullingEye.Location = new System.Drawing.Point(0, 29);
            this.m_lciPullingEye.MaxSize = new System.Drawing.Size(0, 31);
            this.m_lciPullingEye.MinSize = new System.Drawing.Size(213, 31);
            this.m_lciPullingEye.Name = "m_lciPullingEye";
            this.m_lciPullingEye.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 4, 4);
            this.m_lciPullingEye.Size = new System.Drawing.Size(216, 31);
            this.m_lciPullingEye.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPullingEye.TextSize = new System.Drawing.Size(183, 16);
            // 
            // m_lciColdLeadSize
            // 
            this.m_lciColdLeadSize.Control = this.m_lueColdLeadSize;
            this.m_lciColdLeadSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciColdLeadSize, "m_lciColdLeadSize");
            this.m_lciColdLeadSize.FillControlToClientArea = false;
            this.m_lciColdLeadSize.Location = new System.Drawing.Point(0, 0);
            this.m_lciColdLeadSize.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciColdLeadSize.MinSize = new System.Drawing.Size(204, 29);
            this.m_lciColdLeadSize.Name = "m_lciColdLeadSize";
            this.m_lciColdLeadSize.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 4, 4);
            this.m_lciColdLeadSize.Size = new System.Drawing.Size(350, 29);
            this.m_lciColdLeadSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciColdLeadSize.TextSize = new System.Drawing.Size(183, 16);
            // 
            // m_lciColdLeadSizeUnit
            // 
            this.m_lciColdLeadSizeUnit.Control = this.m_lblColdLeadSizeUnitLabel;
            this.m_lciColdLeadSizeUnit.Location = new System.Drawing.Point(350, 0);
            this.m_lciColdLeadSizeUnit.MaxSize = new System.Drawing.Size(0, 29);
            this.m_lciColdLeadSizeUnit.MinSize = new System.Drawing.Size(41, 29);
            this.m_lciColdLeadSizeUnit.Name = "m_lciColdLeadSizeUnit";
            this.m_lciColdLeadSizeUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 4, 4);
            this.m_lciColdLeadSizeUnit.Size = new System.Drawing.Size(50, 29);
            this.m_lciColdLeadSizeUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciColdLeadSizeUnit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciColdLeadSizeUnit.TextVisible = false;
            // 
            // m_lcgMIQLeftGroup
            // 
            resources.ApplyResources(this.m_lcgMIQLeftGroup, "m_lcgMIQLeftGroup");
            this.m_lcgMIQLeftGroup.GroupBordersVisible = false;
            this.m_lcgMIQLeftGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciColdLeadLength,
            this.m_lciQuickDisconnect,
            this.m_lciGlandThreadType,
            this.m_lciAttachmentMethod,
            this.m_lciMethodOfProtection,
            this.m_lciWeldMethod,
            this.m_lciColdLeadLengthUnit});
            this.m_lcgMIQLeftGroup.Location = new System.Drawing.Point(0, 0);
            this.m_lcgMIQLeftGroup.Name = "m_lcgMIQLeftGroup";
            this.m_lcgMIQLeftGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_lcgMIQLeftGroup.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgMIQLeftGroup.Size = new System.Drawing.Size(258, 299);
            // 
            // m_lciColdLeadLength
            // 
            this.m_lciColdLeadLength.Control = this.m_lueColdLeadLength;
            this.m_lciColdLeadLength.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciColdLeadLength, "m_lciColdLeadLength");
            this.m_lciColdLeadLength.FillControlToClientArea = false;
            this.m_lciColdLeadLength.Location = new System.Drawing.Point(0, 0);
            this.m_lciColdLeadLength.MaxSize = new System.Drawing.Size(0, 35);
            this.m_lciColdLeadLength.MinSize = new System.Drawing.Size(217, 35);
            this.m_lciColdLeadLength.Name = "m_lciColdLeadLength";
            this.m_lciColdLeadLength.Size = new System.Drawing.Size(217, 35);
            this.m_lciColdLeadLength.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciColdLeadLength.TextSize = new System.Drawing.Size(158, 16);
            // 
            // m_lciQuickDisconnect
            // 
            this.m_lciQuickDisconnect.Control = this.m_lueQuickDisconnect;
            this.m_lciQuickDisconnect.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciQuickDisconnect, "m_lciQuickDisconnect");
            this.m_lciQuickDisconnect.FillControlToClientArea = false;
            this.m_lciQuickDisconnect.Location = new System.Drawing.Point(0, 35);
            this.m_lciQuickDisconnect.MaxSize = new System.Drawing.Size(0, 35);
            this.m_lciQuickDisconnect.MinSize = new System.Drawing.Size(217, 35);
            this.m_lciQuickDisconnect.Name = "m_lciQuickDisconnect";
            this.m_lciQuickDisconnect.Size = new System.Drawing.Size(258, 35);
            this.m_lciQuickDisconnect.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciQuickDisconnect.TextSize = new System.Drawing.Size(158, 16);
            // 
            // m_lciGlandThreadType
            // 
            this.m_lciGlandThreadType.Control = this.m_rgGlandThreadType;
            this.m_lciGlandThreadType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciGlandThreadType, "m_lciGlandThreadType");
            this.m_lciGlandThreadType.FillControlToClientArea = false;
            this.m_lciGlandThreadType.Location = new System.Drawing.Point(0, 70);
            this.m_lciGlandThreadType.MaxSize = new System.Drawing.Size(0, 52);
            this.m_lciGlandThreadType.MinSize = new System.Drawing.Size(217, 52);
            this.m_lciGlandThreadType.Name = "m_lciGlandThreadType";
            this.m_lciGlandThreadType.Size = new System.Drawing.Size(258, 52);
            this.m_lciGlandThreadType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciGlandThreadType.TextSize = new System.Drawing.Size(158, 16);
            this.m_lciGlandThreadType.Visibility = Galvinia.Client.Main.Properties.Settings.Default.MIQGlandThreadType_Visibility;
            // 
            // m_lciAttachmentMethod
            // 
            this.m_lciAttachmentMethod.Control = this.m_rgAttachmentMethod;
            this.m_lciAttachmentMethod.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciAttachmentMethod, "m_lciAttachmentMethod");
            this.m_lciAttachmentMethod.FillControlToClientArea = false;
            this.m_lciAttachmentMethod.Location = new System.Drawing.Point(0, 122);
            this.m_lciAttachmentMethod.MaxSize = new System.Drawing.Size(0, 56);
            this.m_lciAttachmentMethod.MinSize = new System.Drawing.Size(217, 56);
            this.m_lciAttachmentMethod.Name = "m_lciAttachmentMethod";
            this.m_lciAttachmentMethod.Size = new System.Drawing.Size(258, 56);
            this.m_lciAttachmentMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAttachmentMethod.TextSize = new System.Drawing.Size(158, 16);
            // 
            // m_lciMethodOfProtection
            // 
            this.m_lciMethodOfProtection.Control = this.m_lueMethodOfProtection;
            this.m_lciMethodOfProtection.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciMethodOfProtection, "m_lciMethodOfProtection");
            this.m_lciMethodOfProtection.FillControlToClientArea = false;
            this.m_lciMethodOfProtection.Location = new System.Drawing.Point(0, 178);
            this.m_lciMethodOfProtection.MaxSize = new System.Drawing.Size(0, 35);
            this.m_lciMethodOfProtection.MinSize = new System.Drawing.Size(232, 35);
            this.m_lciMethodOfProtection.Name = "m_lciMethodOfProtection";
            this.m_lciMethodOfProtection.Size = new System.Drawing.Size(258, 35);
            this.m_lciMethodOfProtection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciMethodOfProtection.TextSize = new System.Drawing.Size(158, 16);
            // 
            // m_lciWeldMethod
            // 
            this.m_lciWeldMethod.Control = this.m_rgWeldMethod;
            this.m_lciWeldMethod.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciWeldMethod, "m_lciWeldMethod");
            this.m_lciWeldMethod.FillControlToClientArea = false;
            this.m_lciWeldMethod.Location = new System.Drawing.Point(0, 213);
            this.m_lciWeldMethod.MaxSize = new System.Drawing.Size(0, 56);
            this.m_lciWeldMethod.MinSize = new System.Drawing.Size(58, 56);
            this.m_lciWeldMethod.Name = "m_lciWeldMethod";
            this.m_lciWeldMethod.Size = new System.Drawing.Size(258, 86);
            this.m_lciWeldMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciWeldMethod.TextSize = new System.Drawing.Size(158, 16);
            this.m_lciWeldMethod.Visibility = Galvinia.Client.Main.Properties.Settings.Default.MIQWeldMethod_Visibility;
            // 
            // m_lciColdLeadLengthUnit
            // 
            this.m_lciColdLeadLengthUnit.Control = this.m_lblColdLeadLengthUnitLabel;
            this.m_lciColdLeadLengthUnit.FillControlToClientArea = false;
            this.m_lciColdLeadLengthUnit.Location = new System.Drawing.Point(217, 0);
            this.m_lciColdLeadLengthUnit.MaxSize = new System.Drawing.Size(0, 67);
            this.m_lciColdLeadLengthUnit.MinSize = new System.Drawing.Size(41, 35);
            this.m_lciColdLeadLengthUnit.Name = "m_lciColdLeadLengthUnit";
            this.m_lciColdLeadLengthUnit.Size = new System.Drawing.Size(41, 35);
            this.m_lciColdLeadLengthUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciColdLeadLengthUnit.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciColdLeadLengthUnit.TextVisible = false;
            // 
            // m_chkControllerAsPowerConnection
            // 
            this.m_chkControllerAsPowerConnection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindFirstConnectionComponent, "ControllerAsPowerComponent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkControllerAsPowerConnection.DataBindings.Add(new System.Windows.Forms.Binding("IsControlAvailable", this.m_bindFirstConnectionComponent, "CanSpecifyControllerAsPowerComponent", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.m_chkControllerAsPowerConnection, "m_chkControllerAsPowerConnection");
            this.m_chkControllerAsPowerConnection.Name = "m_chkControllerAsPowerConnection";
            this.m_chkControllerAsPowerConnection.Properties.Caption = resources.GetString("m_chkControllerAsPowerConnection.Properties.Caption");
            this.m_chkControllerAsPowerConnection.StyleController = this.m_lcControllersAndAccessories;
            this.m_chkControllerAsPowerConnection.CheckedChanged += new System.EventHandler(this.m_chkControllerAsPowerConnection_CheckedChanged);
            this.m_chkControllerAsPowerConnection.CheckStateChanged += new System.EventHandler(this.m_chkControllerAsPowerConnection_CheckStateChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tcComponents);
            this.Name = "ComponentsPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_tcComponents)).EndInit();
            this.m_tcComponents.ResumeLayout(false);
            this.m_tabConnectionKits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionKits)).EndInit();
            this.m_lcConnectionKits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionKits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPowerConnectionKit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSpliceConnectionKit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTeeConnectionKit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEndSealConnectionKit)).EndInit();
            this.m_tabControllersAndAccessories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcControllersAndAccessories)).EndInit();
            this.m_lcControllersAndAccessories.ResumeLayout(false);
            this.m_lcControllersAndAccessories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueSensor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindFirstConnectionComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueLocalControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtControllerSelectionResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignControllerSelectionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSensorTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSensorTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgLocalControlTypeSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocalControlTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtLocalControlTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkOverrideSensor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkOverrideLocalControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindTemperatureControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgControllersAndAccessories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOverrideLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControlTypeSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciOverrideSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensorTag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensorTag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgControlMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciControlMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciControllerSelectionResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiControlMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiLocalControl)).EndInit();
            this.m_tabMIQColdLeadOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcMIQLayout)).EndInit();
            this.m_lcMIQLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkUseCustomComponents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnectionComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueMethodOfProtection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQSpecification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQMethodOfProtection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueQuickDisconnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQQuickDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgAttachmentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chklistUsageMarkings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQUsageMarking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueColdLeadSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQColdLeadSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgWeldMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueColdLeadLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindMIQColdLeadLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkReverseGland.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgGlandThreadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPullingEye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQRightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUsageMarkings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUseCustomComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciReverseGland)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPullingEye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadSizeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgMIQLeftGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciQuickDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciGlandThreadType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAttachmentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMethodOfProtection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWeldMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciColdLeadLengthUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkControllerAsPowerConnection.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        
        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tcComponents;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabConnectionKits;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabControllersAndAccessories;
        private CircuitPanelControls.ComponentCatalogPartControl m_partPowerConnection;
        private CircuitPanelControls.ComponentCatalogPartControl m_partSplice;
        private CircuitPanelControls.ComponentCatalogPartControl m_partTee;
        private CircuitPanelControls.ComponentCatalogPartControl m_partEndSeal;
        private DevExpress.XtraEditors.LabelControl m_lblTemperatureControlType;
        private System.Windows.Forms.BindingSource m_bindTemperatureControlType;
        private System.Windows.Forms.BindingSource m_bindConnectionComponent;
        private System.Windows.Forms.BindingSource m_bindFirstConnectionComponent;
        private CustomControls.CompuTraceTabPage m_tabMIQColdLeadOptions;
        private DevExpress.XtraLayout.LayoutControl m_lcMIQLayout;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueColdLeadSize;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMIQLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem m_lciColdLeadSize;
        private DevExpress.XtraLayout.LayoutControlItem m_lciColdLeadSizeUnit;
        private DevExpress.XtraEditors.LabelControl m_lblColdLeadSizeUnitLabel;
        private CustomControls.CompuTraceRadioGroup m_rgGlandThreadType;
        private CustomControls.CompuTraceCheckEdit m_chkPullingEye;
        private CustomControls.CompuTraceCheckEdit m_chkReverseGland;
        private CustomControls.CompuTraceRadioGroup m_rgWeldMethod;
        private DevExpress.XtraLayout.LayoutControlItem m_lciWeldMethod;
        private DevExpress.XtraLayout.LayoutControlItem m_lciReverseGland;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPullingEye;
        private DevExpress.XtraLayout.LayoutControlItem m_lciGlandThreadType;
        private DevExpress.XtraEditors.CheckedListBoxControl m_chklistUsageMarkings;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUsageMarkings;
        private CustomControls.CompuTraceRadioGroup m_rgAttachmentMethod;
        private DevExpress.XtraLayout.LayoutControlItem m_lciAttachmentMethod;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueQuickDisconnect;
        private DevExpress.XtraLayout.LayoutControlItem m_lciQuickDisconnect;
        private CustomControls.CompuTraceMemoEdit m_meNotes;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNotes;
        private DevExpress.XtraLayout.LayoutControl m_lcConnectionKits;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgConnectionKits;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPowerConnectionKit;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSpliceConnectionKit;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTeeConnectionKit;
        private DevExpress.XtraLayout.LayoutControlItem m_lciEndSealConnectionKit;
        private DevExpress.XtraLayout.LayoutControl m_lcControllersAndAccessories;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgControllersAndAccessories;
        private DevExpress.XtraLayout.LayoutControlItem m_lciControlMethod;
        private CustomControls.CompuTraceCheckEdit m_chkOverrideSensor;
        private CustomControls.CompuTraceCheckEdit m_chkOverrideLocalControl;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgLocalControl;
        private DevExpress.XtraLayout.LayoutControlItem m_lciOverrideLocalControl;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgSensors;
        private DevExpress.XtraLayout.LayoutControlItem m_lciOverrideSensor;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgControlMethod;
        private System.Windows.Forms.BindingSource m_bindCatalogPartLocalControl;
        private System.Windows.Forms.BindingSource m_bindCatalogPartSensor;
        private System.Windows.Forms.BindingSource m_bindMIQSpecification;
        private CustomControls.CompuTraceLookUpEdit m_lueColdLeadLength;
        private DevExpress.XtraLayout.LayoutControlItem m_lciColdLeadLength;
        private DevExpress.XtraLayout.LayoutControlItem m_lciColdLeadLengthUnit;
        private DevExpress.XtraEditors.LabelControl m_lblColdLeadLengthUnitLabel;
        private System.Windows.Forms.BindingSource m_bindMIQColdLeadLength;
        private System.Windows.Forms.BindingSource m_bindMIQQuickDisconnect;
        private System.Windows.Forms.BindingSource m_bindMIQColdLeadSize;
        private CustomControls.CompuTraceTextEdit m_txtLocalControlTag;
        private CustomControls.CompuTraceTextEdit m_txtLocalControlTag2;
        private DevExpress.XtraLayout.LayoutControlItem m_lciLocalControlTag;
        private DevExpress.XtraLayout.LayoutControlItem m_lciLocalControlTag2;
        private System.Windows.Forms.BindingSource m_bindMIQUsageMarking;
        private CustomControls.CompuTraceRadioGroup m_rgLocalControlTypeSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_lciLocalControlTypeSelection;
        private CustomControls.CompuTraceTextEdit m_txtSensorTag1;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSensorTag1;
        private CustomControls.CompuTraceTextEdit m_txtSensorTag2;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSensorTag2;
        private CustomControls.CompuTraceTextEdit m_txtControllerSelectionResults;
        private DevExpress.XtraLayout.LayoutControlItem m_lciControllerSelectionResults;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiControlMethod;
        private System.Windows.Forms.BindingSource m_bindDesignControllerSelectionResult;
        private CustomControls.CompuTraceLookUpEdit m_lueMethodOfProtection;
        private System.Windows.Forms.BindingSource m_bindMIQMethodOfProtection;
        private DevExpress.XtraLayout.LayoutControlItem m_lciMethodOfProtection;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiSensors;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiLocalControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private CustomControls.CompuTraceCheckEdit m_chkUseCustomComponents;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMIQRightGroup;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUseCustomComponents;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgMIQLeftGroup;
        private DevExpress.XtraEditors.LookUpEdit m_lueLocalControl;
        private DevExpress.XtraLayout.LayoutControlItem m_lciLocalControl;
        private DevExpress.XtraEditors.LookUpEdit m_lueSensor;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSensor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CustomControls.CompuTraceCheckEdit m_chkControllerAsPowerConnection;
    }
}
