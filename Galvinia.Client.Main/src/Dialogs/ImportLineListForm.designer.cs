namespace Galvinia.Client.Main.Dialogs
{
    partial class ImportLineListForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl m_lcImportLineList;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgImportLineList;
        private DevExpress.XtraEditors.ButtonEdit m_filepickerLineList;
        private DevExpress.XtraLayout.LayoutControlItem m_lciFilePickerLineList;
        private System.Windows.Forms.OpenFileDialog m_filedialogLineList;
        private DevExpress.XtraEditors.SimpleButton m_btnImportLineList;
        private DevExpress.XtraLayout.LayoutControlItem m_lciBtnImportLineList;
        private DevExpress.XtraEditors.LabelControl m_lblImportStatus;
        private DevExpress.XtraLayout.LayoutControlItem m_lciImportStatus;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxErrorProvider;
        private DevExpress.XtraEditors.ListBoxControl m_lbxImportErrors;
        private DevExpress.XtraLayout.LayoutControlItem m_lciImportErrors;
        private DevExpress.XtraEditors.SimpleButton m_btnSaveTemplateLineList;
        private DevExpress.XtraLayout.LayoutControlItem m_lciBtnSaveTemplateLineList;
        private System.Windows.Forms.ProgressBar m_pbLoading;
        private DevExpress.XtraLayout.LayoutControlItem m_lciLoading;
        private System.ComponentModel.BackgroundWorker m_bwLoadingProcess;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /* Note: Do not change this code as it is managed by the Form Designer. */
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportLineListForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.m_lcImportLineList = new DevExpress.XtraLayout.LayoutControl();
            this.m_pbLoading = new System.Windows.Forms.ProgressBar();
            this.m_btnSaveTemplateLineList = new DevExpress.XtraEditors.SimpleButton();
            this.m_lbxImportErrors = new DevExpress.XtraEditors.ListBoxControl();
            this.m_lblImportStatus = new DevExpress.XtraEditors.LabelControl();
            this.m_btnImportLineList = new DevExpress.XtraEditors.SimpleButton();
            this.m_filepickerLineList = new DevExpress.XtraEditors.ButtonEdit();
            this.m_lcgImportLineList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciFilePickerLineList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciBtnImportLineList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciImportErrors = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciImportStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciBtnSaveTemplateLineList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciLoading = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_filedialogLineList = new System.Windows.Forms.OpenFileDialog();
            this.m_dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bwLoadingProcess = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcImportLineList)).BeginInit();
            this.m_lcImportLineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lbxImportErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_filepickerLineList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgImportLineList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciFilePickerLineList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnImportLineList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciImportErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciImportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnSaveTemplateLineList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcImportLineList
            // 
            this.m_lcImportLineList.AllowCustomization = false;
            this.m_lcImportLineList.Controls.Add(this.m_pbLoading);
            this.m_lcImportLineList.Controls.Add(this.m_btnSaveTemplateLineList);
            this.m_lcImportLineList.Controls.Add(this.m_lbxImportErrors);
            this.m_lcImportLineList.Controls.Add(this.m_lblImportStatus);
            this.m_lcImportLineList.Controls.Add(this.m_btnImportLineList);
            this.m_lcImportLineList.Controls.Add(this.m_filepickerLineList);
            resources.ApplyResources(this.m_lcImportLineList, "m_lcImportLineList");
            this.m_lcImportLineList.Name = "m_lcImportLineList";
            this.m_lcImportLineList.Root = this.m_lcgImportLineList;
            // 
            // m_pbLoading
            // 
            resources.ApplyResources(this.m_pbLoading, "m_pbLoading");
            this.m_pbLoading.Name = "m_pbLoading";
            // 
            // m_btnSaveTemplateLineList
            // 
            this.m_btnSaveTemplateLineList.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.m_btnSaveTemplateLineList, "m_btnSaveTemplateLineList");
            this.m_btnSaveTemplateLineList.Name = "m_btnSaveTemplateLineList";
            this.m_btnSaveTemplateLineList.StyleController = this.m_lcImportLineList;
            this.m_btnSaveTemplateLineList.Click += new System.EventHandler(this.m_btnSaveTemplateLineList_Click);
            // 
            // m_lbxImportErrors
            // 
            this.m_lbxImportErrors.Appearance.BackColor = System.Drawing.Color.White;
            this.m_lbxImportErrors.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.m_lbxImportErrors, "m_lbxImportErrors");
            this.m_lbxImportErrors.Name = "m_lbxImportErrors";
            this.m_lbxImportErrors.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.m_lbxImportErrors.StyleController = this.m_lcImportLineList;
            // 
            // m_lblImportStatus
            // 
            resources.ApplyResources(this.m_lblImportStatus, "m_lblImportStatus");
            this.m_lblImportStatus.Name = "m_lblImportStatus";
            this.m_lblImportStatus.StyleController = this.m_lcImportLineList;
            // 
            // m_btnImportLineList
            // 
            this.m_btnImportLineList.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.m_btnImportLineList, "m_btnImportLineList");
            this.m_btnImportLineList.Name = "m_btnImportLineList";
            this.m_btnImportLineList.StyleController = this.m_lcImportLineList;
            this.m_btnImportLineList.Click += new System.EventHandler(this.m_btnImportLineList_Click);
            // 
            // m_filepickerLineList
            // 
            resources.ApplyResources(this.m_filepickerLineList, "m_filepickerLineList");
            this.m_filepickerLineList.Name = "m_filepickerLineList";
            this.m_filepickerLineList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_filepickerLineList.Properties.Buttons"))), resources.GetString("m_filepickerLineList.Properties.Buttons1"), ((int)(resources.GetObject("m_filepickerLineList.Properties.Buttons2"))), ((bool)(resources.GetObject("m_filepickerLineList.Properties.Buttons3"))), ((bool)(resources.GetObject("m_filepickerLineList.Properties.Buttons4"))), ((bool)(resources.GetObject("m_filepickerLineList.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("m_filepickerLineList.Properties.Buttons6"), resources.GetObject("m_filepickerLineList.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_filepickerLineList.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("m_filepickerLineList.Properties.Buttons9"))))});
            this.m_filepickerLineList.Properties.NullValuePrompt = resources.GetString("m_filepickerLineList.Properties.NullValuePrompt");
            this.m_filepickerLineList.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("m_filepickerLineList.Properties.NullValuePromptShowForEmptyValue")));
            this.m_filepickerLineList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_filepickerLineList.StyleController = this.m_lcImportLineList;
            this.m_filepickerLineList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_filepickerLineList_ButtonClick);
            // 
            // m_lcgImportLineList
            // 
            resources.ApplyResources(this.m_lcgImportLineList, "m_lcgImportLineList");
            this.m_lcgImportLineList.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgImportLineList.GroupBordersVisible = false;
            this.m_lcgImportLineList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciFilePickerLineList,
            this.m_lciBtnImportLineList,
            this.m_lciImportErrors,
            this.m_lciImportStatus,
            this.m_lciBtnSaveTemplateLineList,
            this.m_lciLoading});
            this.m_lcgImportLineList.Name = "m_lcgImportLineList";
            this.m_lcgImportLineList.Size = new System.Drawing.Size(618, 220);
            this.m_lcgImportLineList.TextVisible = false;
            // 
            // m_lciFilePickerLineList
            // 
            this.m_lciFilePickerLineList.Control = this.m_filepickerLineList;
            resources.ApplyResources(this.m_lciFilePickerLineList, "m_lciFilePickerLineList");
            this.m_lciFilePickerLineList.Location = new System.Drawing.Point(0, 0);
            this.m_lciFilePickerLineList.Name = "m_lciFilePickerLineList";
            this.m_lciFilePickerLineList.Size = new System.Drawing.Size(598, 40);
            this.m_lciFilePickerLineList.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_lciFilePickerLineList.TextSize = new System.Drawing.Size(157, 13);
            // 
            // m_lciBtnImportLineList
            // 
            this.m_lciBtnImportLineList.Control = this.m_btnImportLineList;
            resources.ApplyResources(this.m_lciBtnImportLineList, "m_lciBtnImportLineList");
            this.m_lciBtnImportLineList.FillControlToClientArea = false;
            this.m_lciBtnImportLineList.Location = new System.Drawing.Point(0, 40);
            this.m_lciBtnImportLineList.Name = "m_lciBtnImportLineList";
            this.m_lciBtnImportLineList.Size = new System.Drawing.Size(139, 46);
            this.m_lciBtnImportLineList.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.m_lciBtnImportLineList.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnImportLineList.TextVisible = false;
            // 
            // m_lciImportErrors
            // 
            this.m_lciImportErrors.Control = this.m_lbxImportErrors;
            resources.ApplyResources(this.m_lciImportErrors, "m_lciImportErrors");
            this.m_lciImportErrors.Location = new System.Drawing.Point(0, 86);
            this.m_lciImportErrors.Name = "m_lciImportErrors";
            this.m_lciImportErrors.Size = new System.Drawing.Size(598, 90);
            this.m_lciImportErrors.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciImportErrors.TextVisible = false;
            // 
            // m_lciImportStatus
            // 
            this.m_lciImportStatus.Control = this.m_lblImportStatus;
            resources.ApplyResources(this.m_lciImportStatus, "m_lciImportStatus");
            this.m_lciImportStatus.FillControlToClientArea = false;
            this.m_lciImportStatus.Location = new System.Drawing.Point(139, 40);
            this.m_lciImportStatus.Name = "m_lciImportStatus";
            this.m_lciImportStatus.Size = new System.Drawing.Size(349, 46);
            this.m_lciImportStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciImportStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.m_lciImportStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.m_lciImportStatus.TextSize = new System.Drawing.Size(103, 13);
            this.m_lciImportStatus.TextToControlDistance = 7;
            // 
            // m_lciBtnSaveTemplateLineList
            // 
            this.m_lciBtnSaveTemplateLineList.Control = this.m_btnSaveTemplateLineList;
            resources.ApplyResources(this.m_lciBtnSaveTemplateLineList, "m_lciBtnSaveTemplateLineList");
            this.m_lciBtnSaveTemplateLineList.FillControlToClientArea = false;
            this.m_lciBtnSaveTemplateLineList.Location = new System.Drawing.Point(488, 40);
            this.m_lciBtnSaveTemplateLineList.Name = "m_lciBtnSaveTemplateLineList";
            this.m_lciBtnSaveTemplateLineList.Size = new System.Drawing.Size(110, 46);
            this.m_lciBtnSaveTemplateLineList.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnSaveTemplateLineList.TextVisible = false;
            // 
            // m_lciLoading
            // 
            this.m_lciLoading.Control = this.m_pbLoading;
            this.m_lciLoading.Location = new System.Drawing.Point(0, 176);
            this.m_lciLoading.Name = "m_lciLoading";
            this.m_lciLoading.Size = new System.Drawing.Size(598, 24);
            this.m_lciLoading.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciLoading.TextVisible = false;
            // 
            // m_filedialogLineList
            // 
            this.m_filedialogLineList.FileName = "LineList";
            resources.ApplyResources(this.m_filedialogLineList, "m_filedialogLineList");
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            // 
            // m_bwLoadingProcess
            // 
            this.m_bwLoadingProcess.WorkerReportsProgress = true;
            this.m_bwLoadingProcess.WorkerSupportsCancellation = true;
            this.m_bwLoadingProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_bwLoadingProcess_DoWork);
            this.m_bwLoadingProcess.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_bwLoadingProcess_ProgressChanged);
            this.m_bwLoadingProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_bwLoadingProcess_RunWorkerCompleted);
            // 
            // ImportLineListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcImportLineList);
            this.Name = "ImportLineListForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportLineListForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcImportLineList)).EndInit();
            this.m_lcImportLineList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lbxImportErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_filepickerLineList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgImportLineList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciFilePickerLineList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnImportLineList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciImportErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciImportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnSaveTemplateLineList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
