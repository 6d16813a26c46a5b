/*
 * Defines the contract for rows of the circuit tree. Each record has its own ID and a ParentID, a
 * record kind, drawing reference fields and ownership details. Through INotifyPropertyChanged and
 * IEditableObject, each record reports changes and supports BeginEdit, EndEdit and CancelEdit.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;

using Galvinia.Common.Base ;
using Galvinia.Common.Base.Units ;

using Galvinia.Common.BizLib ;
using Galvinia.Common.BizLib.EntityValidation ;

using Galvinia.Common.DomainObjects ;
using Galvinia.Common.DomainObjects.DataObjects ;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces ;
using Galvinia.Common.DomainObjects.DataStores ;
using Galvinia.Common.DomainObjects.Interfaces ;

using Galvinia.Client.Model ;
using Galvinia.Client.Main.CustomControls ;

namespace Galvinia.Client.Main.CircuitManager
{
/// <summary>
/// These are the kinds of record a tree row can hold; CircuitType is value 0 and so is the default.
/// </summary>
public enum CircuitTreeRecordType
{
CircuitType,
Circuit,
Connection,
Segment,
ExternalLoadCircuit
}

public interface ICircuitTreeRecord : INotifyPropertyChanged, IEditableObject
{
IProjectContext ProjectContext { get ; }

Guid ParentID { get ; }
Guid ID { get ; }

String Name { get ; set ; }
CircuitTreeRecordType RecordType { get ; }

e_CircuitDesignStatus DesignStatus { get ; }

Boolean IsValid { get ; }

Int32 ImageIndex { get ; }
Int32 Order { get ; }

String DrawingNumber { get ; set ; }
String DrawingRevision { get ; set ; }
/// <summary>
/// The sheet fields are nullable, so a record can hold no sheet number at all rather than zero.
/// </summary>
Int32? DrawingSheet { get ; set ; }
Int32? DrawingSheets { get ; set ; }

Guid? OwnerUserID { get ; }

String OwnerUserSID { get ; }
String OwnerName { get ; }
Boolean IsCurrentUserOwner { get ; }
Boolean IsConflict { get ; }
Color FontColor { get ; }
}
}
