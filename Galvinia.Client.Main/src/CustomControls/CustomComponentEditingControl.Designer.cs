namespace Galvinia.Client.Main.CustomControls
{
    partial class CustomComponentEditingControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomComponentEditingControl));
            this.m_gbEditControl = new System.Windows.Forms.GroupBox();
            this.m_txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.m_bindSelectedCatalogPart = new System.Windows.Forms.BindingSource();
            this.m_lueComponentType = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bindComponentFieldType = new System.Windows.Forms.BindingSource();
            this.m_lcComponentFieldType = new DevExpress.XtraEditors.LabelControl();
            this.m_lueDuplicatedControl = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bindCatalogParts = new System.Windows.Forms.BindingSource();
            this.m_lcDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_lcCatalogNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_txtCatalogNumber = new CompuTraceTextEdit();
            this.m_lcDuplicatedControl = new DevExpress.XtraEditors.LabelControl();
            this.m_lcPartNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_lcDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtPartNumber = new CompuTraceTextEdit();
            this.m_txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.m_bindSelectedCatalogPartList = new System.Windows.Forms.BindingSource();
            this.m_sbImportControls = new DevExpress.XtraEditors.SimpleButton();
            this.m_sbExportControls = new DevExpress.XtraEditors.SimpleButton();
            this.m_sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.m_sbDelete = new DevExpress.XtraEditors.SimpleButton();
            this.m_lbcCustomComponents = new DevExpress.XtraEditors.ListBoxControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.m_bindHeatSinkAllocationPerPass = new System.Windows.Forms.BindingSource();
            this.m_gbEditControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSelectedCatalogPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueComponentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentFieldType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueDuplicatedControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCatalogNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSelectedCatalogPartList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lbcCustomComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkAllocationPerPass)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gbEditControl
            // 
            this.m_gbEditControl.Controls.Add(this.m_txtDescription);
            this.m_gbEditControl.Controls.Add(this.m_lueComponentType);
            this.m_gbEditControl.Controls.Add(this.m_lcComponentFieldType);
            this.m_gbEditControl.Controls.Add(this.m_lueDuplicatedControl);
            this.m_gbEditControl.Controls.Add(this.m_lcDescription);
            this.m_gbEditControl.Controls.Add(this.m_lcCatalogNumber);
            this.m_gbEditControl.Controls.Add(this.m_txtCatalogNumber);
            this.m_gbEditControl.Controls.Add(this.m_lcDuplicatedControl);
            this.m_gbEditControl.Controls.Add(this.m_lcPartNumber);
            this.m_gbEditControl.Controls.Add(this.m_lcDisplayName);
            this.m_gbEditControl.Controls.Add(this.m_txtPartNumber);
            this.m_gbEditControl.Controls.Add(this.m_txtDisplayName);
            resources.ApplyResources(this.m_gbEditControl, "m_gbEditControl");
            this.m_gbEditControl.Name = "m_gbEditControl";
            this.m_gbEditControl.TabStop = false;
            // 
            // m_txtDescription
            // 
            this.m_txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "Description", true));
            resources.ApplyResources(this.m_txtDescription, "m_txtDescription");
            this.m_txtDescription.Name = "m_txtDescription";
            this.m_txtDescription.Properties.Appearance.Options.UseTextOptions = true;
            this.m_txtDescription.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // 
            // m_bindSelectedCatalogPart
            // 
            this.m_bindSelectedCatalogPart.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_lueComponentType
            // 
            this.m_lueComponentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "ComponentField", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueComponentType, "m_lueComponentType");
            this.m_lueComponentType.Name = "m_lueComponentType";
            this.m_lueComponentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueComponentType.Properties.Buttons"))))});
            this.m_lueComponentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueComponentType.Properties.Columns"), resources.GetString("m_lueComponentType.Properties.Columns1"), ((int)(resources.GetObject("m_lueComponentType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueComponentType.Properties.Columns3"))), resources.GetString("m_lueComponentType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueComponentType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueComponentType.Properties.Columns6"))))});
            this.m_lueComponentType.Properties.DataSource = this.m_bindComponentFieldType;
            this.m_lueComponentType.Properties.DisplayMember = "EnumValue";
            this.m_lueComponentType.Properties.NullText = resources.GetString("m_lueComponentType.Properties.NullText");
            this.m_lueComponentType.Properties.ShowFooter = false;
            this.m_lueComponentType.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // m_bindComponentFieldType
            // 
            this.m_bindComponentFieldType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ComponentField);
            // 
            // m_lcComponentFieldType
            // 
            resources.ApplyResources(this.m_lcComponentFieldType, "m_lcComponentFieldType");
            this.m_lcComponentFieldType.Name = "m_lcComponentFieldType";
            // 
            // m_lueDuplicatedControl
            // 
            this.m_lueDuplicatedControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "CatalogPart", true));
            resources.ApplyResources(this.m_lueDuplicatedControl, "m_lueDuplicatedControl");
            this.m_lueDuplicatedControl.Name = "m_lueDuplicatedControl";
            this.m_lueDuplicatedControl.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_lueDuplicatedControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueDuplicatedControl.Properties.Buttons"))))});
            this.m_lueDuplicatedControl.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueDuplicatedControl.Properties.Columns"), resources.GetString("m_lueDuplicatedControl.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueDuplicatedControl.Properties.Columns2"), ((int)(resources.GetObject("m_lueDuplicatedControl.Properties.Columns3"))), resources.GetString("m_lueDuplicatedControl.Properties.Columns4")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueDuplicatedControl.Properties.Columns5"), resources.GetString("m_lueDuplicatedControl.Properties.Columns6"))});
            this.m_lueDuplicatedControl.Properties.DataSource = this.m_bindCatalogParts;
            this.m_lueDuplicatedControl.Properties.DisplayMember = "CatalogNumber";
            this.m_lueDuplicatedControl.Properties.DropDownRows = 10;
            this.m_lueDuplicatedControl.Properties.NullText = resources.GetString("m_lueDuplicatedControl.Properties.NullText");
            this.m_lueDuplicatedControl.Properties.NullValuePrompt = resources.GetString("m_lueDuplicatedControl.Properties.NullValuePrompt");
            this.m_lueDuplicatedControl.Properties.ShowFooter = false;
            this.m_lueDuplicatedControl.Properties.ShowNullValuePromptWhenFocused = true;
            this.m_lueDuplicatedControl.EditValueChanged += new System.EventHandler(this.m_lueDuplicatedControl_EditValueChanged);
            // 
            // m_bindCatalogParts
            // 
            this.m_bindCatalogParts.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CatalogPart);
            // 
            // m_lcDescription
            // 
            resources.ApplyResources(this.m_lcDescription, "m_lcDescription");
            this.m_lcDescription.Name = "m_lcDescription";
            // 
            // m_lcCatalogNumber
            // 
            resources.ApplyResources(this.m_lcCatalogNumber, "m_lcCatalogNumber");
            this.m_lcCatalogNumber.Name = "m_lcCatalogNumber";
            // 
            // m_txtCatalogNumber
            // 
            this.m_txtCatalogNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "CatalogNumber", true));
            resources.ApplyResources(this.m_txtCatalogNumber, "m_txtCatalogNumber");
            this.m_txtCatalogNumber.Name = "m_txtCatalogNumber";
            // 
            // m_lcDuplicatedControl
            // 
            resources.ApplyResources(this.m_lcDuplicatedControl, "m_lcDuplicatedControl");
            this.m_lcDuplicatedControl.Name = "m_lcDuplicatedControl";
            // 
            // m_lcPartNumber
            // 
            resources.ApplyResources(this.m_lcPartNumber, "m_lcPartNumber");
            this.m_lcPartNumber.Name = "m_lcPartNumber";
            // 
            // m_lcDisplayName
            // 
            resources.ApplyResources(this.m_lcDisplayName, "m_lcDisplayName");
            this.m_lcDisplayName.Name = "m_lcDisplayName";
            // 
            // m_txtPartNumber
            // 
            this.m_txtPartNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "PartNumber", true));
            resources.ApplyResources(this.m_txtPartNumber, "m_txtPartNumber");
            this.m_txtPartNumber.Name = "m_txtPartNumber";
            // 
            // m_txtDisplayName
            // 
            this.m_txtDisplayName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindSelectedCatalogPart, "SelectableCatalogPartDisplayName", true));
            resources.ApplyResources(this.m_txtDisplayName, "m_txtDisplayName");
            this.m_txtDisplayName.Name = "m_txtDisplayName";
            this.m_txtDisplayName.EditValueChanged += new System.EventHandler(this.m_txtDisplayName_EditValueChanged);
            // 
            // m_bindSelectedCatalogPartList
            // 
            this.m_bindSelectedCatalogPartList.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_sbImportControls
            // 
            resources.ApplyResources(this.m_sbImportControls, "m_sbImportControls");
            this.m_sbImportControls.Name = "m_sbImportControls";
            this.m_sbImportControls.Click += new System.EventHandler(this.m_sbImportControls_Click);
            // 
            // m_sbExportControls
            // 
            resources.ApplyResources(this.m_sbExportControls, "m_sbExportControls");
            this.m_sbExportControls.Name = "m_sbExportControls";
            this.m_sbExportControls.Click += new System.EventHandler(this.m_sbExportControls_Click);
            // 
            // m_sbAdd
            // 
            resources.ApplyResources(this.m_sbAdd, "m_sbAdd");
            this.m_sbAdd.Name = "m_sbAdd";
            this.m_sbAdd.Click += new System.EventHandler(this.m_sbAdd_Click);
            // 
            // m_sbDelete
            // 
            resources.ApplyResources(this.m_sbDelete, "m_sbDelete");
            this.m_sbDelete.Name = "m_sbDelete";
            this.m_sbDelete.Click += new System.EventHandler(this.m_sbDelete_Click);
            // 
            // m_lbcCustomComponents
            // 
            this.m_lbcCustomComponents.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_lbcCustomComponents.DataSource = this.m_bindSelectedCatalogPartList;
            this.m_lbcCustomComponents.DisplayMember = "DisplayValue";
            resources.ApplyResources(this.m_lbcCustomComponents, "m_lbcCustomComponents");
            this.m_lbcCustomComponents.Name = "m_lbcCustomComponents";
            this.m_lbcCustomComponents.SelectedIndexChanged += new System.EventHandler(this.m_lbcCustomComponents_SelectedIndexChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // m_bindHeatSinkAllocationPerPass
            // 
            this.m_bindHeatSinkAllocationPerPass.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // CustomComponentEditingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lbcCustomComponents);
            this.Controls.Add(this.m_sbDelete);
            this.Controls.Add(this.m_sbAdd);
            this.Controls.Add(this.m_sbExportControls);
            this.Controls.Add(this.m_sbImportControls);
            this.Controls.Add(this.m_gbEditControl);
            this.ErrorProvider = this.dxErrorProvider1;
            this.Name = "CustomComponentEditingControl";
            this.m_gbEditControl.ResumeLayout(false);
            this.m_gbEditControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSelectedCatalogPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueComponentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentFieldType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lueDuplicatedControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCatalogNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindSelectedCatalogPartList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lbcCustomComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSinkAllocationPerPass)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox m_gbEditControl;
        private DevExpress.XtraEditors.LabelControl m_lcDuplicatedControl;
        private DevExpress.XtraEditors.LabelControl m_lcPartNumber;
        private DevExpress.XtraEditors.LabelControl m_lcDisplayName;
        private CompuTraceTextEdit m_txtPartNumber;
        private DevExpress.XtraEditors.TextEdit m_txtDisplayName;
        private DevExpress.XtraEditors.SimpleButton m_sbImportControls;
        private DevExpress.XtraEditors.SimpleButton m_sbExportControls;
        private DevExpress.XtraEditors.SimpleButton m_sbAdd;
        private DevExpress.XtraEditors.SimpleButton m_sbDelete;
        private DevExpress.XtraEditors.LabelControl m_lcDescription;
        private DevExpress.XtraEditors.LabelControl m_lcCatalogNumber;
        private CompuTraceTextEdit m_txtCatalogNumber;
        private System.Windows.Forms.BindingSource m_bindCatalogParts;
        private DevExpress.XtraEditors.LookUpEdit m_lueDuplicatedControl;
        private DevExpress.XtraEditors.ListBoxControl m_lbcCustomComponents;
        private DevExpress.XtraEditors.LabelControl m_lcComponentFieldType;
        private System.Windows.Forms.BindingSource m_bindComponentFieldType;
        private System.Windows.Forms.BindingSource m_bindSelectedCatalogPartList;
        private DevExpress.XtraEditors.LookUpEdit m_lueComponentType;
        private System.Windows.Forms.BindingSource m_bindSelectedCatalogPart;
        private DevExpress.XtraEditors.TextEdit m_txtDescription;
        private System.Windows.Forms.BindingSource m_bindHeatSinkAllocationPerPass;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
