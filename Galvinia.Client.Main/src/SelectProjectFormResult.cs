/*
 * Results a project selection form can return; Undefined is value 0, so an unset result reads as
 * Undefined and can be told apart from the three real outcomes.
 */
using System.Windows.Forms ;
using System.Data.Linq ;

using DevExpress.XtraEditors ;
using DevExpress.XtraGrid.Views.Base ;
using DevExpress.XtraLayout ;
using DevExpress.XtraLayout.Utils ;

using Galvinia.Common.Base ;
using Galvinia.Common.Resources ;

using Galvinia.Common.BizLib ;
using Galvinia.Common.DomainObjects.DataObjects ;

using Galvinia.Client.Model ;
using Galvinia.Client.Main.Enumerations ;

namespace Galvinia.Client.Main
{
public enum SelectProjectFormResult
{
Undefined,
ImportFileProject,
OpenSelectedProject,
OpenCreatedProject
} ;
}
