using System.ComponentModel;
using DevExpress.XtraTab;

using DevExpress.Utils;

using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Implementation of a CompuTrace TabPage.
    /// </summary>
    public class CompuTraceTabPage : XtraTabPage
    {
        /// <summary>
        /// Starts true so a page shows no error indicator until it has been validated.
        /// </summary>
        private bool _IsValid = true;

        /// <summary>
        /// Gets a reference to the TabPage's owner tab control.
        /// </summary>
        public CompuTraceTabControl TabControl
        {
            // Throws if the page sits in a tab control that is not a CompuTraceTabControl.
            get { return (CompuTraceTabControl)base.TabControl; }
        }

        #region Validation
        /// <summary>
        /// Indicates whether all the controls on the tabpage are valid.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsValid
        {
            get { return _IsValid; }
            set
            {
                _IsValid = value;

                //Set icon and tooltip accordingly
                if (!value)
                {
                    Image = Properties.Resources.ErrorIndicator;
                    Tooltip = ExternalMessages.UI_TabValidationFailed;
                    TooltipIconType = ToolTipIconType.Error;
                }
                else
                {
                    Image = null;
                    Tooltip = null;
                    TooltipIconType = ToolTipIconType.None;
                }
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Initializes the control by assigning default properties and calling it's ancestor implementation.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            //
            // CompuTraceTabPage
            //
            ResumeLayout(false);
        }
        #endregion
    }
}
