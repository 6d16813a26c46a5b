/*
 * Lets a GridControl create a CompuTraceGridView by name; CompuTraceGridControl adds this
 * registrator to its available views.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// 	Provides a CompuTraceGridView instance for the <see cref="CompuTraceGridControl"/> instance.
    /// </summary>
    public class CompuTraceGridRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            // Must match the name CompuTraceGridControl passes to CreateView.
            get { return "CompuTraceGridView"; }
        }

        public override BaseView CreateView(GridControl grid)
        {
            return new CompuTraceGridView(grid);
        }
    }
}
