/*
 * A form showing a wait cursor and one label, whose text callers replace through SetWaitMessage
 * while it is displayed.
 */
using System.Windows.Forms;


namespace Galvinia.Client.Main.Dialogs
{
    public partial class WaitForm : System.Windows.Forms.Form
    {
        #region Constructor

        public WaitForm()
        {
            this.InitializeComponent();
        }

        #endregion // Constructor

        #region Methods

        public void SetWaitMessage(string newWaitMessage)
        {
            this.lbl_WaitMessage.Text = newWaitMessage;
        }

        #endregion // Methods
    }
}
