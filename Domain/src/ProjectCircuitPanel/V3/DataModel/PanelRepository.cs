/*
 * Gives the panels of a project by pairing a panel view repository with a project repository. The
 * view repository supplies the connection string and a row count per project; the project
 * repository returns the panels themselves. Loading only works when the project repository is the
 * concrete ProjectRepository class. Built with a project ID, it chains to the single-argument
 * constructor, which opens a project repository on the same connection string, and then fills
 * Panels at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Domain.ProjectCircuit.Panel;
using ProjectCircuitPanel.V3.DataModel.Interface;
using CompuTrace.Repository;
using CompuTrace.Repository.Interface;

namespace ProjectCircuitPanel.V3.DataModel
{
    using ProjectCircuitPanel.V3.DataModel;

    public class PanelRepository : IPanelRepository
    {
        protected readonly IPanelViewRepository _panelViewRepository;
        protected readonly IProjectRepository _projectRepository;

        protected global::CompuTrace.Repository.ProjectRepository ProjectRepository
        {
            // The as cast yields null when the injected repository is any other
            // IProjectRepository, and LoadPanels then throws on that null.
            get { return this._projectRepository as global::CompuTrace.Repository.ProjectRepository; }
        }

        public PanelRepository(IPanelViewRepository panelViewRepository)
        {
            this._panelViewRepository = panelViewRepository;
            // The PanelContext uses the view repository's connection string, so views and panel
            // tables are read from one database.
            this._projectRepository = new global::CompuTrace.Repository.ProjectRepository(new global::Domain.ProjectCircuit.Panel.PanelContext(this._panelViewRepository.ConnectionString));
        }

        public PanelRepository(IPanelViewRepository panelViewRepository, IProjectRepository projectRepository)
        {
            this._panelViewRepository = panelViewRepository;
            this._projectRepository = projectRepository;
        }

        public PanelRepository(IPanelViewRepository panelViewRepository, Guid projectId)
            : this(panelViewRepository)
        {
            this._panelViewRepository = panelViewRepository;
            this.ProjectID = projectId;
            // LoadPanels is virtual and runs inside the constructor, so an override executes
            // before any derived constructor body has set its fields.
            this.LoadPanels(projectId);
        }

        protected virtual IEnumerable<Domain.ProjectCircuit.Panel.Panel> LoadPanels(Guid projectID)
        {
            // Only the number of view rows matching the project is used; it is passed to
            // GetProjectPanels along with the project ID.
            var result = _panelViewRepository.Find(panels => panels.ProjectID == projectID);
            // ToList runs the query once, so later reads of Panels do not hit the database again.
            this.Panels = ProjectRepository.GetProjectPanels(projectID, result.Count()).ToList();
            return this.Panels;
        }

        public virtual Guid? ProjectID { get; set; }
        public virtual IEnumerable<Domain.ProjectCircuit.Panel.Panel> Panels { get; set; }
    }
}
