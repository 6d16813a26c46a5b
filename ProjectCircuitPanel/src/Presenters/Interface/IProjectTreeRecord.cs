/*
 * A project row in the panel tree: the panel-record members plus a project name.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IProjectTreeRecord : IPanelTreeRecord, ITreeRecord, IUIAuthorize, IPanelValidator
    {
        string ProjectName { get; set; }
    }
   

}
