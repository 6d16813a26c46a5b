/*
 * Lays out the external-load form: the circuit tree on top, and below it the detail control beside
 * the manual BoM grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    public partial class ExternalLoadMainForm : ExternalLoadForm
    {
        public ExternalLoadMainForm(Model.ExternalLoadContext externalLoadContext) : base(externalLoadContext)
        {
            this.InitializeComponent();
        }
    }
}
