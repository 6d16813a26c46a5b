namespace Galvinia.Client.Main.Dialogs
{
	partial class ObjectDetailForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectDetailForm));
			this.m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.m_btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.m_lblUDECommitWarning = new DevExpress.XtraEditors.LabelControl();
			this.m_lblEntitiesLockedWarning = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// m_btnCancel
			// 
			resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
			this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btnCancel.Name = "m_btnCancel";
			// 
			// m_btnSave
			// 
			resources.ApplyResources(this.m_btnSave, "m_btnSave");
			this.m_btnSave.Name = "m_btnSave";
			this.m_btnSave.Click += new System.EventHandler(this.m_btnSave_Click);
			// 
			// m_lblUDECommitWarning
			// 
			resources.ApplyResources(this.m_lblUDECommitWarning, "m_lblUDECommitWarning");
			this.m_lblUDECommitWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lblUDECommitWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_lblUDECommitWarning.Name = "m_lblUDECommitWarning";
			// 
			// m_lblEntitiesLockedWarning
			// 
			resources.ApplyResources(this.m_lblEntitiesLockedWarning, "m_lblEntitiesLockedWarning");
			this.m_lblEntitiesLockedWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.m_lblEntitiesLockedWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_lblEntitiesLockedWarning.Name = "m_lblEntitiesLockedWarning";
			// 
			// ObjectDetailForm
			// 
			this.AcceptButton = this.m_btnSave;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.m_btnCancel;
			this.Controls.Add(this.m_lblEntitiesLockedWarning);
			this.Controls.Add(this.m_lblUDECommitWarning);
			this.Controls.Add(this.m_btnSave);
			this.Controls.Add(this.m_btnCancel);
			this.Name = "ObjectDetailForm";
			this.ResumeLayout(false);
		}

		#endregion

		protected DevExpress.XtraEditors.SimpleButton m_btnCancel;
		protected DevExpress.XtraEditors.SimpleButton m_btnSave;
		protected DevExpress.XtraEditors.LabelControl m_lblUDECommitWarning;
		protected DevExpress.XtraEditors.LabelControl m_lblEntitiesLockedWarning;
	}
}
