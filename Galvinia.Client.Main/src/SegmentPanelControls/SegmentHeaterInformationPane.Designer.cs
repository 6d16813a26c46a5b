namespace Galvinia.Client.Main.SegmentPanelControls
{
	partial class SegmentHeaterInformationPane
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentHeaterInformationPane));
			this.m_bindSegment = new System.Windows.Forms.BindingSource(this.components);
			this.m_bindCable = new System.Windows.Forms.BindingSource(this.components);
			this.m_bindCableFamily = new System.Windows.Forms.BindingSource(this.components);
			this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
			this.m_lcSegmentHeaterInformation = new DevExpress.XtraLayout.LayoutControl();
			this.m_txtCustomerDrawingNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtMIQTagNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtSegmentExternalReferenceNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtCustomerLineNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtArea = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtWorkPackage = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtModule = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_txtSegmentName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_lueHeater = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_rgHeaterUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
			this.m_lcgSegmentHeaterInformation = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_esiSegmentHeaterInformation = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_esiHeater = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgHeater = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciHeaterSelection = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciHeater = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lblCableSelectionDisabledMessage = new DevExpress.XtraLayout.SimpleLabelItem();
			this.m_lcgInformation = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciSegmentName = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciModule = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciWorkPackage = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciArea = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCustomerLineNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciExternalReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciMIQTagNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCustomerDrawingNumber = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcSegmentHeaterInformation)).BeginInit();
			this.m_lcSegmentHeaterInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerDrawingNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtMIQTagNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentExternalReferenceNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerLineNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtModule.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueHeater.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterUserSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgSegmentHeaterInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiSegmentHeaterInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiHeater)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeater)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeater)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lblCableSelectionDisabledMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciSegmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciModule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWorkPackage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerLineNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciExternalReferenceNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMIQTagNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerDrawingNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// m_bindSegment
			// 
			this.m_bindSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
			// 
			// m_bindCable
			// 
			this.m_bindCable.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Cable);
			// 
			// m_bindCableFamily
			// 
			this.m_bindCableFamily.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CableFamily);
			// 
			// m_bindUnit
			// 
			this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
			// 
			// m_lcSegmentHeaterInformation
			// 
			this.m_lcSegmentHeaterInformation.AllowCustomization = false;
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtCustomerDrawingNumber);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtMIQTagNumber);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtSegmentExternalReferenceNumber);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtCustomerLineNumber);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtArea);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtWorkPackage);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtModule);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_txtSegmentName);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_lueHeater);
			this.m_lcSegmentHeaterInformation.Controls.Add(this.m_rgHeaterUserSelected);
			resources.ApplyResources(this.m_lcSegmentHeaterInformation, "m_lcSegmentHeaterInformation");
			this.m_lcSegmentHeaterInformation.Name = "m_lcSegmentHeaterInformation";
			this.m_lcSegmentHeaterInformation.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(974, 515, 250, 350);
			this.m_lcSegmentHeaterInformation.Root = this.m_lcgSegmentHeaterInformation;
			// 
			// m_txtCustomerDrawingNumber
			// 
			this.m_txtCustomerDrawingNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "CustomerDrawingNumber", true));
			resources.ApplyResources(this.m_txtCustomerDrawingNumber, "m_txtCustomerDrawingNumber");
			this.m_txtCustomerDrawingNumber.Name = "m_txtCustomerDrawingNumber";
			this.m_txtCustomerDrawingNumber.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtMIQTagNumber
			// 
			this.m_txtMIQTagNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "TagNumber", true));
			resources.ApplyResources(this.m_txtMIQTagNumber, "m_txtMIQTagNumber");
			this.m_txtMIQTagNumber.Name = "m_txtMIQTagNumber";
			this.m_txtMIQTagNumber.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtSegmentExternalReferenceNumber
			// 
			resources.ApplyResources(this.m_txtSegmentExternalReferenceNumber, "m_txtSegmentExternalReferenceNumber");
			this.m_txtSegmentExternalReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "ExternalReferenceNumber", true));
			this.m_txtSegmentExternalReferenceNumber.Name = "m_txtSegmentExternalReferenceNumber";
			this.m_txtSegmentExternalReferenceNumber.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtCustomerLineNumber
			// 
			resources.ApplyResources(this.m_txtCustomerLineNumber, "m_txtCustomerLineNumber");
			this.m_txtCustomerLineNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "CustomerLineNumber", true));
			this.m_txtCustomerLineNumber.Name = "m_txtCustomerLineNumber";
			this.m_txtCustomerLineNumber.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtArea
			// 
			resources.ApplyResources(this.m_txtArea, "m_txtArea");
			this.m_txtArea.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Area", true));
			this.m_txtArea.Name = "m_txtArea";
			this.m_txtArea.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtWorkPackage
			// 
			resources.ApplyResources(this.m_txtWorkPackage, "m_txtWorkPackage");
			this.m_txtWorkPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "WorkPackage", true));
			this.m_txtWorkPackage.Name = "m_txtWorkPackage";
			this.m_txtWorkPackage.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtModule
			// 
			resources.ApplyResources(this.m_txtModule, "m_txtModule");
			this.m_txtModule.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Module", true));
			this.m_txtModule.Name = "m_txtModule";
			this.m_txtModule.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_txtSegmentName
			// 
			resources.ApplyResources(this.m_txtSegmentName, "m_txtSegmentName");
			this.m_txtSegmentName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "SegmentName", true));
			this.m_txtSegmentName.Name = "m_txtSegmentName";
			this.m_txtSegmentName.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_lueHeater
			// 
			this.m_lueHeater.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "Cable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueHeater.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindSegment, "IsCableUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			resources.ApplyResources(this.m_lueHeater, "m_lueHeater");
			this.m_lueHeater.Name = "m_lueHeater";
			this.m_lueHeater.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeater.Properties.Buttons"))))});
			this.m_lueHeater.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeater.Properties.Columns"), resources.GetString("m_lueHeater.Properties.Columns1"), ((int)(resources.GetObject("m_lueHeater.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeater.Properties.Columns3"))), resources.GetString("m_lueHeater.Properties.Columns4"), ((bool)(resources.GetObject("m_lueHeater.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeater.Properties.Columns6"))))});
			this.m_lueHeater.Properties.DataSource = this.m_bindCable;
			this.m_lueHeater.Properties.DisplayMember = "CatalogNumber";
			this.m_lueHeater.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_rgHeaterUserSelected
			// 
			this.m_rgHeaterUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSegment, "IsCableUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_rgHeaterUserSelected, "m_rgHeaterUserSelected");
			this.m_rgHeaterUserSelected.Name = "m_rgHeaterUserSelected";
			this.m_rgHeaterUserSelected.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_rgHeaterUserSelected.Properties.Appearance.BackColor")));
			this.m_rgHeaterUserSelected.Properties.Appearance.Options.UseBackColor = true;
			this.m_rgHeaterUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterUserSelected.Properties.Items"), resources.GetString("m_rgHeaterUserSelected.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterUserSelected.Properties.Items2"), resources.GetString("m_rgHeaterUserSelected.Properties.Items3"))});
			this.m_rgHeaterUserSelected.StyleController = this.m_lcSegmentHeaterInformation;
			// 
			// m_lcgSegmentHeaterInformation
			// 
			resources.ApplyResources(this.m_lcgSegmentHeaterInformation, "m_lcgSegmentHeaterInformation");
			this.m_lcgSegmentHeaterInformation.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_lcgSegmentHeaterInformation.GroupBordersVisible = false;
			this.m_lcgSegmentHeaterInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_esiSegmentHeaterInformation,
			this.m_esiHeater,
			this.m_lcgHeater,
			this.m_lcgInformation});
			this.m_lcgSegmentHeaterInformation.Location = new System.Drawing.Point(0, 0);
			this.m_lcgSegmentHeaterInformation.Name = "m_lcgSegmentHeaterInformation";
			this.m_lcgSegmentHeaterInformation.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgSegmentHeaterInformation.Size = new System.Drawing.Size(573, 411);
			this.m_lcgSegmentHeaterInformation.TextVisible = false;
			// 
			// m_esiSegmentHeaterInformation
			// 
			this.m_esiSegmentHeaterInformation.AllowHotTrack = false;
			resources.ApplyResources(this.m_esiSegmentHeaterInformation, "m_esiSegmentHeaterInformation");
			this.m_esiSegmentHeaterInformation.Location = new System.Drawing.Point(0, 390);
			this.m_esiSegmentHeaterInformation.MinSize = new System.Drawing.Size(110, 1);
			this.m_esiSegmentHeaterInformation.Name = "m_esiSegmentHeaterInformation";
			this.m_esiSegmentHeaterInformation.Size = new System.Drawing.Size(553, 1);
			this.m_esiSegmentHeaterInformation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_esiSegmentHeaterInformation.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_esiHeater
			// 
			this.m_esiHeater.AllowHotTrack = false;
			resources.ApplyResources(this.m_esiHeater, "m_esiHeater");
			this.m_esiHeater.Location = new System.Drawing.Point(312, 0);
			this.m_esiHeater.MinSize = new System.Drawing.Size(110, 30);
			this.m_esiHeater.Name = "m_esiHeater";
			this.m_esiHeater.Size = new System.Drawing.Size(241, 390);
			this.m_esiHeater.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_esiHeater.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_lcgHeater
			// 
			resources.ApplyResources(this.m_lcgHeater, "m_lcgHeater");
			this.m_lcgHeater.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_lciHeaterSelection,
			this.m_lciHeater,
			this.m_lblCableSelectionDisabledMessage});
			this.m_lcgHeater.Location = new System.Drawing.Point(0, 0);
			this.m_lcgHeater.Name = "m_lcgHeater";
			this.m_lcgHeater.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgHeater.Size = new System.Drawing.Size(312, 156);
			// 
			// m_lciHeaterSelection
			// 
			this.m_lciHeaterSelection.Control = this.m_rgHeaterUserSelected;
			this.m_lciHeaterSelection.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciHeaterSelection, "m_lciHeaterSelection");
			this.m_lciHeaterSelection.FillControlToClientArea = false;
			this.m_lciHeaterSelection.Location = new System.Drawing.Point(0, 0);
			this.m_lciHeaterSelection.MaxSize = new System.Drawing.Size(0, 50);
			this.m_lciHeaterSelection.MinSize = new System.Drawing.Size(60, 50);
			this.m_lciHeaterSelection.Name = "m_lciHeaterSelection";
			this.m_lciHeaterSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciHeaterSelection.Size = new System.Drawing.Size(288, 50);
			this.m_lciHeaterSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciHeaterSelection.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciHeaterSelection.TextVisible = false;
			// 
			// m_lciHeater
			// 
			this.m_lciHeater.Control = this.m_lueHeater;
			this.m_lciHeater.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciHeater, "m_lciHeater");
			this.m_lciHeater.FillControlToClientArea = false;
			this.m_lciHeater.Location = new System.Drawing.Point(0, 50);
			this.m_lciHeater.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciHeater.MinSize = new System.Drawing.Size(125, 24);
			this.m_lciHeater.Name = "m_lciHeater";
			this.m_lciHeater.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciHeater.Size = new System.Drawing.Size(288, 24);
			this.m_lciHeater.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciHeater.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lblCableSelectionDisabledMessage
			// 
			this.m_lblCableSelectionDisabledMessage.AllowHotTrack = false;
			this.m_lblCableSelectionDisabledMessage.AppearanceItemCaption.Options.UseTextOptions = true;
			this.m_lblCableSelectionDisabledMessage.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lblCableSelectionDisabledMessage.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_lblCableSelectionDisabledMessage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lblCableSelectionDisabledMessage, "m_lblCableSelectionDisabledMessage");
			this.m_lblCableSelectionDisabledMessage.FillControlToClientArea = false;
			this.m_lblCableSelectionDisabledMessage.Location = new System.Drawing.Point(0, 74);
			this.m_lblCableSelectionDisabledMessage.MaxSize = new System.Drawing.Size(0, 40);
			this.m_lblCableSelectionDisabledMessage.MinSize = new System.Drawing.Size(50, 40);
			this.m_lblCableSelectionDisabledMessage.Name = "m_lblCableSelectionDisabledMessage";
			this.m_lblCableSelectionDisabledMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
			this.m_lblCableSelectionDisabledMessage.Size = new System.Drawing.Size(288, 40);
			this.m_lblCableSelectionDisabledMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lblCableSelectionDisabledMessage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.m_lblCableSelectionDisabledMessage.TextSize = new System.Drawing.Size(494, 13);
			// 
			// m_lcgInformation
			// 
			resources.ApplyResources(this.m_lcgInformation, "m_lcgInformation");
			this.m_lcgInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_lciSegmentName,
			this.m_lciModule,
			this.m_lciWorkPackage,
			this.m_lciArea,
			this.m_lciCustomerLineNumber,
			this.m_lciExternalReferenceNumber,
			this.m_lciMIQTagNumber,
			this.m_lciCustomerDrawingNumber});
			this.m_lcgInformation.Location = new System.Drawing.Point(0, 156);
			this.m_lcgInformation.Name = "m_lcgInformation";
			this.m_lcgInformation.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgInformation.Size = new System.Drawing.Size(312, 234);
			// 
			// m_lciSegmentName
			// 
			this.m_lciSegmentName.Control = this.m_txtSegmentName;
			this.m_lciSegmentName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciSegmentName, "m_lciSegmentName");
			this.m_lciSegmentName.FillControlToClientArea = false;
			this.m_lciSegmentName.Location = new System.Drawing.Point(0, 0);
			this.m_lciSegmentName.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciSegmentName.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciSegmentName.Name = "m_lciSegmentName";
			this.m_lciSegmentName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciSegmentName.Size = new System.Drawing.Size(288, 24);
			this.m_lciSegmentName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciSegmentName.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciModule
			// 
			this.m_lciModule.Control = this.m_txtModule;
			this.m_lciModule.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciModule, "m_lciModule");
			this.m_lciModule.FillControlToClientArea = false;
			this.m_lciModule.Location = new System.Drawing.Point(0, 24);
			this.m_lciModule.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciModule.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciModule.Name = "m_lciModule";
			this.m_lciModule.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciModule.Size = new System.Drawing.Size(288, 24);
			this.m_lciModule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciModule.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciWorkPackage
			// 
			this.m_lciWorkPackage.Control = this.m_txtWorkPackage;
			this.m_lciWorkPackage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciWorkPackage, "m_lciWorkPackage");
			this.m_lciWorkPackage.FillControlToClientArea = false;
			this.m_lciWorkPackage.Location = new System.Drawing.Point(0, 48);
			this.m_lciWorkPackage.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciWorkPackage.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciWorkPackage.Name = "m_lciWorkPackage";
			this.m_lciWorkPackage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciWorkPackage.Size = new System.Drawing.Size(288, 24);
			this.m_lciWorkPackage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciWorkPackage.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciArea
			// 
			this.m_lciArea.Control = this.m_txtArea;
			this.m_lciArea.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciArea, "m_lciArea");
			this.m_lciArea.FillControlToClientArea = false;
			this.m_lciArea.Location = new System.Drawing.Point(0, 72);
			this.m_lciArea.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciArea.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciArea.Name = "m_lciArea";
			this.m_lciArea.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciArea.Size = new System.Drawing.Size(288, 24);
			this.m_lciArea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciArea.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciCustomerLineNumber
			// 
			this.m_lciCustomerLineNumber.Control = this.m_txtCustomerLineNumber;
			this.m_lciCustomerLineNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciCustomerLineNumber, "m_lciCustomerLineNumber");
			this.m_lciCustomerLineNumber.FillControlToClientArea = false;
			this.m_lciCustomerLineNumber.Location = new System.Drawing.Point(0, 96);
			this.m_lciCustomerLineNumber.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciCustomerLineNumber.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciCustomerLineNumber.Name = "m_lciCustomerLineNumber";
			this.m_lciCustomerLineNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciCustomerLineNumber.Size = new System.Drawing.Size(288, 24);
			this.m_lciCustomerLineNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciCustomerLineNumber.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciExternalReferenceNumber
			// 
			this.m_lciExternalReferenceNumber.Control = this.m_txtSegmentExternalReferenceNumber;
			this.m_lciExternalReferenceNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciExternalReferenceNumber, "m_lciExternalReferenceNumber");
			this.m_lciExternalReferenceNumber.FillControlToClientArea = false;
			this.m_lciExternalReferenceNumber.Location = new System.Drawing.Point(0, 120);
			this.m_lciExternalReferenceNumber.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciExternalReferenceNumber.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciExternalReferenceNumber.Name = "m_lciExternalReferenceNumber";
			this.m_lciExternalReferenceNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciExternalReferenceNumber.Size = new System.Drawing.Size(288, 24);
			this.m_lciExternalReferenceNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciExternalReferenceNumber.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciMIQTagNumber
			// 
			this.m_lciMIQTagNumber.Control = this.m_txtMIQTagNumber;
			this.m_lciMIQTagNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciMIQTagNumber, "m_lciMIQTagNumber");
			this.m_lciMIQTagNumber.FillControlToClientArea = false;
			this.m_lciMIQTagNumber.Location = new System.Drawing.Point(0, 168);
			this.m_lciMIQTagNumber.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciMIQTagNumber.MinSize = new System.Drawing.Size(250, 24);
			this.m_lciMIQTagNumber.Name = "m_lciMIQTagNumber";
			this.m_lciMIQTagNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciMIQTagNumber.Size = new System.Drawing.Size(288, 24);
			this.m_lciMIQTagNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciMIQTagNumber.TextSize = new System.Drawing.Size(132, 13);
			// 
			// m_lciCustomerDrawingNumber
			// 
			this.m_lciCustomerDrawingNumber.Control = this.m_txtCustomerDrawingNumber;
			this.m_lciCustomerDrawingNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciCustomerDrawingNumber, "m_lciCustomerDrawingNumber");
			this.m_lciCustomerDrawingNumber.FillControlToClientArea = false;
			this.m_lciCustomerDrawingNumber.Location = new System.Drawing.Point(0, 144);
			this.m_lciCustomerDrawingNumber.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciCustomerDrawingNumber.MinSize = new System.Drawing.Size(215, 24);
			this.m_lciCustomerDrawingNumber.Name = "m_lciCustomerDrawingNumber";
			this.m_lciCustomerDrawingNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciCustomerDrawingNumber.Size = new System.Drawing.Size(288, 24);
			this.m_lciCustomerDrawingNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciCustomerDrawingNumber.TextSize = new System.Drawing.Size(132, 13);
			// 
			// SegmentHeaterInformationPane
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_lcSegmentHeaterInformation);
			this.Name = "SegmentHeaterInformationPane";
			((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcSegmentHeaterInformation)).EndInit();
			this.m_lcSegmentHeaterInformation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerDrawingNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtMIQTagNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentExternalReferenceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerLineNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtWorkPackage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtModule.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtSegmentName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueHeater.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterUserSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgSegmentHeaterInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiSegmentHeaterInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiHeater)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeater)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeater)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lblCableSelectionDisabledMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciSegmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciModule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWorkPackage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerLineNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciExternalReferenceNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMIQTagNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerDrawingNumber)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit m_lueHeater;
		private Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup m_rgHeaterUserSelected;
		private System.Windows.Forms.BindingSource m_bindUnit;
		private System.Windows.Forms.BindingSource m_bindSegment;
		private System.Windows.Forms.BindingSource m_bindCable;
		private System.Windows.Forms.BindingSource m_bindCableFamily;
		private DevExpress.XtraLayout.LayoutControl m_lcSegmentHeaterInformation;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgSegmentHeaterInformation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeaterSelection;
		private DevExpress.XtraLayout.SimpleLabelItem m_lblCableSelectionDisabledMessage;
		private DevExpress.XtraLayout.LayoutControlItem m_lciHeater;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeater;
		private DevExpress.XtraLayout.EmptySpaceItem m_esiSegmentHeaterInformation;
		private DevExpress.XtraLayout.EmptySpaceItem m_esiHeater;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtSegmentName;
		private DevExpress.XtraLayout.LayoutControlGroup m_lcgInformation;
		private DevExpress.XtraLayout.LayoutControlItem m_lciSegmentName;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtModule;
		private DevExpress.XtraLayout.LayoutControlItem m_lciModule;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtWorkPackage;
		private DevExpress.XtraLayout.LayoutControlItem m_lciWorkPackage;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtArea;
		private DevExpress.XtraLayout.LayoutControlItem m_lciArea;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtCustomerLineNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCustomerLineNumber;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtSegmentExternalReferenceNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciExternalReferenceNumber;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtMIQTagNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciMIQTagNumber;
		private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtCustomerDrawingNumber;
		private DevExpress.XtraLayout.LayoutControlItem m_lciCustomerDrawingNumber;
	}
}
