using System;
using System.Drawing;
using System.Windows.Forms;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel.Forms {
    /// <summary>
    /// A modal window showing the progress of work done on another thread; that thread reports
    /// through UpdateProgress and closes the window when done.
    /// </summary>
    public class ProgressModal : Form {
        private readonly Label messageLabel = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 22, Minimum = 0, Maximum = 100 };
        private readonly Label percentLabel = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleRight };

        /// <param name="marquee">true when the amount of work is unknown: the bar then only shows activity.</param>
        public ProgressModal(bool marquee) {
            Text = Resources.applicationTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 100);
            Padding = new Padding(12);
            progressBar.Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            percentLabel.Visible = !marquee;
            Controls.Add(percentLabel);
            Controls.Add(progressBar);
            Controls.Add(messageLabel);
            // The handle is made now, on the creating thread, so that a worker thread started
            // before ShowDialog can already post its updates and the final Close to this window.
            CreateHandle();
        }

        /// <summary>
        /// May be called from any thread.
        /// </summary>
        public void UpdateProgress(int percent, string message) {
            if (InvokeRequired) {
                BeginInvoke(new Action(() => UpdateProgress(percent, message)));
                return;
            }

            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, percent));
            percentLabel.Text = string.Format(Resources.progressPercentCompletedProgressModal, progressBar.Value);
            messageLabel.Text = message;
        }
    }
}
