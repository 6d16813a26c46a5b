/*
 * Lists the kinds of record a search can target: circuits, connections and segments, plus
 * reference drawings, breakers, equipment coordinates and panels.
 */
using System.Data.Linq ;
using System.Windows.Forms ;

using DevExpress.XtraEditors ;
using DevExpress.XtraTreeList ;
using DevExpress.XtraTreeList.Nodes ;
using DevExpress.XtraLayout ;
using DevExpress.XtraLayout.Utils ;

using Galvinia.Common.Base ;
using Galvinia.Common.Base.Units ;
using Galvinia.Common.Resources ;

using Galvinia.Common.BizLib ;
using Galvinia.Common.BizLib.EntityValidation ;

using Galvinia.Common.DomainObjects ;
using Galvinia.Common.DomainObjects.DataObjects ;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces ;
using Galvinia.Common.DomainObjects.DataStores ;
using Galvinia.Common.DomainObjects.Interfaces ;

using Galvinia.Client.Model ;
using Galvinia.Client.Main.CircuitManager ;
using Galvinia.Client.Main.CustomControls ;

namespace Galvinia.Client.Main.Dialogs
{
/// <summary>
/// Circuit is value 0 and therefore the default; the members carry no explicit numbers, so
/// reordering them changes their integer values.
/// </summary>
public enum SearchTreeRecordType
{
Circuit,
Connection,
Segment,
CircuitReferenceDrawings,
Breakers,
CircuitEquipmentCoordinates,
Panel
}
}
