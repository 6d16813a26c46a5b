using System;
using System.Collections.Generic;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel
{
    /// <summary>
    /// Entry point for loading, editing, validating and saving panels; disposable, so callers
    /// release it when done.
    /// </summary>
    public interface IPanelAggregate : IDisposable
    {
        #region Properties

        /// <summary>
        /// A collection of all Panels assigned to any project
        /// </summary>
        IList<IPanel> Panels { get; set; }

        /// <summary>
        /// The selected project ID
        /// </summary>
        Guid? ProjectID { get; set; }

        /// <summary>
        /// A collection of all circuit loads and their assigned breaker for the selected project.
        /// </summary>
        IList<ICircuitLoad> ProjectCircuits { get; set; }

        /// <summary>
        /// A collection of all breaker phase types
        /// </summary>
        IList<IPhase> BreakerPhaseTypes { get; set; }

        /// <summary>
        /// A collection of all panel controller types
        /// </summary>
        IList<IPanelControllerType> PanelControllerTypes { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a list of all projects
        /// </summary>
        IList<IProject> GetProjects();

        /// <summary>
        /// Returns a project from the retrieved projects list
        /// </summary>
        IProject GetProject(Guid projectId);

        /// <summary>
        /// Returns a list of project circuits for an existing project ID
        /// </summary>
        IList<ICircuitLoad> GetProjectCircuits(Guid projectID);

        /// <summary>
        /// Returns a list of panels for an existing project ID
        /// </summary>
        IList<IPanel> GetPanels(Guid projectID);

        /// <summary>
        /// Looks up one panel by its Guid.
        /// </summary>
        IPanel GetPanel(Guid panelID);

        IList<IUser> GetUsers();

        /// <summary>
        /// Adds a new panel to the project
        /// </summary>
        IPanel AddPanel(Guid projectId, string panelName, int numberOfBreakers = 3, int transformerSize = 0, int mainBreakerSize = 0, int panelControllerTypeID = 1);

        IPanel AddPanel(IPanel newPanel);

        void DeletePanel(IPanel panel);

        IBreaker AddBreaker(IPanel panel);

        void DeleteBreaker(IPanel panel, IBreaker breaker);

        /// <summary>
        /// Saves the selections associated with this domain object to the data tier.
        /// </summary>
        void Save();

        IPanel SavePanel(IPanel updatedPanel);

        /// <summary>
        /// Puts the load on the breaker of that panel and returns the updated load.
        /// </summary>
        ILoad AssignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId);

        /// <summary>
        /// Reverse of AssignBreakerLoad with the same three IDs.
        /// </summary>
        ILoad UnassignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId);

        #endregion

        #region Events

        /// <summary>
        /// Raised after the matching operation, so handlers see the changed state.
        /// </summary>
        event EventHandler<EventArgs> Panel_Added;
        event EventHandler<EventArgs> Panel_Deleted;
        event EventHandler<EventArgs> Breaker_Added;
        event EventHandler<EventArgs> Breaker_Deleted;
        event EventHandler<EventArgs> CircuitBreakerLoad_Assigned;
        event EventHandler<EventArgs> CircuitBreakerLoad_Unassigned;
        event EventHandler<EventArgs> Panel_Validated;

        #endregion

        #region Panel Ownership Methods

        /// <summary>
        /// Both overloads move ownership; this one takes the user object, the next only the user's
        /// ID.
        /// </summary>
        void ChangePanelOwner(IPanel panel, IUser newOwner);

        void ChangePanelOwner(IPanel panel, Guid newOwnerId);

        #endregion

        #region Validation Methods

        /// <summary>
        /// Checks every breaker load of the panel; Panel_Validated reports the result.
        /// </summary>
        void ValidateLoad(IPanel panel);

        #endregion

        /// <summary>
        /// This method commpletely loads the specified project, and all associated panels.  (calculates, validates and publishes the appropriate events for each item loaded).
        /// </summary>
        IProject LoadProject(Guid projectId);
    }
}
