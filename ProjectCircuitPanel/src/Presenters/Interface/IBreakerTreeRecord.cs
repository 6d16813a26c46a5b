/*
 * Describes a breaker row in the panel tree, adding an assignment Guid to the panel-record
 * members.
 */
using System;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IBreakerTreeRecord : IPanelTreeRecord, ITreeRecord, IUIAuthorize, IPanelValidator
    {
        Guid AssignmentID { get; set; }
        string ValidationMessage { get; set; }
    }
   

}
