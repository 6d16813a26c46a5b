namespace Galvinia.Client.Main.Dialogs
{
    partial class WaitForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
            this.lbl_WaitMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_WaitMessage
            // 
            resources.ApplyResources(this.lbl_WaitMessage, "lbl_WaitMessage");
            this.lbl_WaitMessage.Name = "lbl_WaitMessage";
            this.lbl_WaitMessage.UseWaitCursor = true;
            // 
            // WaitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_WaitMessage);
            this.Name = "WaitForm";
            this.UseWaitCursor = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_WaitMessage;

    }
}
