using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraTab;

using Galvinia.Common.Base;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Implementation of a CompuTrace TabControl.
    /// </summary>
    public class CompuTraceTabControl : XtraTabControl
    {
        /// <summary>
        /// Validates the editors of all the pages contained in the control.
        /// </summary>
        /// <returns>True, if all the editors of all pages are valid; otherwise, false.</returns>
        public bool ValidatePages()
        {
            try
            {
                bool bIsValid = true;

                // Only pages of type CompuTraceTabPage are checked; other pages keep whatever
                // error state they had.
                foreach (CompuTraceTabPage tabPage in this.TabPages.OfType<CompuTraceTabPage>())
                {
                    bool bTabPageIsValid = true;

                    foreach (IValidatedEditor editor in tabPage.Controls.GetChildrenOfType<IValidatedEditor>())
                    {
                        try
                        {
                            // When the tab control itself is disabled, editors are not validated
                            // and their errors are cleared, so a disabled control always reports
                            // its pages as valid.
                            if (Enabled)
                            {
                                bool bEditorIsValid = editor.ValidateData();

                                // Every editor is validated even after one fails, so all errors on
                                // the page get shown at once rather than only the first.
                                bTabPageIsValid &= bEditorIsValid;
                            }
                            else
                            {
                                editor.ClearError();
                            }
                        }
                        catch (Exception ex)
                        {
                            Logging.LogException(ex);
                            // Rethrown after logging, so one failing editor aborts validation of
                            // the remaining pages.
                            throw;
                        }
                    }

                    // Setting IsValid also switches the page's error icon and tooltip, so this
                    // refreshes the visual flag for every page on each call.
                    tabPage.IsValid = bTabPageIsValid;

                    bIsValid &= bTabPageIsValid;
                }

                return bIsValid;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
        }

        #region Preload Pages

        /// <summary>
        /// Gets or sets whether all tab pages should be preloaded.
        /// </summary>
        [Category("Custom")]
        [Description("Ensures all tabs load when the tab control loads.")]
        public bool PreloadAllTabPages { get; set; }

        /// <summary>
        /// Raises the <see cref="Control.CreateControl()">Control.CreateControl</see>
        /// event.
        /// </summary>
        protected override void OnCreateControl()
        {
            try
            {
                //Forces loading of all pages
                if (PreloadAllTabPages && !DesignMode)
                {
                    LoadAllPages();
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                throw;
            }
            finally
            {
                // Runs in finally so the base creation logic still happens even if preloading
                // throws.
                base.OnCreateControl();
            }
        }

        /// <summary>
        /// Loads all of the control's tabpages.
        /// </summary>
        private void LoadAllPages()
        {
            // Selecting each page in turn forces its controls to be created; the original
            // selection is restored afterwards so the user sees no change.
            XtraTabPage ptrSelectedTab = SelectedTabPage; //Remember current page

            foreach (XtraTabPage page in TabPages)
            {
                //Force control to create all pages.
                SelectedTabPage = page;
            }

            SelectedTabPage = ptrSelectedTab; // Restore page
        }

        #endregion

        #region Designer

        /// <summary>
        /// Initializes the control by calling it's ancestor implementation.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            //
            // CompuTraceTabControl
            //
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public void SetIsAvailable(bool bIsAvailable)
        {
            // Only pages of type CompuTraceTabPage are updated, as in ValidatePages.
            foreach (CompuTraceTabPage ctPage in TabPages.OfType<CompuTraceTabPage>())
            {
                var validatedEditors = ctPage.Controls.GetChildrenOfType<IValidatedEditor>().ToList();
                foreach (var editor in validatedEditors)
                {
                    editor.IsAvailable = bIsAvailable;
                }
            }

            return;
        }

        public void SetIsOwnerActive(bool bIsOwnerActive)
        {
            foreach (CompuTraceTabPage ctPage in TabPages.OfType<CompuTraceTabPage>())
            {
                var validatedEditors = ctPage.Controls.GetChildrenOfType<IValidatedEditor>().ToList();
                foreach (var editor in validatedEditors)
                {
                    editor.IsOwnerActive = bIsOwnerActive;
                }
            }

            return;
        }
    }
}
