/*
 * Shows a marquee progress window while a loading action runs on a background worker, then closes
 * itself. Either constructor stores one action, the second with a Guid argument; the Shown event
 * starts the worker, DoWork invokes the stored action off the UI thread, and completion closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace Galvinia.Client.Main
{
    public partial class ProgressDialog : Form
    {
        private readonly Action _parameterlessLoadingAction;
        private readonly Action<Guid> _loadingAction;

        private readonly Guid _actionArgument;

        public ProgressDialog(Action action, string caption)
        {
            _parameterlessLoadingAction = action;
            InitializeComponent();
            Text = caption;
        }

        public ProgressDialog(Action<Guid> action, Guid argument, string caption)
        {
            _loadingAction = action;
            _actionArgument = argument;
            InitializeComponent();
            Text = caption;
        }

        private void _bwLoadingProgress_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Each constructor sets only one of the two fields, so at most one call happens here.
            _parameterlessLoadingAction?.Invoke();
            _loadingAction?.Invoke(_actionArgument);
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends, even when the task threw; a thrown error is
        /// reported through DialogResult.Abort.
        /// </summary>
        private void _bwLoadingProgress_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                DialogResult = DialogResult.Abort;
            Close();
        }

        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            // Starting the worker here rather than in a constructor means the window is already on
            // screen before the work begins.
            _bwLoadingProgress.RunWorkerAsync();
        }
    }
}
