/*
 * Outcomes the main design form can report.
 */
using System.Data.Linq ;
using System.Windows.Forms ;

using DevExpress.XtraGrid.Views.Layout ;

using MindFusion.Diagramming ;

using Galvinia.Common.Base ;
using Galvinia.Common.Base.Units ;
using Galvinia.Common.Resources ;

using Galvinia.Common.BizLib ;

using Galvinia.Common.DomainObjects ;
using Galvinia.Common.DomainObjects.DataObjects ;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces ;
using Galvinia.Common.DomainObjects.DataStores ;
using Galvinia.Common.DomainObjects.Interfaces ;

using Galvinia.Client.Model ;
using Galvinia.Client.Main.SegmentDiagram ;


namespace Galvinia.Client.Main
{
/// <summary>
/// ExitApplication is value 0, so an unassigned MainDesignFormResult reads as ExitApplication; the
/// other members name ways to open, create or import a project.
/// </summary>
public enum MainDesignFormResult
{
ExitApplication,
OpenProject,
CreateNewProject,
ImportFileProject,
ImportLineListProject
} ;
}
