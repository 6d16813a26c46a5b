namespace Galvinia.Client.Main.Dialogs
{
    partial class UserDetailForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDetailForm));
            this.btn_Close = new System.Windows.Forms.Button();
            this.tb_DefaultReportSaveDirectory = new System.Windows.Forms.TextBox();
            this.btn_PickLocation = new System.Windows.Forms.Button();
            this.m_luePaperSize = new DevExpress.XtraEditors.LookUpEdit();
            this.m_bsUserSettings = new System.Windows.Forms.BindingSource(this.components);
            this.m_bsPaperSizes = new System.Windows.Forms.BindingSource(this.components);
            this.tb_VisiTraceFileLocation = new DevExpress.XtraEditors.TextEdit();
            this.btn_UpdateVisiTrace = new System.Windows.Forms.Button();
            this.l_VisiTraceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_luePaperSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bsUserSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bsPaperSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_VisiTraceFileLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // tb_DefaultReportSaveDirectory
            // 
            resources.ApplyResources(this.tb_DefaultReportSaveDirectory, "tb_DefaultReportSaveDirectory");
            this.tb_DefaultReportSaveDirectory.Name = "tb_DefaultReportSaveDirectory";
            // 
            // btn_PickLocation
            // 
            resources.ApplyResources(this.btn_PickLocation, "btn_PickLocation");
            this.btn_PickLocation.Name = "btn_PickLocation";
            this.btn_PickLocation.UseVisualStyleBackColor = true;
            this.btn_PickLocation.Click += new System.EventHandler(this.btn_PickLocation_Click);
            // 
            // m_luePaperSize
            // 
            this.m_luePaperSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bsUserSettings, "UserSettingDefaultPaperType", true));
            resources.ApplyResources(this.m_luePaperSize, "m_luePaperSize");
            this.m_luePaperSize.Name = "m_luePaperSize";
            this.m_luePaperSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_luePaperSize.Properties.Buttons"))))});
            this.m_luePaperSize.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("m_luePaperSize.Properties.Columns"))), ((string)(resources.GetObject("m_luePaperSize.Properties.Columns1"))), ((int)(resources.GetObject("m_luePaperSize.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_luePaperSize.Properties.Columns3"))), ((string)(resources.GetObject("m_luePaperSize.Properties.Columns4"))), ((bool)(resources.GetObject("m_luePaperSize.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_luePaperSize.Properties.Columns6"))))});
            this.m_luePaperSize.Properties.DataSource = this.m_bsPaperSizes;
            this.m_luePaperSize.Properties.DisplayMember = "UserSettingDefaultPaperTypeName";
            // 
            // m_bsUserSettings
            // 
            this.m_bsUserSettings.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.UserSetting);
            // 
            // m_bsPaperSizes
            // 
            this.m_bsPaperSizes.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType);
            // 
            // tb_VisiTraceFileLocation
            // 
            resources.ApplyResources(this.tb_VisiTraceFileLocation, "tb_VisiTraceFileLocation");
            this.tb_VisiTraceFileLocation.Name = "tb_VisiTraceFileLocation";
            // 
            // btn_UpdateVisiTrace
            // 
            resources.ApplyResources(this.btn_UpdateVisiTrace, "btn_UpdateVisiTrace");
            this.btn_UpdateVisiTrace.Name = "btn_UpdateVisiTrace";
            this.btn_UpdateVisiTrace.UseVisualStyleBackColor = true;
            this.btn_UpdateVisiTrace.Click += new System.EventHandler(this.btn_UpdateVisiTrace_Click);
            // 
            // l_VisiTraceLabel
            // 
            resources.ApplyResources(this.l_VisiTraceLabel, "l_VisiTraceLabel");
            this.l_VisiTraceLabel.Name = "l_VisiTraceLabel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // UserDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.l_VisiTraceLabel);
            this.Controls.Add(this.btn_UpdateVisiTrace);
            this.Controls.Add(this.tb_VisiTraceFileLocation);
            this.Controls.Add(this.m_luePaperSize);
            this.Controls.Add(this.btn_PickLocation);
            this.Controls.Add(this.tb_DefaultReportSaveDirectory);
            this.Controls.Add(this.btn_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_luePaperSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bsUserSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bsPaperSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_VisiTraceFileLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.TextBox tb_DefaultReportSaveDirectory;
        private System.Windows.Forms.Button btn_PickLocation;
        private DevExpress.XtraEditors.LookUpEdit m_luePaperSize;
        private System.Windows.Forms.BindingSource m_bsUserSettings;
        private System.Windows.Forms.BindingSource m_bsPaperSizes;
        private DevExpress.XtraEditors.TextEdit tb_VisiTraceFileLocation;
        private System.Windows.Forms.Button btn_UpdateVisiTrace;
        private System.Windows.Forms.Label l_VisiTraceLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
