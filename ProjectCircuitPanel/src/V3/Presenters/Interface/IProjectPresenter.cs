/*
 * Declares the project presenter: it holds the selected project with its owner, id and name, lists
 * projects, loads one project by Guid, and returns that project's panels.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.Presenters.Interface
{
    public interface IProjectPresenter
    {      
        string ProjectOwnerId { get; set; }
        Guid ProjectId { get; set; }
        string ProjectName { get; set; }
        IList<IProject> Projects { get; set; }
        IProject SelectedProject { get; set; }
        IList<IPanel> GetProjectPanels();
       
        void LoadProject(Guid projectId);
        IList<IProject> LoadProjects();
      
    }
}
