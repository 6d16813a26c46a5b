/*
 * Gives the external-load controls a shared base by fixing the context type of
 * CompuTraceUserControl to ExternalLoadContext. It adds no members; derived controls override the
 * ParentForm_Load and Rebind they inherit through it.
 */
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Client.Main;
using Galvinia.Client.Model;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    public class ExternalLoadUserControl : CompuTraceUserControl<ExternalLoadContext>
    {
    }
}
