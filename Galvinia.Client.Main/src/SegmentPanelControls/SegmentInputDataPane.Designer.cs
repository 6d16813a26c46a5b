namespace Galvinia.Client.Main.SegmentPanelControls
{
    partial class SegmentInputDataPane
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentInputDataPane));
            this.m_lcSegmentInputData = new DevExpress.XtraLayout.LayoutControl();
            this.m_rgHeaterUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_bindSegment = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueHeater = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindCable = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtMIQTagNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtCustomerDrawingNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtSegmentExternalReferenceNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtCustomerLineNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtArea = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtWorkPackage = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtModule = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtSegmentName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_btnEditPipeTypes = new DevExpress.XtraEditors.SimpleButton();
            this.m_luePipeType = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bindPipeType = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblSingleInsulationThicknessUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_lblPipeSizeUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_btnNonPipeTouchingInsulationType = new DevExpress.XtraEditors.SimpleButton();
            this.m_nteEmissivity = new Galvinia.Client.Main.CustomControls.NumericTextEdit();
            this.m_btnPipeTouchingInsulationType = new DevExpress.XtraEditors.SimpleButton();
            this.m_lueWeatherBarrier = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindWeatherBarrier = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueInsulationSize = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindInsulationSize = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueNonPipeTouchingInsulationDimension = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindNonPipeTouchingInsulationDimension = new System.Windows.Forms.BindingSource(this.components);
            this.m_lueNonPipeTouchingInsulationType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindInsulationType = new System.Windows.Forms.BindingSource(this.components);
            this.m_lblDoubleInsulationThicknessUnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_luePipeTouchingInsulationDimension = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindPipeTouchingInsulationDimension = new System.Windows.Forms.BindingSource(this.components);
            this.m_luePipeTouchingInsulationType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_rgTwoLayerInsulation = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
            this.m_utecSafetyFactor = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_utecConstructionAllowance = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecPipeLength = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_luePipeSize = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
            this.m_bindPipeSize = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgSegmentInputData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgPipeData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciPipeSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgInsulation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciTwoLayerInsulation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeTouchingInsulationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeTouchingInsulationDimension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNonPipeTouchingInsulationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciInsulationSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciWeatherBarrier = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciEmissivity = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPipeTouchingInsulationTypeButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNonPipeTouchingInsulationTypeButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNonPipeTouchingInsulationDimension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDoubleInsulationThickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSingleInsulationThickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciSegmentName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciModule = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciWorkPackage = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCustomerLineNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciExternalReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciMIQTagNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCustomerDrawingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgEnvironmental = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciSafetyFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciConstructionAllowance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgHeater = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciHeater = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciHeaterSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lblCableSelectionDisabledMessage = new DevExpress.XtraLayout.SimpleLabelItem();
            this.m_bindConnection = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindChemicalExposure = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcSegmentInputData)).BeginInit();
            this.m_lcSegmentInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterUserSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeater.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtMIQTagNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerDrawingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentExternalReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerLineNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteEmissivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueWeatherBarrier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindWeatherBarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueInsulationSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueNonPipeTouchingInsulationDimension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindNonPipeTouchingInsulationDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueNonPipeTouchingInsulationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeTouchingInsulationDimension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeTouchingInsulationDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeTouchingInsulationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgTwoLayerInsulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSafetyFactor.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecConstructionAllowance.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPipeLength.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSegmentInputData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgPipeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTwoLayerInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWeatherBarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEmissivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationTypeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationTypeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDoubleInsulationThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSingleInsulationThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSegmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWorkPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerLineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciExternalReferenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMIQTagNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerDrawingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSafetyFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConstructionAllowance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblCableSelectionDisabledMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcSegmentInputData
            // 
            resources.ApplyResources(this.m_lcSegmentInputData, "m_lcSegmentInputData");
            this.m_lcSegmentInputData.AllowCustomization = false;
            this.m_lcSegmentInputData.Controls.Add(this.m_rgHeaterUserSelected);
            this.m_lcSegmentInputData.Controls.Add(this.m_lueHeater);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtMIQTagNumber);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtCustomerDrawingNumber);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtSegmentExternalReferenceNumber);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtCustomerLineNumber);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtArea);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtWorkPackage);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtModule);
            this.m_lcSegmentInputData.Controls.Add(this.m_txtSegmentName);
            this.m_lcSegmentInputData.Controls.Add(this.m_btnEditPipeTypes);
            this.m_lcSegmentInputData.Controls.Add(this.m_luePipeType);
            this.m_lcSegmentInputData.Controls.Add(this.m_lblSingleInsulationThicknessUnitLabel);
            this.m_lcSegmentInputData.Controls.Add(this.m_lblPipeSizeUnitLabel);
            this.m_lcSegmentInputData.Controls.Add(this.m_btnNonPipeTouchingInsulationType);
            this.m_lcSegmentInputData.Controls.Add(this.m_nteEmissivity);
            this.m_lcSegmentInputData.Controls.Add(this.m_btnPipeTouchingInsulationType);
            this.m_lcSegmentInputData.Controls.Add(this.m_lueWeatherBarrier);
            this.m_lcSegmentInputData.Controls.Add(this.m_lueInsulationSize);
            this.m_lcSegmentInputData.Controls.Add(this.m_lueNonPipeTouchingInsulationDimension);
            this.m_lcSegmentInputData.Controls.Add(this.m_lueNonPipeTouchingInsulationType);
            this.m_lcSegmentInputData.Controls.Add(this.m_lblDoubleInsulationThicknessUnitLabel);
            this.m_lcSegmentInputData.Controls.Add(this.m_luePipeTouchingInsulationDimension);
            this.m_lcSegmentInputData.Controls.Add(this.m_luePipeTouchingInsulationType);
            this.m_lcSegmentInputData.Controls.Add(this.m_rgTwoLayerInsulation);
            this.m_lcSegmentInputData.Controls.Add(this.m_utecSafetyFactor);
            this.m_lcSegmentInputData.Controls.Add(this.m_utecConstructionAllowance);
            this.m_lcSegmentInputData.Controls.Add(this.m_utecPipeLength);
            this.m_lcSegmentInputData.Controls.Add(this.m_luePipeSize);
            this.m_lcSegmentInputData.Name = "m_lcSegmentInputData";
            this.m_lcSegmentInputData.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(809, 441, 562, 350);
            this.m_lcSegmentInputData.OptionsFocus.EnableAutoTabOrder = false;
            this.m_lcSegmentInputData.Root = this.m_lcgSegmentInputData;
            // 
            // m_rgHeaterUserSelected
            // 
            resources.ApplyResources(this.m_rgHeaterUserSelected, "m_rgHeaterUserSelected");
            this.m_rgHeaterUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "IsCableUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_rgHeaterUserSelected.Name = "m_rgHeaterUserSelected";
            this.m_rgHeaterUserSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgHeaterUserSelected.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgHeaterUserSelected.Properties.Columns = 1;
            this.m_rgHeaterUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterUserSelected.Properties.Items"), resources.GetString("m_rgHeaterUserSelected.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterUserSelected.Properties.Items2"), resources.GetString("m_rgHeaterUserSelected.Properties.Items3"))});
            this.m_rgHeaterUserSelected.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindSegment
            // 
            this.m_bindSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
            // 
            // m_lueHeater
            // 
            resources.ApplyResources(this.m_lueHeater, "m_lueHeater");
            this.m_lueHeater.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Cable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueHeater.Name = "m_lueHeater";
            this.m_lueHeater.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeater.Properties.Buttons"))))});
            this.m_lueHeater.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeater.Properties.Columns"), resources.GetString("m_lueHeater.Properties.Columns1"), ((int)(resources.GetObject("m_lueHeater.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeater.Properties.Columns3"))), resources.GetString("m_lueHeater.Properties.Columns4"), ((bool)(resources.GetObject("m_lueHeater.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeater.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueHeater.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueHeater.Properties.Columns8"))))});
            this.m_lueHeater.Properties.DataSource = this.m_bindCable;
            this.m_lueHeater.Properties.DisplayMember = "CatalogNumber";
            this.m_lueHeater.Properties.NullText = resources.GetString("m_lueHeater.Properties.NullText");
            this.m_lueHeater.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindCable
            // 
            this.m_bindCable.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Cable);
            // 
            // m_txtMIQTagNumber
            // 
            resources.ApplyResources(this.m_txtMIQTagNumber, "m_txtMIQTagNumber");
            this.m_txtMIQTagNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "TagNumber", true));
            this.m_txtMIQTagNumber.Name = "m_txtMIQTagNumber";
            this.m_txtMIQTagNumber.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtCustomerDrawingNumber
            // 
            resources.ApplyResources(this.m_txtCustomerDrawingNumber, "m_txtCustomerDrawingNumber");
            this.m_txtCustomerDrawingNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "CustomerDrawingNumber", true));
            this.m_txtCustomerDrawingNumber.Name = "m_txtCustomerDrawingNumber";
            this.m_txtCustomerDrawingNumber.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtSegmentExternalReferenceNumber
            // 
            resources.ApplyResources(this.m_txtSegmentExternalReferenceNumber, "m_txtSegmentExternalReferenceNumber");
            this.m_txtSegmentExternalReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "ExternalReferenceNumber", true));
            this.m_txtSegmentExternalReferenceNumber.Name = "m_txtSegmentExternalReferenceNumber";
            this.m_txtSegmentExternalReferenceNumber.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtCustomerLineNumber
            // 
            resources.ApplyResources(this.m_txtCustomerLineNumber, "m_txtCustomerLineNumber");
            this.m_txtCustomerLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "CustomerLineNumber", true));
            this.m_txtCustomerLineNumber.Name = "m_txtCustomerLineNumber";
            this.m_txtCustomerLineNumber.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtArea
            // 
            resources.ApplyResources(this.m_txtArea, "m_txtArea");
            this.m_txtArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Area", true));
            this.m_txtArea.Name = "m_txtArea";
            this.m_txtArea.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtWorkPackage
            // 
            resources.ApplyResources(this.m_txtWorkPackage, "m_txtWorkPackage");
            this.m_txtWorkPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "WorkPackage", true));
            this.m_txtWorkPackage.Name = "m_txtWorkPackage";
            this.m_txtWorkPackage.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtModule
            // 
            resources.ApplyResources(this.m_txtModule, "m_txtModule");
            this.m_txtModule.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Module", true));
            this.m_txtModule.Name = "m_txtModule";
            this.m_txtModule.StyleController = this.m_lcSegmentInputData;
            // 
            // m_txtSegmentName
            // 
            resources.ApplyResources(this.m_txtSegmentName, "m_txtSegmentName");
            this.m_txtSegmentName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "SegmentName", true));
            this.m_txtSegmentName.Name = "m_txtSegmentName";
            this.m_txtSegmentName.StyleController = this.m_lcSegmentInputData;
            // 
            // m_btnEditPipeTypes
            // 
            resources.ApplyResources(this.m_btnEditPipeTypes, "m_btnEditPipeTypes");
            this.m_btnEditPipeTypes.Name = "m_btnEditPipeTypes";
            this.m_btnEditPipeTypes.StyleController = this.m_lcSegmentInputData;
            this.m_btnEditPipeTypes.Click += new System.EventHandler(this.m_btnEditPipeTypes_Click);
            // 
            // m_luePipeType
            // 
            resources.ApplyResources(this.m_luePipeType, "m_luePipeType");
            this.m_luePipeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "PipeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_luePipeType.Name = "m_luePipeType";
            this.m_luePipeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_luePipeType.Properties.Buttons"))))});
            this.m_luePipeType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_luePipeType.Properties.Columns"), resources.GetString("m_luePipeType.Properties.Columns1"))});
            this.m_luePipeType.Properties.DataSource = this.m_bindPipeType;
            this.m_luePipeType.Properties.DisplayMember = "PipeTypeName";
            this.m_luePipeType.Properties.KeyMember = "PipeTypeID";
            this.m_luePipeType.Properties.NullText = resources.GetString("m_luePipeType.Properties.NullText");
            this.m_luePipeType.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindPipeType
            // 
            this.m_bindPipeType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.PipeType);
            // 
            // m_lblSingleInsulationThicknessUnitLabel
            // 
            resources.ApplyResources(this.m_lblSingleInsulationThicknessUnitLabel, "m_lblSingleInsulationThicknessUnitLabel");
            this.m_lblSingleInsulationThicknessUnitLabel.Name = "m_lblSingleInsulationThicknessUnitLabel";
            this.m_lblSingleInsulationThicknessUnitLabel.StyleController = this.m_lcSegmentInputData;
            // 
            // m_lblPipeSizeUnitLabel
            // 
            resources.ApplyResources(this.m_lblPipeSizeUnitLabel, "m_lblPipeSizeUnitLabel");
            this.m_lblPipeSizeUnitLabel.Name = "m_lblPipeSizeUnitLabel";
            this.m_lblPipeSizeUnitLabel.StyleController = this.m_lcSegmentInputData;
            // 
            // m_btnNonPipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_btnNonPipeTouchingInsulationType, "m_btnNonPipeTouchingInsulationType");
            this.m_btnNonPipeTouchingInsulationType.Name = "m_btnNonPipeTouchingInsulationType";
            this.m_btnNonPipeTouchingInsulationType.StyleController = this.m_lcSegmentInputData;
            this.m_btnNonPipeTouchingInsulationType.Click += new System.EventHandler(this.m_btnInsulationType_Click);
            // 
            // m_nteEmissivity
            // 
            resources.ApplyResources(this.m_nteEmissivity, "m_nteEmissivity");
            this.m_nteEmissivity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "WeatherBarrier.Emissivity", true));
            this.m_nteEmissivity.Name = "m_nteEmissivity";
            this.m_nteEmissivity.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_nteEmissivity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_nteEmissivity.Properties.DisplayFormat.FormatString = "f2";
            this.m_nteEmissivity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteEmissivity.Properties.EditFormat.FormatString = "f2";
            this.m_nteEmissivity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteEmissivity.Properties.Mask.EditMask = resources.GetString("m_nteEmissivity.Properties.Mask.EditMask");
            this.m_nteEmissivity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteEmissivity.Properties.Mask.MaskType")));
            this.m_nteEmissivity.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_nteEmissivity.Properties.ReadOnly = true;
            this.m_nteEmissivity.StyleController = this.m_lcSegmentInputData;
            // 
            // m_btnPipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_btnPipeTouchingInsulationType, "m_btnPipeTouchingInsulationType");
            this.m_btnPipeTouchingInsulationType.Name = "m_btnPipeTouchingInsulationType";
            this.m_btnPipeTouchingInsulationType.StyleController = this.m_lcSegmentInputData;
            this.m_btnPipeTouchingInsulationType.Click += new System.EventHandler(this.m_btnInsulationType_Click);
            // 
            // m_lueWeatherBarrier
            // 
            resources.ApplyResources(this.m_lueWeatherBarrier, "m_lueWeatherBarrier");
            this.m_lueWeatherBarrier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "WeatherBarrier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueWeatherBarrier.Name = "m_lueWeatherBarrier";
            this.m_lueWeatherBarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueWeatherBarrier.Properties.Buttons"))))});
            this.m_lueWeatherBarrier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueWeatherBarrier.Properties.Columns"), resources.GetString("m_lueWeatherBarrier.Properties.Columns1"), ((int)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns3"))), resources.GetString("m_lueWeatherBarrier.Properties.Columns4"), ((bool)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueWeatherBarrier.Properties.Columns8"))))});
            this.m_lueWeatherBarrier.Properties.DataSource = this.m_bindWeatherBarrier;
            this.m_lueWeatherBarrier.Properties.DisplayMember = "WeatherBarrierName";
            this.m_lueWeatherBarrier.Properties.NullText = resources.GetString("m_lueWeatherBarrier.Properties.NullText");
            this.m_lueWeatherBarrier.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindWeatherBarrier
            // 
            this.m_bindWeatherBarrier.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.WeatherBarrier);
            // 
            // m_lueInsulationSize
            // 
            resources.ApplyResources(this.m_lueInsulationSize, "m_lueInsulationSize");
            this.m_lueInsulationSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "InsulationSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueInsulationSize.Name = "m_lueInsulationSize";
            this.m_lueInsulationSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueInsulationSize.Properties.Buttons"))))});
            this.m_lueInsulationSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueInsulationSize.Properties.Columns"), resources.GetString("m_lueInsulationSize.Properties.Columns1"), ((int)(resources.GetObject("m_lueInsulationSize.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueInsulationSize.Properties.Columns3"))), resources.GetString("m_lueInsulationSize.Properties.Columns4"), ((bool)(resources.GetObject("m_lueInsulationSize.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueInsulationSize.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueInsulationSize.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueInsulationSize.Properties.Columns8"))))});
            this.m_lueInsulationSize.Properties.DataSource = this.m_bindInsulationSize;
            this.m_lueInsulationSize.Properties.DisplayMember = "InsulationSizeName";
            this.m_lueInsulationSize.Properties.NullText = resources.GetString("m_lueInsulationSize.Properties.NullText");
            this.m_lueInsulationSize.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindInsulationSize
            // 
            this.m_bindInsulationSize.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationSize);
            // 
            // m_lueNonPipeTouchingInsulationDimension
            // 
            resources.ApplyResources(this.m_lueNonPipeTouchingInsulationDimension, "m_lueNonPipeTouchingInsulationDimension");
            this.m_lueNonPipeTouchingInsulationDimension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "NonPipeTouchingInsulationDimension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueNonPipeTouchingInsulationDimension.Name = "m_lueNonPipeTouchingInsulationDimension";
            this.m_lueNonPipeTouchingInsulationDimension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Buttons"))))});
            this.m_lueNonPipeTouchingInsulationDimension.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueNonPipeTouchingInsulationDimension.Properties.Columns"), resources.GetString("m_lueNonPipeTouchingInsulationDimension.Properties.Columns1"), ((int)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns3"))), resources.GetString("m_lueNonPipeTouchingInsulationDimension.Properties.Columns4"), ((bool)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueNonPipeTouchingInsulationDimension.Properties.Columns8"))))});
            this.m_lueNonPipeTouchingInsulationDimension.Properties.DataSource = this.m_bindNonPipeTouchingInsulationDimension;
            this.m_lueNonPipeTouchingInsulationDimension.Properties.DisplayMember = "Thickness";
            this.m_lueNonPipeTouchingInsulationDimension.Properties.NullText = resources.GetString("m_lueNonPipeTouchingInsulationDimension.Properties.NullText");
            this.m_lueNonPipeTouchingInsulationDimension.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindNonPipeTouchingInsulationDimension
            // 
            this.m_bindNonPipeTouchingInsulationDimension.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationDimension);
            // 
            // m_lueNonPipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_lueNonPipeTouchingInsulationType, "m_lueNonPipeTouchingInsulationType");
            this.m_lueNonPipeTouchingInsulationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "NonPipeTouchingInsulationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueNonPipeTouchingInsulationType.Name = "m_lueNonPipeTouchingInsulationType";
            this.m_lueNonPipeTouchingInsulationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Buttons"))))});
            this.m_lueNonPipeTouchingInsulationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueNonPipeTouchingInsulationType.Properties.Columns"), resources.GetString("m_lueNonPipeTouchingInsulationType.Properties.Columns1"), ((int)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns3"))), resources.GetString("m_lueNonPipeTouchingInsulationType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueNonPipeTouchingInsulationType.Properties.Columns8"))))});
            this.m_lueNonPipeTouchingInsulationType.Properties.DataSource = this.m_bindInsulationType;
            this.m_lueNonPipeTouchingInsulationType.Properties.DisplayMember = "InsulationTypeName";
            this.m_lueNonPipeTouchingInsulationType.Properties.NullText = resources.GetString("m_lueNonPipeTouchingInsulationType.Properties.NullText");
            this.m_lueNonPipeTouchingInsulationType.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindInsulationType
            // 
            this.m_bindInsulationType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationType);
            // 
            // m_lblDoubleInsulationThicknessUnitLabel
            // 
            resources.ApplyResources(this.m_lblDoubleInsulationThicknessUnitLabel, "m_lblDoubleInsulationThicknessUnitLabel");
            this.m_lblDoubleInsulationThicknessUnitLabel.Name = "m_lblDoubleInsulationThicknessUnitLabel";
            this.m_lblDoubleInsulationThicknessUnitLabel.StyleController = this.m_lcSegmentInputData;
            // 
            // m_luePipeTouchingInsulationDimension
            // 
            resources.ApplyResources(this.m_luePipeTouchingInsulationDimension, "m_luePipeTouchingInsulationDimension");
            this.m_luePipeTouchingInsulationDimension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "PipeTouchingInsulationDimension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_luePipeTouchingInsulationDimension.Name = "m_luePipeTouchingInsulationDimension";
            this.m_luePipeTouchingInsulationDimension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Buttons"))))});
            this.m_luePipeTouchingInsulationDimension.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_luePipeTouchingInsulationDimension.Properties.Columns"), resources.GetString("m_luePipeTouchingInsulationDimension.Properties.Columns1"), ((int)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns3"))), resources.GetString("m_luePipeTouchingInsulationDimension.Properties.Columns4"), ((bool)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_luePipeTouchingInsulationDimension.Properties.Columns8"))))});
            this.m_luePipeTouchingInsulationDimension.Properties.DataSource = this.m_bindPipeTouchingInsulationDimension;
            this.m_luePipeTouchingInsulationDimension.Properties.DisplayMember = "Thickness";
            this.m_luePipeTouchingInsulationDimension.Properties.KeyMember = "Thickness";
            this.m_luePipeTouchingInsulationDimension.Properties.NullText = resources.GetString("m_luePipeTouchingInsulationDimension.Properties.NullText");
            this.m_luePipeTouchingInsulationDimension.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindPipeTouchingInsulationDimension
            // 
            this.m_bindPipeTouchingInsulationDimension.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationDimension);
            // 
            // m_luePipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_luePipeTouchingInsulationType, "m_luePipeTouchingInsulationType");
            this.m_luePipeTouchingInsulationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "PipeTouchingInsulationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_luePipeTouchingInsulationType.Name = "m_luePipeTouchingInsulationType";
            this.m_luePipeTouchingInsulationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Buttons"))))});
            this.m_luePipeTouchingInsulationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_luePipeTouchingInsulationType.Properties.Columns"), resources.GetString("m_luePipeTouchingInsulationType.Properties.Columns1"), ((int)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns3"))), resources.GetString("m_luePipeTouchingInsulationType.Properties.Columns4"), ((bool)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_luePipeTouchingInsulationType.Properties.Columns8"))))});
            this.m_luePipeTouchingInsulationType.Properties.DataSource = this.m_bindInsulationType;
            this.m_luePipeTouchingInsulationType.Properties.DisplayMember = "InsulationTypeName";
            this.m_luePipeTouchingInsulationType.Properties.NullText = resources.GetString("m_luePipeTouchingInsulationType.Properties.NullText");
            this.m_luePipeTouchingInsulationType.StyleController = this.m_lcSegmentInputData;
            this.m_luePipeTouchingInsulationType.Leave += new System.EventHandler(this.m_luePipeTouchingInsulationType_Leave);
            // 
            // m_rgTwoLayerInsulation
            // 
            resources.ApplyResources(this.m_rgTwoLayerInsulation, "m_rgTwoLayerInsulation");
            this.m_rgTwoLayerInsulation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "NumberOfInsulationLayers", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_rgTwoLayerInsulation.Name = "m_rgTwoLayerInsulation";
            this.m_rgTwoLayerInsulation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgTwoLayerInsulation.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgTwoLayerInsulation.Properties.Columns = 2;
            this.m_rgTwoLayerInsulation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgTwoLayerInsulation.Properties.Items"), resources.GetString("m_rgTwoLayerInsulation.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgTwoLayerInsulation.Properties.Items2"), resources.GetString("m_rgTwoLayerInsulation.Properties.Items3"))});
            this.m_rgTwoLayerInsulation.StyleController = this.m_lcSegmentInputData;
            // 
            // m_utecSafetyFactor
            // 
            resources.ApplyResources(this.m_utecSafetyFactor, "m_utecSafetyFactor");
            this.m_utecSafetyFactor.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecSafetyFactor.Editor.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("resource.AllowHtmlTextInToolTip")));
            this.m_utecSafetyFactor.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecSafetyFactor.Editor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage")));
            this.m_utecSafetyFactor.Editor.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("resource.BackgroundImageLayout")));
            this.m_utecSafetyFactor.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "SafetyFactor", true));
            this.m_utecSafetyFactor.Editor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resource.Dock")));
            this.m_utecSafetyFactor.Editor.EditValue = resources.GetObject("resource.EditValue");
            this.m_utecSafetyFactor.Editor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode")));
            this.m_utecSafetyFactor.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.m_utecSafetyFactor.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.m_utecSafetyFactor.Editor.MaximumSize = ((System.Drawing.Size)(resources.GetObject("resource.MaximumSize")));
            this.m_utecSafetyFactor.Editor.Name = "m_Editor";
            this.m_utecSafetyFactor.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecSafetyFactor.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecSafetyFactor.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecSafetyFactor.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSafetyFactor.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecSafetyFactor.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSafetyFactor.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
            this.m_utecSafetyFactor.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
            this.m_utecSafetyFactor.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecSafetyFactor.Editor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resource.RightToLeft")));
            this.m_utecSafetyFactor.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
            this.m_utecSafetyFactor.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.m_utecSafetyFactor.Editor.ToolTip = resources.GetString("resource.ToolTip");
            this.m_utecSafetyFactor.Editor.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("resource.ToolTipIconType")));
            this.m_utecSafetyFactor.Editor.ToolTipTitle = resources.GetString("resource.ToolTipTitle");
            this.m_utecSafetyFactor.Name = "m_utecSafetyFactor";
            this.m_utecSafetyFactor.OverrideUnitSpecification = false;
            this.m_utecSafetyFactor.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecSafetyFactor.ReadOnly = false;
            this.m_utecSafetyFactor.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecSafetyFactor.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecSafetyFactor.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecSafetyFactor.UnitSystemBinding = this.m_bindUnit;
            this.m_utecSafetyFactor.UnitType = Galvinia.Common.Base.Units.UnitType.Percentage;
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_utecConstructionAllowance
            // 
            resources.ApplyResources(this.m_utecConstructionAllowance, "m_utecConstructionAllowance");
            this.m_utecConstructionAllowance.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecConstructionAllowance.Editor.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("resource.AllowHtmlTextInToolTip1")));
            this.m_utecConstructionAllowance.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecConstructionAllowance.Editor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage1")));
            this.m_utecConstructionAllowance.Editor.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("resource.BackgroundImageLayout1")));
            this.m_utecConstructionAllowance.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "ConstructionAllowance", true));
            this.m_utecConstructionAllowance.Editor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resource.Dock1")));
            this.m_utecConstructionAllowance.Editor.EditValue = resources.GetObject("resource.EditValue1");
            this.m_utecConstructionAllowance.Editor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode1")));
            this.m_utecConstructionAllowance.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecConstructionAllowance.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecConstructionAllowance.Editor.MaximumSize = ((System.Drawing.Size)(resources.GetObject("resource.MaximumSize1")));
            this.m_utecConstructionAllowance.Editor.Name = "m_Editor";
            this.m_utecConstructionAllowance.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecConstructionAllowance.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecConstructionAllowance.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecConstructionAllowance.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecConstructionAllowance.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecConstructionAllowance.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecConstructionAllowance.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecConstructionAllowance.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecConstructionAllowance.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecConstructionAllowance.Editor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resource.RightToLeft1")));
            this.m_utecConstructionAllowance.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
            this.m_utecConstructionAllowance.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecConstructionAllowance.Editor.ToolTip = resources.GetString("resource.ToolTip1");
            this.m_utecConstructionAllowance.Editor.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("resource.ToolTipIconType1")));
            this.m_utecConstructionAllowance.Editor.ToolTipTitle = resources.GetString("resource.ToolTipTitle1");
            this.m_utecConstructionAllowance.Name = "m_utecConstructionAllowance";
            this.m_utecConstructionAllowance.OverrideUnitSpecification = false;
            this.m_utecConstructionAllowance.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecConstructionAllowance.ReadOnly = false;
            this.m_utecConstructionAllowance.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_utecConstructionAllowance.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecConstructionAllowance.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecConstructionAllowance.UnitSystemBinding = this.m_bindUnit;
            this.m_utecConstructionAllowance.UnitType = Galvinia.Common.Base.Units.UnitType.Percentage;
            // 
            // m_utecPipeLength
            // 
            resources.ApplyResources(this.m_utecPipeLength, "m_utecPipeLength");
            this.m_utecPipeLength.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecPipeLength.Editor.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("resource.AllowHtmlTextInToolTip2")));
            this.m_utecPipeLength.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecPipeLength.Editor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resource.BackgroundImage2")));
            this.m_utecPipeLength.Editor.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("resource.BackgroundImageLayout2")));
            this.m_utecPipeLength.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "PipeLength", true));
            this.m_utecPipeLength.Editor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resource.Dock2")));
            this.m_utecPipeLength.Editor.EditValue = resources.GetObject("resource.EditValue2");
            this.m_utecPipeLength.Editor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resource.ImeMode2")));
            this.m_utecPipeLength.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecPipeLength.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecPipeLength.Editor.MaximumSize = ((System.Drawing.Size)(resources.GetObject("resource.MaximumSize2")));
            this.m_utecPipeLength.Editor.Name = "m_Editor";
            this.m_utecPipeLength.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecPipeLength.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecPipeLength.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecPipeLength.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPipeLength.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecPipeLength.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecPipeLength.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecPipeLength.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecPipeLength.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecPipeLength.Editor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resource.RightToLeft2")));
            this.m_utecPipeLength.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
            this.m_utecPipeLength.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.m_utecPipeLength.Editor.ToolTip = resources.GetString("resource.ToolTip2");
            this.m_utecPipeLength.Editor.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("resource.ToolTipIconType2")));
            this.m_utecPipeLength.Editor.ToolTipTitle = resources.GetString("resource.ToolTipTitle2");
            this.m_utecPipeLength.Name = "m_utecPipeLength";
            this.m_utecPipeLength.OverrideUnitSpecification = false;
            this.m_utecPipeLength.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecPipeLength.ReadOnly = false;
            this.m_utecPipeLength.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecPipeLength.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecPipeLength.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecPipeLength.UnitSystemBinding = this.m_bindUnit;
            this.m_utecPipeLength.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
            // 
            // m_luePipeSize
            // 
            resources.ApplyResources(this.m_luePipeSize, "m_luePipeSize");
            this.m_luePipeSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "PipeSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_luePipeSize.Name = "m_luePipeSize";
            this.m_luePipeSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_luePipeSize.Properties.Buttons"))))});
            this.m_luePipeSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_luePipeSize.Properties.Columns"), resources.GetString("m_luePipeSize.Properties.Columns1"), ((int)(resources.GetObject("m_luePipeSize.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_luePipeSize.Properties.Columns3"))), resources.GetString("m_luePipeSize.Properties.Columns4"), ((bool)(resources.GetObject("m_luePipeSize.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_luePipeSize.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_luePipeSize.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_luePipeSize.Properties.Columns8"))))});
            this.m_luePipeSize.Properties.DataSource = this.m_bindPipeSize;
            this.m_luePipeSize.Properties.DisplayMember = "NominalDiameter";
            this.m_luePipeSize.Properties.NullText = resources.GetString("m_luePipeSize.Properties.NullText");
            this.m_luePipeSize.StyleController = this.m_lcSegmentInputData;
            // 
            // m_bindPipeSize
            // 
            this.m_bindPipeSize.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.PipeSize);
            // 
            // m_lcgSegmentInputData
            // 
            resources.ApplyResources(this.m_lcgSegmentInputData, "m_lcgSegmentInputData");
            this.m_lcgSegmentInputData.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgSegmentInputData.GroupBordersVisible = false;
            this.m_lcgSegmentInputData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgPipeData,
            this.m_lcgInsulation,
            this.m_lcgInformation,
            this.m_lcgEnvironmental,
            this.m_lcgHeater});
            this.m_lcgSegmentInputData.Name = "Root";
            this.m_lcgSegmentInputData.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgSegmentInputData.Size = new System.Drawing.Size(850, 536);
            this.m_lcgSegmentInputData.TextVisible = false;
            // 
            // m_lcgPipeData
            // 
            resources.ApplyResources(this.m_lcgPipeData, "m_lcgPipeData");
            this.m_lcgPipeData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciPipeSize,
            this.m_lciPipeLength,
            this.layoutControlItem1,
            this.m_lciPipeType,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.m_lcgPipeData.Location = new System.Drawing.Point(0, 0);
            this.m_lcgPipeData.Name = "m_lcgPipeData";
            this.m_lcgPipeData.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgPipeData.Size = new System.Drawing.Size(573, 141);
            // 
            // m_lciPipeSize
            // 
            resources.ApplyResources(this.m_lciPipeSize, "m_lciPipeSize");
            this.m_lciPipeSize.Control = this.m_luePipeSize;
            this.m_lciPipeSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciPipeSize.FillControlToClientArea = false;
            this.m_lciPipeSize.Location = new System.Drawing.Point(0, 32);
            this.m_lciPipeSize.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciPipeSize.MinSize = new System.Drawing.Size(223, 30);
            this.m_lciPipeSize.Name = "m_lciPipeSize";
            this.m_lciPipeSize.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeSize.Size = new System.Drawing.Size(516, 30);
            this.m_lciPipeSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeSize.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciPipeLength
            // 
            resources.ApplyResources(this.m_lciPipeLength, "m_lciPipeLength");
            this.m_lciPipeLength.Control = this.m_utecPipeLength;
            this.m_lciPipeLength.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciPipeLength.FillControlToClientArea = false;
            this.m_lciPipeLength.Location = new System.Drawing.Point(0, 62);
            this.m_lciPipeLength.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciPipeLength.MinSize = new System.Drawing.Size(166, 32);
            this.m_lciPipeLength.Name = "m_lciPipeLength";
            this.m_lciPipeLength.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeLength.Size = new System.Drawing.Size(533, 32);
            this.m_lciPipeLength.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeLength.TextSize = new System.Drawing.Size(119, 16);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.m_lblPipeSizeUnitLabel;
            this.layoutControlItem1.Location = new System.Drawing.Point(516, 32);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(33, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(33, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(33, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_lciPipeType
            // 
            resources.ApplyResources(this.m_lciPipeType, "m_lciPipeType");
            this.m_lciPipeType.Control = this.m_luePipeType;
            this.m_lciPipeType.Location = new System.Drawing.Point(0, 0);
            this.m_lciPipeType.MaxSize = new System.Drawing.Size(0, 32);
            this.m_lciPipeType.MinSize = new System.Drawing.Size(223, 30);
            this.m_lciPipeType.Name = "m_lciPipeType";
            this.m_lciPipeType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeType.Size = new System.Drawing.Size(516, 32);
            this.m_lciPipeType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeType.TextSize = new System.Drawing.Size(119, 16);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.m_btnEditPipeTypes;
            this.layoutControlItem3.Location = new System.Drawing.Point(516, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(33, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(33, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(33, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(533, 62);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(16, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(16, 12);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(16, 32);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgInsulation
            // 
            resources.ApplyResources(this.m_lcgInsulation, "m_lcgInsulation");
            this.m_lcgInsulation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTwoLayerInsulation,
            this.m_lciPipeTouchingInsulationType,
            this.m_lciPipeTouchingInsulationDimension,
            this.m_lciNonPipeTouchingInsulationType,
            this.m_lciInsulationSize,
            this.m_lciWeatherBarrier,
            this.m_lciEmissivity,
            this.m_lciPipeTouchingInsulationTypeButton,
            this.m_lciNonPipeTouchingInsulationTypeButton,
            this.m_lciNonPipeTouchingInsulationDimension,
            this.m_lciDoubleInsulationThickness,
            this.m_lciSingleInsulationThickness,
            this.emptySpaceItem4,
            this.emptySpaceItem3});
            this.m_lcgInsulation.Location = new System.Drawing.Point(0, 225);
            this.m_lcgInsulation.Name = "m_lcgInsulation";
            this.m_lcgInsulation.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgInsulation.Size = new System.Drawing.Size(573, 291);
            // 
            // m_lciTwoLayerInsulation
            // 
            resources.ApplyResources(this.m_lciTwoLayerInsulation, "m_lciTwoLayerInsulation");
            this.m_lciTwoLayerInsulation.Control = this.m_rgTwoLayerInsulation;
            this.m_lciTwoLayerInsulation.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTwoLayerInsulation.FillControlToClientArea = false;
            this.m_lciTwoLayerInsulation.Location = new System.Drawing.Point(0, 0);
            this.m_lciTwoLayerInsulation.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciTwoLayerInsulation.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciTwoLayerInsulation.Name = "m_lciTwoLayerInsulation";
            this.m_lciTwoLayerInsulation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTwoLayerInsulation.Size = new System.Drawing.Size(549, 30);
            this.m_lciTwoLayerInsulation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTwoLayerInsulation.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciTwoLayerInsulation.TextVisible = false;
            // 
            // m_lciPipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_lciPipeTouchingInsulationType, "m_lciPipeTouchingInsulationType");
            this.m_lciPipeTouchingInsulationType.Control = this.m_luePipeTouchingInsulationType;
            this.m_lciPipeTouchingInsulationType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciPipeTouchingInsulationType.FillControlToClientArea = false;
            this.m_lciPipeTouchingInsulationType.Location = new System.Drawing.Point(0, 30);
            this.m_lciPipeTouchingInsulationType.MinSize = new System.Drawing.Size(1, 1);
            this.m_lciPipeTouchingInsulationType.Name = "m_lciPipeTouchingInsulationType";
            this.m_lciPipeTouchingInsulationType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeTouchingInsulationType.Size = new System.Drawing.Size(516, 32);
            this.m_lciPipeTouchingInsulationType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeTouchingInsulationType.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciPipeTouchingInsulationDimension
            // 
            resources.ApplyResources(this.m_lciPipeTouchingInsulationDimension, "m_lciPipeTouchingInsulationDimension");
            this.m_lciPipeTouchingInsulationDimension.Control = this.m_luePipeTouchingInsulationDimension;
            this.m_lciPipeTouchingInsulationDimension.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciPipeTouchingInsulationDimension.FillControlToClientArea = false;
            this.m_lciPipeTouchingInsulationDimension.Location = new System.Drawing.Point(0, 62);
            this.m_lciPipeTouchingInsulationDimension.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciPipeTouchingInsulationDimension.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciPipeTouchingInsulationDimension.Name = "m_lciPipeTouchingInsulationDimension";
            this.m_lciPipeTouchingInsulationDimension.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeTouchingInsulationDimension.Size = new System.Drawing.Size(516, 30);
            this.m_lciPipeTouchingInsulationDimension.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeTouchingInsulationDimension.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciNonPipeTouchingInsulationType
            // 
            resources.ApplyResources(this.m_lciNonPipeTouchingInsulationType, "m_lciNonPipeTouchingInsulationType");
            this.m_lciNonPipeTouchingInsulationType.Control = this.m_lueNonPipeTouchingInsulationType;
            this.m_lciNonPipeTouchingInsulationType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciNonPipeTouchingInsulationType.FillControlToClientArea = false;
            this.m_lciNonPipeTouchingInsulationType.Location = new System.Drawing.Point(0, 92);
            this.m_lciNonPipeTouchingInsulationType.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciNonPipeTouchingInsulationType.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciNonPipeTouchingInsulationType.Name = "m_lciNonPipeTouchingInsulationType";
            this.m_lciNonPipeTouchingInsulationType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciNonPipeTouchingInsulationType.Size = new System.Drawing.Size(516, 32);
            this.m_lciNonPipeTouchingInsulationType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNonPipeTouchingInsulationType.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciInsulationSize
            // 
            resources.ApplyResources(this.m_lciInsulationSize, "m_lciInsulationSize");
            this.m_lciInsulationSize.Control = this.m_lueInsulationSize;
            this.m_lciInsulationSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciInsulationSize.FillControlToClientArea = false;
            this.m_lciInsulationSize.Location = new System.Drawing.Point(0, 154);
            this.m_lciInsulationSize.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciInsulationSize.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciInsulationSize.Name = "m_lciInsulationSize";
            this.m_lciInsulationSize.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciInsulationSize.Size = new System.Drawing.Size(516, 30);
            this.m_lciInsulationSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciInsulationSize.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciWeatherBarrier
            // 
            resources.ApplyResources(this.m_lciWeatherBarrier, "m_lciWeatherBarrier");
            this.m_lciWeatherBarrier.Control = this.m_lueWeatherBarrier;
            this.m_lciWeatherBarrier.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciWeatherBarrier.FillControlToClientArea = false;
            this.m_lciWeatherBarrier.Location = new System.Drawing.Point(0, 184);
            this.m_lciWeatherBarrier.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciWeatherBarrier.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciWeatherBarrier.Name = "m_lciWeatherBarrier";
            this.m_lciWeatherBarrier.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciWeatherBarrier.Size = new System.Drawing.Size(516, 30);
            this.m_lciWeatherBarrier.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciWeatherBarrier.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciEmissivity
            // 
            resources.ApplyResources(this.m_lciEmissivity, "m_lciEmissivity");
            this.m_lciEmissivity.Control = this.m_nteEmissivity;
            this.m_lciEmissivity.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciEmissivity.FillControlToClientArea = false;
            this.m_lciEmissivity.Location = new System.Drawing.Point(0, 214);
            this.m_lciEmissivity.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciEmissivity.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciEmissivity.Name = "m_lciEmissivity";
            this.m_lciEmissivity.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciEmissivity.Size = new System.Drawing.Size(516, 30);
            this.m_lciEmissivity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciEmissivity.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciPipeTouchingInsulationTypeButton
            // 
            resources.ApplyResources(this.m_lciPipeTouchingInsulationTypeButton, "m_lciPipeTouchingInsulationTypeButton");
            this.m_lciPipeTouchingInsulationTypeButton.Control = this.m_btnPipeTouchingInsulationType;
            this.m_lciPipeTouchingInsulationTypeButton.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciPipeTouchingInsulationTypeButton.FillControlToClientArea = false;
            this.m_lciPipeTouchingInsulationTypeButton.Location = new System.Drawing.Point(516, 30);
            this.m_lciPipeTouchingInsulationTypeButton.MaxSize = new System.Drawing.Size(33, 32);
            this.m_lciPipeTouchingInsulationTypeButton.MinSize = new System.Drawing.Size(33, 32);
            this.m_lciPipeTouchingInsulationTypeButton.Name = "m_lciPipeTouchingInsulationTypeButton";
            this.m_lciPipeTouchingInsulationTypeButton.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciPipeTouchingInsulationTypeButton.Size = new System.Drawing.Size(33, 32);
            this.m_lciPipeTouchingInsulationTypeButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipeTouchingInsulationTypeButton.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciPipeTouchingInsulationTypeButton.TextVisible = false;
            // 
            // m_lciNonPipeTouchingInsulationTypeButton
            // 
            this.m_lciNonPipeTouchingInsulationTypeButton.AllowHide = false;
            resources.ApplyResources(this.m_lciNonPipeTouchingInsulationTypeButton, "m_lciNonPipeTouchingInsulationTypeButton");
            this.m_lciNonPipeTouchingInsulationTypeButton.Control = this.m_btnNonPipeTouchingInsulationType;
            this.m_lciNonPipeTouchingInsulationTypeButton.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciNonPipeTouchingInsulationTypeButton.FillControlToClientArea = false;
            this.m_lciNonPipeTouchingInsulationTypeButton.Location = new System.Drawing.Point(516, 92);
            this.m_lciNonPipeTouchingInsulationTypeButton.MaxSize = new System.Drawing.Size(33, 32);
            this.m_lciNonPipeTouchingInsulationTypeButton.MinSize = new System.Drawing.Size(33, 32);
            this.m_lciNonPipeTouchingInsulationTypeButton.Name = "m_lciNonPipeTouchingInsulationTypeButton";
            this.m_lciNonPipeTouchingInsulationTypeButton.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciNonPipeTouchingInsulationTypeButton.Size = new System.Drawing.Size(33, 32);
            this.m_lciNonPipeTouchingInsulationTypeButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNonPipeTouchingInsulationTypeButton.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciNonPipeTouchingInsulationTypeButton.TextVisible = false;
            // 
            // m_lciNonPipeTouchingInsulationDimension
            // 
            resources.ApplyResources(this.m_lciNonPipeTouchingInsulationDimension, "m_lciNonPipeTouchingInsulationDimension");
            this.m_lciNonPipeTouchingInsulationDimension.Control = this.m_lueNonPipeTouchingInsulationDimension;
            this.m_lciNonPipeTouchingInsulationDimension.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciNonPipeTouchingInsulationDimension.FillControlToClientArea = false;
            this.m_lciNonPipeTouchingInsulationDimension.Location = new System.Drawing.Point(0, 124);
            this.m_lciNonPipeTouchingInsulationDimension.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciNonPipeTouchingInsulationDimension.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciNonPipeTouchingInsulationDimension.Name = "m_lciNonPipeTouchingInsulationDimension";
            this.m_lciNonPipeTouchingInsulationDimension.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciNonPipeTouchingInsulationDimension.Size = new System.Drawing.Size(516, 30);
            this.m_lciNonPipeTouchingInsulationDimension.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNonPipeTouchingInsulationDimension.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciDoubleInsulationThickness
            // 
            resources.ApplyResources(this.m_lciDoubleInsulationThickness, "m_lciDoubleInsulationThickness");
            this.m_lciDoubleInsulationThickness.Control = this.m_lblDoubleInsulationThicknessUnitLabel;
            this.m_lciDoubleInsulationThickness.Location = new System.Drawing.Point(516, 124);
            this.m_lciDoubleInsulationThickness.MaxSize = new System.Drawing.Size(33, 30);
            this.m_lciDoubleInsulationThickness.MinSize = new System.Drawing.Size(33, 30);
            this.m_lciDoubleInsulationThickness.Name = "m_lciDoubleInsulationThickness";
            this.m_lciDoubleInsulationThickness.Size = new System.Drawing.Size(33, 30);
            this.m_lciDoubleInsulationThickness.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciDoubleInsulationThickness.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciDoubleInsulationThickness.TextVisible = false;
            // 
            // m_lciSingleInsulationThickness
            // 
            resources.ApplyResources(this.m_lciSingleInsulationThickness, "m_lciSingleInsulationThickness");
            this.m_lciSingleInsulationThickness.Control = this.m_lblSingleInsulationThicknessUnitLabel;
            this.m_lciSingleInsulationThickness.Location = new System.Drawing.Point(516, 62);
            this.m_lciSingleInsulationThickness.MaxSize = new System.Drawing.Size(33, 30);
            this.m_lciSingleInsulationThickness.MinSize = new System.Drawing.Size(33, 30);
            this.m_lciSingleInsulationThickness.Name = "m_lciSingleInsulationThickness";
            this.m_lciSingleInsulationThickness.Size = new System.Drawing.Size(33, 30);
            this.m_lciSingleInsulationThickness.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSingleInsulationThickness.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciSingleInsulationThickness.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(516, 184);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(33, 12);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(33, 60);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(516, 154);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(33, 12);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(33, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgInformation
            // 
            this.m_lcgInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciSegmentName,
            this.m_lciModule,
            this.m_lciWorkPackage,
            this.m_lciArea,
            this.m_lciCustomerLineNumber,
            this.m_lciExternalReferenceNumber,
            this.m_lciMIQTagNumber,
            this.m_lciCustomerDrawingNumber});
            this.m_lcgInformation.Location = new System.Drawing.Point(573, 0);
            this.m_lcgInformation.Name = "m_lcgInformation";
            this.m_lcgInformation.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgInformation.Size = new System.Drawing.Size(257, 287);
            resources.ApplyResources(this.m_lcgInformation, "m_lcgInformation");
            // 
            // m_lciSegmentName
            // 
            resources.ApplyResources(this.m_lciSegmentName, "m_lciSegmentName");
            this.m_lciSegmentName.Control = this.m_txtSegmentName;
            this.m_lciSegmentName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciSegmentName.FillControlToClientArea = false;
            this.m_lciSegmentName.Location = new System.Drawing.Point(0, 0);
            this.m_lciSegmentName.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciSegmentName.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciSegmentName.Name = "m_lciSegmentName";
            this.m_lciSegmentName.Size = new System.Drawing.Size(233, 30);
            this.m_lciSegmentName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSegmentName.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciModule
            // 
            resources.ApplyResources(this.m_lciModule, "m_lciModule");
            this.m_lciModule.Control = this.m_txtModule;
            this.m_lciModule.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciModule.FillControlToClientArea = false;
            this.m_lciModule.Location = new System.Drawing.Point(0, 30);
            this.m_lciModule.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciModule.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciModule.Name = "m_lciModule";
            this.m_lciModule.Size = new System.Drawing.Size(233, 30);
            this.m_lciModule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciModule.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciWorkPackage
            // 
            resources.ApplyResources(this.m_lciWorkPackage, "m_lciWorkPackage");
            this.m_lciWorkPackage.Control = this.m_txtWorkPackage;
            this.m_lciWorkPackage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciWorkPackage.FillControlToClientArea = false;
            this.m_lciWorkPackage.Location = new System.Drawing.Point(0, 60);
            this.m_lciWorkPackage.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciWorkPackage.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciWorkPackage.Name = "m_lciWorkPackage";
            this.m_lciWorkPackage.Size = new System.Drawing.Size(233, 30);
            this.m_lciWorkPackage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciWorkPackage.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciArea
            // 
            resources.ApplyResources(this.m_lciArea, "m_lciArea");
            this.m_lciArea.Control = this.m_txtArea;
            this.m_lciArea.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciArea.FillControlToClientArea = false;
            this.m_lciArea.Location = new System.Drawing.Point(0, 90);
            this.m_lciArea.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciArea.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciArea.Name = "m_lciArea";
            this.m_lciArea.Size = new System.Drawing.Size(233, 30);
            this.m_lciArea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciArea.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciCustomerLineNumber
            // 
            resources.ApplyResources(this.m_lciCustomerLineNumber, "m_lciCustomerLineNumber");
            this.m_lciCustomerLineNumber.Control = this.m_txtCustomerLineNumber;
            this.m_lciCustomerLineNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciCustomerLineNumber.FillControlToClientArea = false;
            this.m_lciCustomerLineNumber.Location = new System.Drawing.Point(0, 120);
            this.m_lciCustomerLineNumber.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciCustomerLineNumber.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciCustomerLineNumber.Name = "m_lciCustomerLineNumber";
            this.m_lciCustomerLineNumber.Size = new System.Drawing.Size(233, 30);
            this.m_lciCustomerLineNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCustomerLineNumber.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciExternalReferenceNumber
            // 
            resources.ApplyResources(this.m_lciExternalReferenceNumber, "m_lciExternalReferenceNumber");
            this.m_lciExternalReferenceNumber.Control = this.m_txtSegmentExternalReferenceNumber;
            this.m_lciExternalReferenceNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciExternalReferenceNumber.FillControlToClientArea = false;
            this.m_lciExternalReferenceNumber.Location = new System.Drawing.Point(0, 150);
            this.m_lciExternalReferenceNumber.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciExternalReferenceNumber.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciExternalReferenceNumber.Name = "m_lciExternalReferenceNumber";
            this.m_lciExternalReferenceNumber.Size = new System.Drawing.Size(233, 30);
            this.m_lciExternalReferenceNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciExternalReferenceNumber.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciMIQTagNumber
            // 
            resources.ApplyResources(this.m_lciMIQTagNumber, "m_lciMIQTagNumber");
            this.m_lciMIQTagNumber.Control = this.m_txtMIQTagNumber;
            this.m_lciMIQTagNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciMIQTagNumber.FillControlToClientArea = false;
            this.m_lciMIQTagNumber.Location = new System.Drawing.Point(0, 210);
            this.m_lciMIQTagNumber.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciMIQTagNumber.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciMIQTagNumber.Name = "m_lciMIQTagNumber";
            this.m_lciMIQTagNumber.Size = new System.Drawing.Size(233, 30);
            this.m_lciMIQTagNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciMIQTagNumber.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciCustomerDrawingNumber
            // 
            resources.ApplyResources(this.m_lciCustomerDrawingNumber, "m_lciCustomerDrawingNumber");
            this.m_lciCustomerDrawingNumber.Control = this.m_txtCustomerDrawingNumber;
            this.m_lciCustomerDrawingNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciCustomerDrawingNumber.FillControlToClientArea = false;
            this.m_lciCustomerDrawingNumber.Location = new System.Drawing.Point(0, 180);
            this.m_lciCustomerDrawingNumber.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciCustomerDrawingNumber.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciCustomerDrawingNumber.Name = "m_lciCustomerDrawingNumber";
            this.m_lciCustomerDrawingNumber.Size = new System.Drawing.Size(233, 30);
            this.m_lciCustomerDrawingNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCustomerDrawingNumber.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lcgEnvironmental
            // 
            resources.ApplyResources(this.m_lcgEnvironmental, "m_lcgEnvironmental");
            this.m_lcgEnvironmental.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciSafetyFactor,
            this.m_lciConstructionAllowance,
            this.emptySpaceItem2});
            this.m_lcgEnvironmental.Location = new System.Drawing.Point(0, 141);
            this.m_lcgEnvironmental.Name = "m_lcgEnvironmental";
            this.m_lcgEnvironmental.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgEnvironmental.Size = new System.Drawing.Size(573, 84);
            this.m_lcgEnvironmental.TextVisible = false;
            // 
            // m_lciSafetyFactor
            // 
            resources.ApplyResources(this.m_lciSafetyFactor, "m_lciSafetyFactor");
            this.m_lciSafetyFactor.Control = this.m_utecSafetyFactor;
            this.m_lciSafetyFactor.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciSafetyFactor.FillControlToClientArea = false;
            this.m_lciSafetyFactor.Location = new System.Drawing.Point(0, 0);
            this.m_lciSafetyFactor.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciSafetyFactor.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciSafetyFactor.Name = "m_lciSafetyFactor";
            this.m_lciSafetyFactor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciSafetyFactor.Size = new System.Drawing.Size(536, 30);
            this.m_lciSafetyFactor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciSafetyFactor.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciConstructionAllowance
            // 
            resources.ApplyResources(this.m_lciConstructionAllowance, "m_lciConstructionAllowance");
            this.m_lciConstructionAllowance.Control = this.m_utecConstructionAllowance;
            this.m_lciConstructionAllowance.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciConstructionAllowance.FillControlToClientArea = false;
            this.m_lciConstructionAllowance.Location = new System.Drawing.Point(0, 30);
            this.m_lciConstructionAllowance.MaxSize = new System.Drawing.Size(0, 30);
            this.m_lciConstructionAllowance.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciConstructionAllowance.Name = "m_lciConstructionAllowance";
            this.m_lciConstructionAllowance.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciConstructionAllowance.Size = new System.Drawing.Size(549, 30);
            this.m_lciConstructionAllowance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciConstructionAllowance.TextSize = new System.Drawing.Size(119, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(536, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(13, 12);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgHeater
            // 
            resources.ApplyResources(this.m_lcgHeater, "m_lcgHeater");
            this.m_lcgHeater.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeater,
            this.m_lciHeaterSelection,
            this.m_lblCableSelectionDisabledMessage});
            this.m_lcgHeater.Location = new System.Drawing.Point(573, 287);
            this.m_lcgHeater.Name = "m_lcgHeater";
            this.m_lcgHeater.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgHeater.Size = new System.Drawing.Size(257, 229);
            // 
            // m_lciHeater
            // 
            resources.ApplyResources(this.m_lciHeater, "m_lciHeater");
            this.m_lciHeater.Control = this.m_lueHeater;
            this.m_lciHeater.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciHeater.Location = new System.Drawing.Point(0, 92);
            this.m_lciHeater.MaxSize = new System.Drawing.Size(233, 30);
            this.m_lciHeater.MinSize = new System.Drawing.Size(1, 30);
            this.m_lciHeater.Name = "m_lciHeater";
            this.m_lciHeater.Size = new System.Drawing.Size(233, 30);
            this.m_lciHeater.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeater.TextSize = new System.Drawing.Size(119, 16);
            // 
            // m_lciHeaterSelection
            // 
            resources.ApplyResources(this.m_lciHeaterSelection, "m_lciHeaterSelection");
            this.m_lciHeaterSelection.Control = this.m_rgHeaterUserSelected;
            this.m_lciHeaterSelection.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciHeaterSelection.FillControlToClientArea = false;
            this.m_lciHeaterSelection.Location = new System.Drawing.Point(0, 0);
            this.m_lciHeaterSelection.MaxSize = new System.Drawing.Size(238, 92);
            this.m_lciHeaterSelection.MinSize = new System.Drawing.Size(63, 92);
            this.m_lciHeaterSelection.Name = "m_lciHeaterSelection";
            this.m_lciHeaterSelection.Size = new System.Drawing.Size(233, 92);
            this.m_lciHeaterSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterSelection.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterSelection.TextVisible = false;
            // 
            // m_lblCableSelectionDisabledMessage
            // 
            this.m_lblCableSelectionDisabledMessage.AllowHotTrack = false;
            this.m_lblCableSelectionDisabledMessage.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_lblCableSelectionDisabledMessage.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.m_lblCableSelectionDisabledMessage, "m_lblCableSelectionDisabledMessage");
            this.m_lblCableSelectionDisabledMessage.Location = new System.Drawing.Point(0, 122);
            this.m_lblCableSelectionDisabledMessage.MaxSize = new System.Drawing.Size(233, 49);
            this.m_lblCableSelectionDisabledMessage.MinSize = new System.Drawing.Size(233, 49);
            this.m_lblCableSelectionDisabledMessage.Name = "m_lblCableSelectionDisabledMessage";
            this.m_lblCableSelectionDisabledMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 6);
            this.m_lblCableSelectionDisabledMessage.Size = new System.Drawing.Size(233, 60);
            this.m_lblCableSelectionDisabledMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lblCableSelectionDisabledMessage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lblCableSelectionDisabledMessage.TextSize = new System.Drawing.Size(576, 16);
            // 
            // m_bindConnection
            // 
            this.m_bindConnection.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Connection);
            // 
            // m_bindChemicalExposure
            // 
            this.m_bindChemicalExposure.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure);
            // 
            // SegmentInputDataPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcSegmentInputData);
            this.Name = "SegmentInputDataPane";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcSegmentInputData)).EndInit();
            this.m_lcSegmentInputData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterUserSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueHeater.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtMIQTagNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerDrawingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentExternalReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerLineNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteEmissivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueWeatherBarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindWeatherBarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueInsulationSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueNonPipeTouchingInsulationDimension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindNonPipeTouchingInsulationDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueNonPipeTouchingInsulationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindInsulationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeTouchingInsulationDimension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeTouchingInsulationDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeTouchingInsulationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rgTwoLayerInsulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSafetyFactor.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecConstructionAllowance.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecPipeLength.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePipeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgSegmentInputData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgPipeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTwoLayerInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWeatherBarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEmissivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTouchingInsulationTypeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationTypeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNonPipeTouchingInsulationDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDoubleInsulationThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSingleInsulationThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSegmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciWorkPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerLineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciExternalReferenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciMIQTagNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerDrawingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSafetyFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciConstructionAllowance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblCableSelectionDisabledMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindUnit;
        private System.Windows.Forms.BindingSource m_bindSegment;
        private System.Windows.Forms.BindingSource m_bindPipeSize;
        private System.Windows.Forms.BindingSource m_bindInsulationType;
        private System.Windows.Forms.BindingSource m_bindPipeTouchingInsulationDimension;
        private System.Windows.Forms.BindingSource m_bindNonPipeTouchingInsulationDimension;
        private System.Windows.Forms.BindingSource m_bindWeatherBarrier;
        private System.Windows.Forms.BindingSource m_bindInsulationSize;
        private DevExpress.XtraLayout.LayoutControl m_lcSegmentInputData;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecPipeLength;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_luePipeSize;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgSegmentInputData;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgPipeData;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeLength;
        private System.Windows.Forms.BindingSource m_bindChemicalExposure;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgEnvironmental;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecSafetyFactor;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecConstructionAllowance;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSafetyFactor;
        private DevExpress.XtraLayout.LayoutControlItem m_lciConstructionAllowance;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgTwoLayerInsulation;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgInsulation;
        private DevExpress.XtraLayout.LayoutControlItem m_lciTwoLayerInsulation;
        private DevExpress.XtraEditors.SimpleButton m_btnNonPipeTouchingInsulationType;
        private Galvinia.Client.Main.CustomControls.NumericTextEdit m_nteEmissivity;
        private DevExpress.XtraEditors.SimpleButton m_btnPipeTouchingInsulationType;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueWeatherBarrier;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueInsulationSize;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueNonPipeTouchingInsulationDimension;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueNonPipeTouchingInsulationType;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_luePipeTouchingInsulationDimension;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_luePipeTouchingInsulationType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeTouchingInsulationType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeTouchingInsulationDimension;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNonPipeTouchingInsulationType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciInsulationSize;
        private DevExpress.XtraLayout.LayoutControlItem m_lciWeatherBarrier;
        private DevExpress.XtraLayout.LayoutControlItem m_lciEmissivity;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeTouchingInsulationTypeButton;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNonPipeTouchingInsulationTypeButton;
        private DevExpress.XtraEditors.LabelControl m_lblDoubleInsulationThicknessUnitLabel;
        private DevExpress.XtraEditors.LabelControl m_lblPipeSizeUnitLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeSize;
        private DevExpress.XtraLayout.LayoutControlItem m_lciDoubleInsulationThickness;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNonPipeTouchingInsulationDimension;
        private DevExpress.XtraEditors.LabelControl m_lblSingleInsulationThicknessUnitLabel;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSingleInsulationThickness;
        private DevExpress.XtraEditors.LookUpEdit m_luePipeType;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipeType;
        private System.Windows.Forms.BindingSource m_bindPipeType;
        private DevExpress.XtraEditors.SimpleButton m_btnEditPipeTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgInformation;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtSegmentName;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSegmentName;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtMIQTagNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtCustomerDrawingNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtSegmentExternalReferenceNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtCustomerLineNumber;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtArea;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtWorkPackage;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtModule;
        private DevExpress.XtraLayout.LayoutControlItem m_lciModule;
        private DevExpress.XtraLayout.LayoutControlItem m_lciWorkPackage;
        private DevExpress.XtraLayout.LayoutControlItem m_lciArea;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCustomerLineNumber;
        private DevExpress.XtraLayout.LayoutControlItem m_lciExternalReferenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCustomerDrawingNumber;
        private DevExpress.XtraLayout.LayoutControlItem m_lciMIQTagNumber;
        private System.Windows.Forms.BindingSource m_bindConnection;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeater;
        private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueHeater;
        private DevExpress.XtraLayout.LayoutControlItem m_lciHeater;
        private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgHeaterUserSelected;
        private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterSelection;
        private System.Windows.Forms.BindingSource m_bindCable;
        private DevExpress.XtraLayout.SimpleLabelItem m_lblCableSelectionDisabledMessage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
