using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Galvinia.Client.Main.CustomControls;
namespace Galvinia.Client.Main.Dialogs
{
    partial class RemoteServerConnectionForm
    {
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteServerConnectionForm));
            this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_lcConnectionDetails = new DevExpress.XtraLayout.LayoutControl();
            this.m_txtDisplayName = new CompuTraceTextEdit();
            this.m_btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.m_chkCustomDBString = new DevExpress.XtraEditors.CheckEdit();
            this.m_txtDBConnection = new DevExpress.XtraEditors.TextEdit();
            this.m_lcgConnectionDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciBtnConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTxtDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_txtDBConnectionString = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionDetails)).BeginInit();
            this.m_lcConnectionDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkCustomDBString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDBConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDBConnectionString)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnCancel 
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.StyleController = this.m_lcConnectionDetails;
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_lcConnectionDetails
            // 
            this.m_lcConnectionDetails.Controls.Add(this.m_txtDisplayName);
            this.m_lcConnectionDetails.Controls.Add(this.m_btnConnect);
            this.m_lcConnectionDetails.Controls.Add(this.m_btnCancel);
            this.m_lcConnectionDetails.Controls.Add(this.m_chkCustomDBString);
            this.m_lcConnectionDetails.Controls.Add(this.m_txtDBConnection);
            resources.ApplyResources(this.m_lcConnectionDetails, "m_lcConnectionDetails");
            this.m_lcConnectionDetails.Name = "m_lcConnectionDetails";
            this.m_lcConnectionDetails.Root = this.m_lcgConnectionDetails;
            // 
            // m_txtDisplayName
            // 
            resources.ApplyResources(this.m_txtDisplayName, "m_txtDisplayName");
            this.m_txtDisplayName.Name = "m_txtDisplayName";
            this.m_txtDisplayName.Properties.MaxLength = 50;
            this.m_txtDisplayName.StyleController = this.m_lcConnectionDetails;
            this.m_txtDisplayName.Validating += new System.ComponentModel.CancelEventHandler(this.m_txtDisplayName_Validating);
            // 
            // m_btnConnect
            // 
            resources.ApplyResources(this.m_btnConnect, "m_btnConnect");
            this.m_btnConnect.Name = "m_btnConnect";
            this.m_btnConnect.StyleController = this.m_lcConnectionDetails;
            this.m_btnConnect.Click += new System.EventHandler(this.m_btnConnect_Click);
            // 
            // m_chkCustomDBString
            // 
            resources.ApplyResources(this.m_chkCustomDBString, "m_chkCustomDBString");
            this.m_chkCustomDBString.Name = "m_chkCustomDBString";
            this.m_chkCustomDBString.Properties.Caption = resources.GetString("m_chkCustomDBString.Properties.Caption");
            this.m_chkCustomDBString.StyleController = this.m_lcConnectionDetails;
            this.m_chkCustomDBString.CheckedChanged += new System.EventHandler(this.M_chkCustomDBString_CheckedChanged);
            // 
            // m_txtDBConnection
            // 
            resources.ApplyResources(this.m_txtDBConnection, "m_txtDBConnection");
            this.m_txtDBConnection.Name = "m_txtDBConnection";
            this.m_txtDBConnection.StyleController = this.m_lcConnectionDetails;
            // 
            // m_lcgConnectionDetails
            // 
            resources.ApplyResources(this.m_lcgConnectionDetails, "m_lcgConnectionDetails");
            this.m_lcgConnectionDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.m_lcgConnectionDetails.GroupBordersVisible = false;
            this.m_lcgConnectionDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciBtnCancel,
            this.m_lciBtnConnect,
            this.m_lciTxtDisplayName,
            this.layoutControlItem1,
            this.m_txtDBConnectionString});
            this.m_lcgConnectionDetails.Name = "m_lcgConnectionDetails";
            this.m_lcgConnectionDetails.Size = new System.Drawing.Size(513, 129);
            this.m_lcgConnectionDetails.TextVisible = false;
            // 
            // m_lciBtnCancel
            // 
            this.m_lciBtnCancel.Control = this.m_btnCancel;
            this.m_lciBtnCancel.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            resources.ApplyResources(this.m_lciBtnCancel, "m_lciBtnCancel");
            this.m_lciBtnCancel.Location = new System.Drawing.Point(130, 87);
            this.m_lciBtnCancel.Name = "m_lciBtnCancel";
            this.m_lciBtnCancel.ShowInCustomizationForm = false;
            this.m_lciBtnCancel.Size = new System.Drawing.Size(383, 42);
            this.m_lciBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnCancel.TextVisible = false;
            // 
            // m_lciBtnConnect
            // 
            this.m_lciBtnConnect.Control = this.m_btnConnect;
            this.m_lciBtnConnect.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            resources.ApplyResources(this.m_lciBtnConnect, "m_lciBtnConnect");
            this.m_lciBtnConnect.Location = new System.Drawing.Point(0, 87);
            this.m_lciBtnConnect.Name = "m_lciBtnConnect";
            this.m_lciBtnConnect.Size = new System.Drawing.Size(130, 42);
            this.m_lciBtnConnect.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnConnect.TextVisible = false;
            // 
            // m_lciTxtDisplayName
            // 
            this.m_lciTxtDisplayName.Control = this.m_txtDisplayName;
            resources.ApplyResources(this.m_lciTxtDisplayName, "m_lciTxtDisplayName");
            this.m_lciTxtDisplayName.Location = new System.Drawing.Point(0, 57);
            this.m_lciTxtDisplayName.Name = "m_lciTxtDisplayName";
            this.m_lciTxtDisplayName.Size = new System.Drawing.Size(513, 30);
            this.m_lciTxtDisplayName.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_chkCustomDBString;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(513, 27);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_txtDBConnectionString
            // 
            this.m_txtDBConnectionString.Control = this.m_txtDBConnection;
            resources.ApplyResources(this.m_txtDBConnectionString, "m_txtDBConnectionString");
            this.m_txtDBConnectionString.Enabled = false;
            this.m_txtDBConnectionString.Location = new System.Drawing.Point(0, 27);
            this.m_txtDBConnectionString.Name = "m_txtDBConnectionString";
            this.m_txtDBConnectionString.Size = new System.Drawing.Size(513, 30);
            this.m_txtDBConnectionString.TextSize = new System.Drawing.Size(167, 13);
            // 
            // RemoteServerConnectionForm
            // 
            this.AcceptButton = this.m_btnConnect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_lcConnectionDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoteServerConnectionForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionDetails)).EndInit();
            this.m_lcConnectionDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkCustomDBString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDBConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDBConnectionString)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #region Fields

        private System.ComponentModel.IContainer components;
        private SimpleButton m_btnCancel;
        private SimpleButton m_btnConnect;
        private LayoutControl m_lcConnectionDetails;
        private LayoutControlGroup m_lcgConnectionDetails;
        private LayoutControlItem m_lciBtnConnect;
        private CompuTraceTextEdit m_txtDisplayName;
        private LayoutControlItem m_lciTxtDisplayName;
        private LayoutControlItem m_lciBtnCancel;
        private CheckEdit m_chkCustomDBString;
        private LayoutControlItem layoutControlItem1;
        private TextEdit m_txtDBConnection;
        private LayoutControlItem m_txtDBConnectionString;

        #endregion Fields
    }
}
