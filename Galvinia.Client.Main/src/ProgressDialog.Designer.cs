namespace Galvinia.Client.Main
{
    partial class ProgressDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.ComponentModel.BackgroundWorker _bwLoadingProgress;
        private System.Windows.Forms.ProgressBar _pbLoadingProgress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._bwLoadingProgress = new System.ComponentModel.BackgroundWorker();
            this._pbLoadingProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // _bwLoadingProgress
            // 
            this._bwLoadingProgress.WorkerReportsProgress = true;
            this._bwLoadingProgress.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bwLoadingProgress_DoWork);
            this._bwLoadingProgress.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bwLoadingProgress_RunWorkerCompleted);
            // 
            // _pbLoadingProgress
            // 
            this._pbLoadingProgress.Location = new System.Drawing.Point(12, 12);
            this._pbLoadingProgress.Name = "_pbLoadingProgress";
            this._pbLoadingProgress.Size = new System.Drawing.Size(364, 23);
            this._pbLoadingProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this._pbLoadingProgress.TabIndex = 0;
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 42);
            this.ControlBox = false;
            this.Controls.Add(this._pbLoadingProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading...";
            this.Shown += new System.EventHandler(this.ProgressDialog_Shown);
            this.ResumeLayout(false);
        }
    }
}
