/*
 * Declares tree record contracts for heater sets and for panels with their breakers. Each pairs an
 * ID with a ParentID, a name, a record kind, a breaker size and a maximum current. The panel
 * breaker record adds its entity, a control point, the assigned record name and ownership details.
 */
using System ;
using System.Data.Linq ;
using System.Windows.Forms ;

using DevExpress.Utils ;

using DevExpress.XtraEditors ;

using DevExpress.XtraGrid ;
using DevExpress.XtraGrid.Views.Base ;
using DevExpress.XtraGrid.Views.Grid ;

using DevExpress.XtraTreeList ;
using DevExpress.XtraLayout ;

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

using Galvinia.Client.Main.CircuitManager ;
using Galvinia.Client.Main.CustomControls ;
using Galvinia.Client.Main.Dialogs ;
using Galvinia.Client.Model ;

namespace Galvinia.Client.Main.PanelBreakerControls
{
public enum HeaterSetTreeRecordType
{
Circuit,

Connection,
HeaterSet,
ExternalLoad
}

public interface IHeaterSetTreeRecord
{
Guid ParentID { get ; }

Guid ID { get ; }
String Name { get ; set ; }

HeaterSetTreeRecordType RecordType { get ; }

/// <summary>
/// BreakerSize is nullable, while MaximumCurrent is a plain Double and so always holds a number,
/// unlike the nullable one on panel breaker records.
/// </summary>
Int32? BreakerSize { get ; }
Double MaximumCurrent { get ; }
}

public enum PanelBreakerTreeRecordType
{
Panel,
Breaker
}

// This is the breaker record for the tree only
public interface IPanelBreakerTreeRecord 
{
IPanelBreakerEntity Entity { get ; }

Guid ParentID { get ; }

Guid ID { get ; }
String Name { get ; set ; }

String ControlPoint { get ; set ; }

PanelBreakerTreeRecordType RecordType { get ; }

Int32? BreakerSize { get ; }
Double? MaximumCurrent { get ; }

String AssignedRecordName { get ; }

/// <summary>
/// Here the owner user ID is a plain Guid, not nullable as on circuit tree records.
/// </summary>
Guid OwnerUserID { get ; }

String OwnerUserSID { get ; }
String OwnerName { get ; }

Boolean IsCurrentUserOwner { get ; }
}
}
