/*
 * Imports a line list through a dialog. The user picks a file, a non-empty path is required, and a
 * LineListImporter then runs on a BackgroundWorker while a progress bar tracks it. On completion
 * the dialog shows the added-circuit count and the importer's messages, and registers the new
 * circuit IDs with the heat trace context. m_drTemporary records each outcome (Yes, Cancel, or
 * None when nothing ran), and OnClosing turns it into the DialogResult. A second button copies a
 * bundled Excel template into a temp folder and opens it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Galvinia.Client.Model;
using Galvinia.Common.Resources;
using DevExpress.XtraEditors;
using Galvinia.Common.BizLib;
using Galvinia.Common.Base;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using Galvinia.Client.Main.Utilities;
using Galvinia.Common.BizLib.Integration;
using System.Linq;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class ImportLineListForm : HeatTraceForm
    {
        /// <summary>
        /// Outcome of the last import attempt; stays None until validation fails, the worker fails,
        /// or the import completes or is cancelled.
        /// </summary>
        private DialogResult m_drTemporary;

        /// <summary>
        /// Callback supplied by the context constructor, run from FormClosing once a close is not
        /// vetoed.
        /// </summary>
        private Action OnClosingEvent;
        /// <summary>
        /// The editor's text box is disabled in the designer, so the value comes from the file
        /// dialog or this setter; it is null before any file is chosen.
        /// </summary>
        public string LineListFilename
        {
            get { return ((string)m_filepickerLineList.EditValue); }
            set { m_filepickerLineList.EditValue = value; }
        }


        public ImportLineListForm()
        {
            InitializeComponent();
        }

        public ImportLineListForm(IHeatTraceContext context, Action closing)
            : base(context, false)
        {
            InitializeComponent();
            this.OnClosingEvent = closing;
        }

        private void m_filepickerLineList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Launch the File Dialog window
            if (m_filedialogLineList.ShowDialog() == DialogResult.OK)
            {
                this.m_filepickerLineList.EditValue = m_filedialogLineList.FileName;
                // Clears the blank-value error that the import button may have set earlier.
                m_dxErrorProvider.SetError(m_filepickerLineList, null);
            }
        }


        private void m_btnImportLineList_Click(object sender, EventArgs e)
        {
            // Valdate
            bool result = (!String.IsNullOrEmpty(LineListFilename));
            // Marks the picker with an error when empty and clears any earlier error when filled.
            m_dxErrorProvider.SetError(m_filepickerLineList, result ? null : ExternalMessages.UI_ValueCannotBeBlank);

            if (!result)
            {
                this.m_drTemporary = DialogResult.Cancel;
                return;
            }

            // Import
            m_lbxImportErrors.Items.Clear();

            LineListImporter li = new LineListImporter(LineListFilename);
            if (li != null)
            {
                // Disabling the button keeps a second RunWorkerAsync from starting while the
                // worker is busy, which BackgroundWorker rejects; RunWorkerCompleted re-enables
                // it.
                m_btnImportLineList.Enabled = false;
                m_pbLoading.Value = 0;
                m_bwLoadingProcess.RunWorkerAsync(li);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {

            // A close with no import attempt leaves m_drTemporary at None, which is reported as
            // Cancel.
            DialogResult = (this.m_drTemporary == DialogResult.None) ? DialogResult.Cancel : this.m_drTemporary;
            base.OnClosing(e);
        }

        private void m_btnSaveTemplateLineList_Click(object sender, EventArgs e)
        {
            // The template is read from this path relative to the process's current directory.
            var strFilename = "DataImportTemplate.xlsx";
            var strRelativePath = $"Resources\\Excel\\{strFilename}";

            CopyToTempFileAndOpen(strFilename, strRelativePath);
        }

        private void CopyToTempFileAndOpen(string strFileName, string strRelativePath)
        {
            try
            {
                // OpenDocument may return null, in which case no focus change is attempted.
                Process p = ProcessHelper.OpenDocument(CopyToTempFile(strFileName, strRelativePath));
                if (p != null)
                {
                    ProcessHelper.SetFocusToExternalApp(p);
                }
            }
            catch (ClientException cliExc)
            {
                // Set and show message
                Logging.LogException(cliExc.InnerException);
                // The logged exception is the inner one, because CopyToTempFile wraps the
                // IOException in the ClientException.
                Messages.GetMessage(cliExc).Show();
            }
            catch (Exception exc)
            {
                // General error
                Logging.LogException(exc);
                Messages.Show(Messages.UnknownException);
            }
        }

        private string CopyToTempFile(string strFileName, string strFilePath)
        {
            // The ticks prefix gives each copy a distinct name, such as
            // <ticks>_DataImportTemplate.xlsx, so File.Copy does not hit an existing file on
            // repeated clicks.
            string projectTempDirectory = Path.Combine(Path.GetTempPath(), "CompuTrace Design Suite");
            string projectTempFileName = Path.Combine(projectTempDirectory,
                string.Format("{0}_{1}", DateTime.UtcNow.Ticks, strFileName));
            try
            {
                // Create project directory
                Directory.CreateDirectory(projectTempDirectory);
                // Copy file
                File.Copy(strFilePath, projectTempFileName);
                return projectTempFileName;
            }
            catch (IOException ioex)
            {
                // Only IOException is wrapped here; other failures reach the general catch in
                // CopyToTempFileAndOpen.
                throw new ClientException(ioex.Message, ioex);
            }
        }

        private void ImportLineListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_bwLoadingProcess.IsBusy)
            {
                // Yes lets the close proceed after requesting cancellation; No sets e.Cancel and
                // keeps the dialog open.
                DialogResult dlgResult = MessageBox.Show(ExternalMessages.UI_Message_CancelConfirmation, ExternalMessages.UI_Message_CancelConfirmationTitle, MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.Yes)
                {
                    // CancelAsync only raises the pending flag; the import stops only if the
                    // importer, which receives the worker and event args, checks it.
                    this.m_bwLoadingProcess.CancelAsync();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            
            // Runs only when the close goes ahead, not when the user vetoes it by answering No while
            // the import is still running. The delegate set by the parameterless constructor path is
            // never assigned, so that path reaches here with a null action, which is skipped.
            if (!e.Cancel)
            {
                this.OnClosingEvent?.Invoke();
            }
        }

        private void m_bwLoadingProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var worker = sender as BackgroundWorker;

                LineListImporter li = (LineListImporter)e.Argument;

                // The worker and DoWorkEventArgs are passed in so the importer can report progress
                // and observe cancellation.
                e.Result = li.ImportCircuitsAndSegmentsFromLineList(this.DomainProjectContext.ProjectDataStore.Project, this.ReferenceDataStore, this.ProjectDataStore, this.DomainProjectContext.CurrentUser, worker, e);
            }
            catch (System.IO.IOException ioex)
            {
                Logging.LogException(ioex);
                // Set and show message
                Messages.GetMessage(new ClientException(ioex.Message, ioex)).Show();
                // The failure leaves e.Result unset, so RunWorkerCompleted sees a null result and
                // only re-enables the button.
                this.m_drTemporary = DialogResult.Cancel;

            }
            catch (Exception exc)
            {
                Logging.LogException(exc);
                // Set and show message
                Messages.GetMessage(new ClientException(exc.Message, exc)).Show();
                this.m_drTemporary = DialogResult.Cancel;
            }
        }

        private void m_bwLoadingProcess_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Percentages above 100 are capped, so a report of 130 sets the bar to 100.
            this.m_pbLoading.Value = (e.ProgressPercentage <= 100) ? e.ProgressPercentage : 100;
        }

        private void m_bwLoadingProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Not Cancelled
            if (e.Cancelled == false)
            {
                LineListImporterResult result = (LineListImporterResult)e.Result;
                // A null result comes from the DoWork catch blocks, which have already shown the
                // message and set Cancel.
                if (result == null)
                {
                    this.m_btnImportLineList.Enabled = true;
                    return;
                }

                // The format places NumberOfCircuitsAdded into the localized success text.
                this.m_lblImportStatus.Text = string.Format(CultureInfo.InvariantCulture, ExternalMessages.UI_ImportLineList_Successfully_Added_Circuits_Text_FORMAT1, result.NumberOfCircuitsAdded);
                result.ErrorsAndMessages.ForEach(msg => this.m_lbxImportErrors.Items.Add(msg));
                this.m_lbxImportErrors.Update();

                #region Invoke to Special Event Handler to Select the Import Circuits For Opened Layout Diagram
                this.DomainHeatTraceContext.RegisterImportedCircuits(result.SuccessfullyAddedCircuitIDs);
                #endregion

                // Yes becomes the DialogResult when the dialog is later closed.
                this.m_drTemporary = DialogResult.Yes;
            }
            else //Cancelled
            {
                // e.Result is not read on this branch; the status label shows the cancel message
                // instead.
                this.m_lblImportStatus.Text = ExternalMessages.UI_Message_CancelImport;
                this.m_drTemporary = DialogResult.Cancel;
            }

            // Re-enabled after both branches so another import can be started.
            this.m_btnImportLineList.Enabled = true;
        }
    }
}
