using DevExpress.XtraEditors;
using Galvinia.Client.Main.CustomControls;

namespace Galvinia.Client.Main.Dialogs
{
    partial class ServerConnectionDetailsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConnectionDetailsForm));
            this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_lcConnectionDetails = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.m_lcgConnectionDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciBtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciBtnConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_chkAllowEditServiceAddress = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_txtServiceAddress = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtDisplayName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtPortNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_txtHostName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lciTxtPortNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTxtDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTxtServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciChkAllowEditServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciTxtHostName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionDetails)).BeginInit();
            this.m_lcConnectionDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAllowEditServiceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtServiceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChkAllowEditServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtHostName)).BeginInit();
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
            this.m_lcConnectionDetails.Controls.Add(this.m_chkAllowEditServiceAddress);
            this.m_lcConnectionDetails.Controls.Add(this.m_txtServiceAddress);
            this.m_lcConnectionDetails.Controls.Add(this.m_txtDisplayName);
            this.m_lcConnectionDetails.Controls.Add(this.m_txtPortNumber);
            this.m_lcConnectionDetails.Controls.Add(this.m_btnConnect);
            this.m_lcConnectionDetails.Controls.Add(this.m_btnCancel);
            this.m_lcConnectionDetails.Controls.Add(this.m_txtHostName);
            resources.ApplyResources(this.m_lcConnectionDetails, "m_lcConnectionDetails");
            this.m_lcConnectionDetails.Name = "m_lcConnectionDetails";
            this.m_lcConnectionDetails.Root = this.m_lcgConnectionDetails;
            // 
            // m_btnConnect
            // 
            resources.ApplyResources(this.m_btnConnect, "m_btnConnect");
            this.m_btnConnect.Name = "m_btnConnect";
            this.m_btnConnect.StyleController = this.m_lcConnectionDetails;
            this.m_btnConnect.Click += new System.EventHandler(this.m_btnConnect_Click);
            // 
            // m_lcgConnectionDetails
            // 
            resources.ApplyResources(this.m_lcgConnectionDetails, "m_lcgConnectionDetails");
            this.m_lcgConnectionDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.m_lcgConnectionDetails.GroupBordersVisible = false;
            this.m_lcgConnectionDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciBtnCancel,
            this.m_lciBtnConnect,
            this.m_lciTxtPortNumber,
            this.m_lciTxtDisplayName,
            this.m_lciTxtServiceAddress,
            this.m_lciChkAllowEditServiceAddress,
            this.m_lciTxtHostName});
            this.m_lcgConnectionDetails.Name = "m_lcgConnectionDetails";
            this.m_lcgConnectionDetails.Size = new System.Drawing.Size(502, 154);
            this.m_lcgConnectionDetails.TextVisible = false;
            // 
            // m_lciBtnCancel
            // 
            this.m_lciBtnCancel.Control = this.m_btnCancel;
            this.m_lciBtnCancel.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            resources.ApplyResources(this.m_lciBtnCancel, "m_lciBtnCancel");
            this.m_lciBtnCancel.Location = new System.Drawing.Point(130, 120);
            this.m_lciBtnCancel.Name = "m_lciBtnCancel";
            this.m_lciBtnCancel.ShowInCustomizationForm = false;
            this.m_lciBtnCancel.Size = new System.Drawing.Size(372, 34);
            this.m_lciBtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnCancel.TextVisible = false;
            // 
            // m_lciBtnConnect
            // 
            this.m_lciBtnConnect.Control = this.m_btnConnect;
            this.m_lciBtnConnect.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            resources.ApplyResources(this.m_lciBtnConnect, "m_lciBtnConnect");
            this.m_lciBtnConnect.Location = new System.Drawing.Point(0, 120);
            this.m_lciBtnConnect.Name = "m_lciBtnConnect";
            this.m_lciBtnConnect.Size = new System.Drawing.Size(130, 34);
            this.m_lciBtnConnect.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBtnConnect.TextVisible = false;
            // 
            // m_chkAllowEditServiceAddress
            // 
            resources.ApplyResources(this.m_chkAllowEditServiceAddress, "m_chkAllowEditServiceAddress");
            this.m_chkAllowEditServiceAddress.Name = "m_chkAllowEditServiceAddress";
            this.m_chkAllowEditServiceAddress.Properties.Caption = resources.GetString("m_chkAllowEditServiceAddress.Properties.Caption");
            this.m_chkAllowEditServiceAddress.StyleController = this.m_lcConnectionDetails;
            this.m_chkAllowEditServiceAddress.CheckedChanged += new System.EventHandler(this.m_chkAllowEditServiceAddress_CheckedChanged);
            // 
            // m_txtServiceAddress
            // 
            resources.ApplyResources(this.m_txtServiceAddress, "m_txtServiceAddress");
            this.m_txtServiceAddress.Name = "m_txtServiceAddress";
            this.m_txtServiceAddress.StyleController = this.m_lcConnectionDetails;
            this.m_txtServiceAddress.Validating += new System.ComponentModel.CancelEventHandler(this.m_txtServiceAddress_Validating);
            // 
            // m_txtDisplayName
            // 
            resources.ApplyResources(this.m_txtDisplayName, "m_txtDisplayName");
            this.m_txtDisplayName.Name = "m_txtDisplayName";
            this.m_txtDisplayName.Properties.MaxLength = 50;
            this.m_txtDisplayName.StyleController = this.m_lcConnectionDetails;
            this.m_txtDisplayName.Validating += new System.ComponentModel.CancelEventHandler(this.m_txtDisplayName_Validating);
            // 
            // m_txtPortNumber
            // 
            resources.ApplyResources(this.m_txtPortNumber, "m_txtPortNumber");
            this.m_txtPortNumber.Name = "m_txtPortNumber";
            this.m_txtPortNumber.StyleController = this.m_lcConnectionDetails;
            this.m_txtPortNumber.EditValueChanged += new System.EventHandler(this.m_txtPortNumber_EditValueChanged);
            // 
            // m_txtHostName
            // 
            resources.ApplyResources(this.m_txtHostName, "m_txtHostName");
            this.m_txtHostName.Name = "m_txtHostName";
            this.m_txtHostName.StyleController = this.m_lcConnectionDetails;
            this.m_txtHostName.EditValueChanged += new System.EventHandler(this.m_txtHostName_EditValueChanged);
            // 
            // m_lciTxtPortNumber
            // 
            this.m_lciTxtPortNumber.Control = this.m_txtPortNumber;
            resources.ApplyResources(this.m_lciTxtPortNumber, "m_lciTxtPortNumber");
            this.m_lciTxtPortNumber.Location = new System.Drawing.Point(0, 30);
            this.m_lciTxtPortNumber.Name = "m_lciTxtPortNumber";
            this.m_lciTxtPortNumber.Size = new System.Drawing.Size(502, 30);
            this.m_lciTxtPortNumber.TextSize = new System.Drawing.Size(135, 13);
            // 
            // m_lciTxtDisplayName
            // 
            this.m_lciTxtDisplayName.Control = this.m_txtDisplayName;
            resources.ApplyResources(this.m_lciTxtDisplayName, "m_lciTxtDisplayName");
            this.m_lciTxtDisplayName.Location = new System.Drawing.Point(0, 90);
            this.m_lciTxtDisplayName.Name = "m_lciTxtDisplayName";
            this.m_lciTxtDisplayName.Size = new System.Drawing.Size(502, 30);
            this.m_lciTxtDisplayName.TextSize = new System.Drawing.Size(135, 13);
            // 
            // m_lciTxtServiceAddress
            // 
            this.m_lciTxtServiceAddress.Control = this.m_txtServiceAddress;
            resources.ApplyResources(this.m_lciTxtServiceAddress, "m_lciTxtServiceAddress");
            this.m_lciTxtServiceAddress.Location = new System.Drawing.Point(0, 60);
            this.m_lciTxtServiceAddress.Name = "m_lciTxtServiceAddress";
            this.m_lciTxtServiceAddress.Size = new System.Drawing.Size(342, 30);
            this.m_lciTxtServiceAddress.TextSize = new System.Drawing.Size(135, 13);
            // 
            // m_lciChkAllowEditServiceAddress
            // 
            this.m_lciChkAllowEditServiceAddress.Control = this.m_chkAllowEditServiceAddress;
            resources.ApplyResources(this.m_lciChkAllowEditServiceAddress, "m_lciChkAllowEditServiceAddress");
            this.m_lciChkAllowEditServiceAddress.Location = new System.Drawing.Point(342, 60);
            this.m_lciChkAllowEditServiceAddress.Name = "m_lciChkAllowEditServiceAddress";
            this.m_lciChkAllowEditServiceAddress.Size = new System.Drawing.Size(160, 30);
            this.m_lciChkAllowEditServiceAddress.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciChkAllowEditServiceAddress.TextVisible = false;
            // 
            // m_lciTxtHostName
            // 
            this.m_lciTxtHostName.Control = this.m_txtHostName;
            resources.ApplyResources(this.m_lciTxtHostName, "m_lciTxtHostName");
            this.m_lciTxtHostName.Location = new System.Drawing.Point(0, 0);
            this.m_lciTxtHostName.Name = "m_lciTxtHostName";
            this.m_lciTxtHostName.Size = new System.Drawing.Size(502, 30);
            this.m_lciTxtHostName.TextSize = new System.Drawing.Size(135, 13);
            // 
            // ServerConnectionDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.m_btnConnect;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.Controls.Add(this.m_lcConnectionDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerConnectionDetailsForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.m_lcConnectionDetails)).EndInit();
            this.m_lcConnectionDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciBtnConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkAllowEditServiceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtServiceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtHostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciChkAllowEditServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciTxtHostName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
