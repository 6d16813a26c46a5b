using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
namespace Galvinia.Client.Model
{
  /// <summary>
  /// Context containing the correct instance of the DataObject Project Model.
  /// </summary>
  public class DomainObjectProjectContext : IProjectContext, INotifyPropertyChanging, INotifyPropertyChanged
  {
    #region Private declarations

    /// <summary>
    /// Held for the life of the context; every claim, delete and user lookup goes through this
    /// agent.
    /// </summary>
    private IAgent _Agent;
    /// <summary>
    /// When set, every raise and the begin/end update pair return at once. Nothing in these files
    /// sets it.
    /// </summary>
    protected bool m_bEventsLocked;
    protected bool m_bUpdatingActiveData;
    /// <summary>
    /// Records an active data change that arrived while an update was open, so EndUpdateActiveData
    /// can raise it once.
    /// </summary>
    protected bool m_bFireActiveDataChanged;

    #endregion

    #region Events
    /// <summary>
    /// Exposes an event to communicate that the active data has changed.
    /// </summary>
    public event PropertyChangedEventHandler ActiveDataChanged;
    /// <summary>
    /// Exposes an event to communicate when the agent reports a duplicate entity conflict.
    /// </summary>
    public event EventHandler AgentDuplicateEntityConflict;

    /// <summary>
    /// Exposes an event to communicate when the active project has been imported so that the UI can reset the data heirarchies.
    /// </summary>
    public event EventHandler ProjectDataImported;

    /// <summary>
    /// Exposes an event to communicate when the active project has been opened (and refreshed).
    /// </summary>
    public event EventHandler ProjectDataRefreshed;
    public event PropertyChangedEventHandler ProjectPropertyChanged;

    /// <summary>
    /// Exposes an event to communicate when the active project was validated.
    /// </summary>
    public event EventHandler<EntityValidatedEventArgs> ProjectValidated;

    public event PropertyChangedEventHandler PropertyChanged;
    public event PropertyChangingEventHandler PropertyChanging;

    #endregion
    #region Event invokers

    /// <summary>
    /// Claims the project of the provided data store.
    /// </summary>
    public void ClaimProject(IProjectDataStore project)
    {
      Agent.ClaimEntity(project.Project);
    }

    /// <summary>
    /// Gets the entity property changed event handlers.
    /// </summary>
    /// <value>The entity property changed event handlers.</value>
    protected IDictionary<CompuTraceEntityType, PropertyChangedEventHandler> EntityPropertyChangedEventHandlers { get; private set; }

    /// <summary>
    /// Handlers are raised with SafeInvoke, so an event with no subscribers is a no-op.
    /// </summary>
    protected virtual void OnProjectPropertyChanged(PropertyChangedEventArgs e)
    {
      ProjectPropertyChanged.SafeInvoke(this, e);
    }

    protected virtual void OnProjectDataRefreshed()
    {
      ProjectDataRefreshed.SafeInvoke(this);
    }

    protected virtual void OnProjectDataImported()
    {
      ProjectDataImported.SafeInvoke(this);
    }

    protected virtual void OnPropertyChanging(string entityTypeName)
    {
      PropertyChanging.SafeInvoke(this, entityTypeName);
    }

    protected virtual void OnPropertyChanged(string entityTypeName)
    {
      PropertyChanged.SafeInvoke(this, entityTypeName);
    }
    #endregion
    #region Constructors
    /// <summary>
    /// The project ID is not used here; the project comes from the agent's data store, so the agent
    /// must already have it loaded.
    /// </summary>
    public DomainObjectProjectContext(IAgent agent, Guid projectID)
    {
      EntityPropertyChangedEventHandlers = new Dictionary<CompuTraceEntityType, PropertyChangedEventHandler>();
      _Agent = agent;
      ProjectDataStore = agent.DataStore;
    }
    #endregion
    #region Methods
    #region Event Handlers

    /// <summary>
    /// Forwards the agent's conflict with the original sender, not this context.
    /// </summary>
    protected void Agent_DuplicateEntityConflict(object sender, EventArgs e)
    {
      AgentDuplicateEntityConflict.SafeInvoke(sender);
    }
    #endregion
    /// <summary>
    /// Gets the agent.
    /// </summary>
    public IAgent Agent
    {
      get { return _Agent; }
    }

    /// <summary>
    /// Flags whether the data context should ignore constituent data changes.
    /// </summary>
    public bool UpdatingActiveData
    {
      get { return m_bUpdatingActiveData; }
    }

    /// <summary>
    /// Gets the user settings of the active project.
    /// </summary>
    public UserSetting UserSettings
    {
      get { return ProjectDataStore.UserSetting; }
    }
    /// <summary>
    /// Raises the <see cref="E:ProjectValidated"/> event.
    /// </summary>
    /// <param name="args">The <see cref="Galvinia.Common.BizLib.EntityValidation.EntityValidatedEventArgs"/> instance containing the event data.</param>
    protected virtual void OnProjectValidated(EntityValidatedEventArgs args)
    {
      // While events are locked, validation results are dropped and not queued for later.
      if (m_bEventsLocked)
        return;

      ProjectValidated.SafeInvoke(this, args);
    }

    /// <summary>
    /// The currently logged in user used for claiming entities and determining ownership.
    /// </summary>
    public Galvinia.Common.DomainObjects.DataObjects.User CurrentUser
    {
      get
      {
        return Agent.CurrentUser;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the active project is owned by the current user.
    /// </summary>
    /// <value><c>true</c> if the project is owned by the user; otherwise, <c>false</c>.</value>
    public bool IsProjectOwned
    {
      get
      {
        // The null check covers only the data store and project. A project with no owner or owner
        // user will throw. Ownership compares Windows security identifiers, not user objects.
        return (ProjectDataStore?.Project != null) && (ProjectDataStore.Project.Owner.User.WindowsUserSecurityIdentifier == CurrentUser.WindowsUserSecurityIdentifier);
      }
    }

    /// <summary>
    /// Gets a value indicating whether the agent works with a collaboration server.
    /// </summary>
    /// <value><c>true</c> if the agent is a collaboration agent; otherwise, <c>false</c>.</value>
    public bool IsServerProject
    {
      get
      {
        // Both the synchronized and the plain collaboration agent types count as server projects.
        return (Collaboration.Client.e_AgentType.CollaborationAgentSynchronized == Agent.AgentType) || (Collaboration.Client.e_AgentType.CollaborationAgent == Agent.AgentType);
      }
    }

    public IProjectDataStore ProjectDataStore
    {
      get;
      protected set;
    }

    /// <summary>
    /// Update scopes do not nest: an inner EndUpdateActiveData clears the flag and fires before the
    /// outer scope ends.
    /// </summary>
    protected void BeginUpdateActiveData()
    {
      if (m_bEventsLocked)
        return;

      m_bUpdatingActiveData = true;
    }

    /// <summary>
    /// Ends the update of the active data and raises a pending active data change.
    /// </summary>
    protected void EndUpdateActiveData()
    {
      if (m_bEventsLocked)
        return;

      m_bUpdatingActiveData = false;

      // The pending flag is reset inside OnActiveDataChanged, so a deferred change fires only
      // once.
      if (m_bFireActiveDataChanged)
        OnActiveDataChanged();
    }

    public Galvinia.Common.DomainObjects.DataStores.IReferenceDataStore ReferenceDataStore { get; protected set; }

    protected void OnActiveDataChanged()
    {
      if (m_bEventsLocked)
        return;

      // During an update the change is only recorded. Outside one it fires at once and clears any
      // pending flag.
      if (!m_bUpdatingActiveData)
      {
        ActiveDataChanged.SafeInvoke(this);
        m_bFireActiveDataChanged = false;
      }
      else
        m_bFireActiveDataChanged = true;
    }

    /// <summary>
    /// The base does nothing beyond the lock check; subclasses raise the actual events.
    /// </summary>
    protected virtual void RaiseEntityChanging(Galvinia.Common.Base.CompuTraceEntityType entityType, Guid? oldEntityID, Guid? newEntityID)
    {
      if (m_bEventsLocked)
        return;
    }

    protected virtual void RaiseEntityChanged(Galvinia.Common.Base.CompuTraceEntityType entityType, Guid? entityID)
    {
      if (m_bEventsLocked)
        return;

    }

    public void ClaimCurrentProject()
    {
      ClaimProject(ProjectDataStore);
    }

    public void ClaimProject(Project project)
    {
      Agent.ClaimEntity(project);
    }

    /// <summary>
    /// Note: this will load reference data onto the agent.
    /// </summary>
    /// <param name="projectToCopy"></param>
    /// <returns></returns>
    public Galvinia.CompuTrace.Domain.Interface.IProject GetCopy(Project projectToCopy)
    {
      // Reference data is loaded again from the agent's store on every copy, and the shared
      // instance repository is cleared before the copy is built.
      DomainReferenceRepository domainRef = new DomainReferenceRepository();
      domainRef.LoadReferenceData(Agent.DataStore);
      Common.ObjectMapping.DomainKeyEntity.ClearInstanceRepository();
      CompuTrace.API.DTO.Project copy = new CompuTrace.API.DTO.Project(domainRef);
      var projectId = projectToCopy.ProjectID;

      if (projectToCopy.ProjectConfiguration != null)
      {
        // The configuration is stamped with the project's ID so that it travels with the copy.
        projectToCopy.ProjectConfiguration.ProjectID = projectId;
      }
      // Only entries whose project ID matches are kept, so project-local insulation types, heat
      // sinks, pipe types and fluids are copied but shared reference entries are not. These lists
      // on the source project are overwritten as a side effect.
      projectToCopy.InsulationTypes = projectToCopy.GetAvailableInsulationTypes(Agent.DataStore).Where(p => p.ProjectID == projectId).ToList();
      projectToCopy.HeatSinks = projectToCopy.GetAvailableHeatSinks(Agent.DataStore).Where(p => p.ProjectID == projectId).ToList();
      projectToCopy.PipeTypes = projectToCopy.GetAvailablePipeTypes(Agent.DataStore).Where(p => p.ProjectID == projectId).ToList();
      projectToCopy.ProcessFluids = projectToCopy.GetAvailableProcessFluids(Agent.DataStore).Where(p => p.ProjectID == projectId).ToList();
      // The copy is made in the current user's name.
      copy.Copy(projectToCopy, CurrentUser);
      return copy;
    }
    #endregion
  }
}
