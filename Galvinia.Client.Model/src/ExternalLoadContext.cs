/*
 * Tracks one active external load circuit for the agent's project and turns property changes on
 * the project and its loads into typed events. The constructor builds one property-changed handler
 * per entity type and stores each in the base dictionary, so the same delegate can later be
 * detached. Selection always goes through the ExternalLoadCircuit setter, which raises the
 * changing events, swaps the field, then raises the changed events and ActiveDataChanged. Create,
 * clone, select-by-ID and delete run between BeginUpdateActiveData and EndUpdateActiveData. While
 * that is open, ActiveDataChanged is held as pending and raised at the end.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using static Galvinia.Common.BizLib.EntityProperties.ChangeHandlers.PropertyChangeProvider;
using static Galvinia.Common.DomainObjects.DataObjects.IOwnedEntityExtensions;
namespace Galvinia.Client.Model
{
  public class ExternalLoadContext : DomainObjectProjectContext, IRegulatedEntityContext
  {
    /// <summary>
    /// Backing field for the active load; it is only assigned through the validating
    /// ExternalLoadCircuit setter.
    /// </summary>
    private ExternalLoadCircuit _ExternalLoadCircuit;

    /// <summary>
    /// Gets the regulated entity.
    /// </summary>
    /// <value>The regulated entity.</value>
    public IRegulatedEntity RegulatedEntity
    {
      [DebuggerStepThrough]
      get
      {
        // Exposes the same active load through IRegulatedEntityContext, so both views always
        // agree.
        return ExternalLoadCircuit;
      }
    }

    #region Events
    /// <summary>
    /// Exposes an event to communicate that a Regulated Entity is to be changed.
    /// </summary>
    public event EventHandler<EntityChangingEventArgs> RegulatedEntityChanging;

    /// <summary>
    /// Exposes an event to communicate that a Regulated Entity has been changed.
    /// </summary>
    public event EventHandler<EntityChangedEventArgs> RegulatedEntityChanged;

    /// <summary>
    /// Exposes an event to communicate that a Regulated Entity has been deleted.
    /// </summary>
    public event EventHandler<EntityDeletedEventArgs> RegulatedEntityDeleted;
    #endregion

    /// <summary>
    /// Exposes an event to communicate that a property within the Entity has been changed.
    /// </summary>
    public event PropertyChangedEventHandler RegulatedEntityPropertyChanged;


    /// <summary>
    /// Gets the active External Load.
    /// </summary>
    public ExternalLoadCircuit ExternalLoadCircuit
    {
      [DebuggerStepThrough]
      get
      {
        return _ExternalLoadCircuit;
      }
      private set
      {
        // An empty ID is rejected because the old-ID calculation below maps an empty ID to null,
        // which would make such a load look like "no selection".
        if (value != null && value.ExternalLoadCircuitID == Guid.Empty)
          throw new ArgumentException("value", "ExternalLoadCircuit.ExternalLoadCircuitID cannot be Guid.Empty.");

        // Example: with no active load, selecting null gives null and null, which are equal.
        // Because the references also match, the setter returns without raising any events.
        Guid? oldExternalLoadCircuitID = (ExternalLoadCircuit == null || ExternalLoadCircuit.ExternalLoadCircuitID == Guid.Empty ? (Guid?)null : ExternalLoadCircuit.ExternalLoadCircuitID);
        Guid? newExternalLoadCircuitID = (value == null ? (Guid?)null : value.ExternalLoadCircuitID);

        if (Nullable.Equals(oldExternalLoadCircuitID, newExternalLoadCircuitID))
        {
          // Equal IDs with different instances means the caller holds a copy from another context,
          // so this throws. The same instance is a silent no-op.
          if (_ExternalLoadCircuit != value)
            throw new ArgumentException("value", "ExternalLoadCircuit must originate from the same DataContext.");
          else
            return;
        }

        // The changing events fire while the old load is still stored, and the changed events fire
        // after the swap, so handlers see the old selection and then the new one.
        RaiseEntityChanging(CompuTraceEntityType.ExternalLoad, oldExternalLoadCircuitID, newExternalLoadCircuitID);

        _ExternalLoadCircuit = value;

        RaiseEntityChanged(CompuTraceEntityType.ExternalLoad, newExternalLoadCircuitID);
      }
    }

    #region Project events
    #region Load Selection and tracking

    /// <summary>
    /// Exposes an event to communicate that the External Load previously marked as active is about to be changed.
    /// </summary>
    public event EventHandler<EntityChangingEventArgs> ExternalLoadChanging;

    /// <summary>
    /// Exposes an event to communicate that the External Load marked as active has been changed.
    /// </summary>
    public event EventHandler<EntityChangedEventArgs> ExternalLoadChanged;

    /// <summary>
    /// Exposes an event to communicate that an external load has been created.
    /// </summary>
    public event EventHandler<EntityCreatedEventArgs<ExternalLoadCircuit>> ExternalLoadCreated;

    /// <summary>
    /// Exposes an event to communicate that an external load has been deleted.
    /// </summary>
    public event EventHandler<EntityDeletedEventArgs> ExternalLoadDeleted;
    #endregion

    /// <summary>
    /// Exposes an event to communicate that a property within the Active External Load has been changed.
    /// </summary>
    public event PropertyChangedEventHandler ActiveLoadPropertyChanged;
    #endregion

    /// <summary>
    /// Assigned in the constructor. Any add or remove in the project's ExternalLoadCircuits makes
    /// the project raise a LastModified property change.
    /// </summary>
    public NotifyCollectionChangedEventHandler ProjectExternalLoadsListChangedEventHandler;

    /// <summary>
    /// Routes a property change by entity type. Project changes are forwarded unchanged. For a
    /// load, the change is applied against reference data first. Unless the property is
    /// LastModified or the owner, the load's client revision is also updated for the current user.
    /// Only when the sender has the same ID as the active load are the active-load events raised
    /// and ActiveDataChanged requested.
    /// </summary>
    protected void RaiseEntityPropertyChanged(object sender, CompuTraceEntityType entityType, PropertyChangedEventArgs e)
    {
      if (m_bEventsLocked)
        return;

      bool fireActiveDataChanged = false;

      switch (entityType)
      {
        case CompuTraceEntityType.Project:
          OnProjectPropertyChanged(e);
          break;
       
        case CompuTraceEntityType.ExternalLoad:
          // The cast relies on the ExternalLoad handler being attached only to ExternalLoadCircuit
          // instances, in RegisterExternalLoad.
          var externalLoadCircuit = (ExternalLoadCircuit)sender;
          externalLoadCircuit.ApplyPropertyChange(e.PropertyName, ReferenceDataStore);
          if (e.PropertyName != "LastModified" && e.PropertyName != "ExternalLoadCircuitOwner")
          {
            externalLoadCircuit.UpdateClientRevision(this.CurrentUser.UserID);
            // The match is by ID rather than by reference, so an equal-ID instance also counts as
            // the active load.
            if (ExternalLoadCircuit != null && ExternalLoadCircuit.ExternalLoadCircuitID == externalLoadCircuit.ExternalLoadCircuitID)
            {
              fireActiveDataChanged = true;
              ActiveLoadPropertyChanged.SafeInvoke(sender, e);
              RegulatedEntityPropertyChanged.SafeInvoke(sender, e);
            }
          }
          break;
      }
      // Deferred to EndUpdateActiveData if a batch update is open.
      if (fireActiveDataChanged)
        OnActiveDataChanged();
    }
    
    #region Constructors

    public ExternalLoadContext(IAgent agent, Guid projectId) : base(agent, projectId)
    {
      // Reference data is read from the agent's data store, the same object the base uses as the
      // project store.
      ReferenceDataStore = agent.DataStore;
      foreach (CompuTraceEntityType entityType in new CompuTraceEntityType[] {
          CompuTraceEntityType.Project,
          CompuTraceEntityType.ExternalLoad})
      {
        // Each delegate captures its own copy of the entity type, so the Project handler and the
        // ExternalLoad handler route differently.
        CompuTraceEntityType tempEntityType = entityType;

        // The delegates are kept in the dictionary so that Unregister methods can detach the exact
        // instance with -=.
        EntityPropertyChangedEventHandlers[entityType] = new PropertyChangedEventHandler(delegate (object sender, PropertyChangedEventArgs e)
                                                                                            {
                                                                                              RaiseEntityPropertyChanged(sender, tempEntityType, e);
                                                                                            });
      }

      ProjectExternalLoadsListChangedEventHandler = delegate (object sender, NotifyCollectionChangedEventArgs e)
                                                    {
                                                      ProjectDataStore.Project.SendPropertyChanged(Project.CustomPropertyMembers.LastModified);
                                                    };

      // This must run after the dictionary is filled, because RegisterProject indexes it.
      RegisterProject(ProjectDataStore.Project);
    }

    /// <summary>
    /// Subscribes the store's project and its list of loads, then each load returned by
    /// ActiveExternalLoads. Loads created later are subscribed individually by AddExternalLoad.
    /// </summary>
    protected void RegisterProject(Project project)
    {      
      ProjectDataStore.Project.PropertyChanged += EntityPropertyChangedEventHandlers[Common.Base.CompuTraceEntityType.Project];
      ProjectDataStore.Project.ExternalLoadCircuits.CollectionChanged += ProjectExternalLoadsListChangedEventHandler;
      
      // All loads.
      foreach (var l in ProjectDataStore.Project.ActiveExternalLoads())
        RegisterExternalLoad(l);
    }

    /// <summary>
    /// Detaches the same delegate instances attached by RegisterProject.
    /// </summary>
    protected void UnregisterProject(Project project)
    {
      
      project.PropertyChanged -= EntityPropertyChangedEventHandlers[Common.Base.CompuTraceEntityType.Project];
      project.ExternalLoadCircuits.CollectionChanged -= ProjectExternalLoadsListChangedEventHandler;
      
      // All loads.
      foreach (var l in ProjectDataStore.Project.ActiveExternalLoads())
        UnregisterExternalLoad(l);
    }
    #endregion

    #region Load Event Handlers and notification

    #region Load Creation and selection

    /// <summary>
    /// Clones the project's default load if one is set, otherwise builds a system default. The
    /// batch wrapper makes the selection of the new load raise ActiveDataChanged once, at the end.
    /// </summary>
    public void CreateExternalLoad()
    {
      BeginUpdateActiveData();

      try
      {
        ExternalLoadCircuit newLoad;
        if (ProjectDataStore.Project.DefaultExternalLoad != null)
          newLoad = CloneProvider.CloneExternalLoad(ProjectDataStore.Project.DefaultExternalLoad, CurrentUser);
        else
          newLoad = NewSystemDefaultLoad();

        AddExternalLoad(newLoad);
      }
      finally
      {
        EndUpdateActiveData();
      }
    }
    /// <summary>
    /// Creates a load for the project and then fills it with default values taken from reference
    /// data.
    /// </summary>
    protected ExternalLoadCircuit NewSystemDefaultLoad()
    {
      var newLoad = CloneProvider.CreateNewLoadForProject(ProjectDataStore.Project, CurrentUser);
      ExternalLoadDefaults.SetDefaultValues(newLoad, ReferenceDataStore);
      return newLoad;
    }
    /// <summary>
    /// Order: subscribe, announce creation, then make the new load active, so listeners already
    /// know the load when the selection events arrive.
    /// </summary>
    protected void AddExternalLoad(ExternalLoadCircuit newLoad)
    {
      RegisterExternalLoad(newLoad);
      ExternalLoadCreated.SafeInvoke(this, new EntityCreatedEventArgs<ExternalLoadCircuit>(newLoad, newLoad.ExternalLoadCircuitID));

      ChangeActiveLoad(newLoad);
    }

    protected void RegisterExternalLoad(ExternalLoadCircuit newLoad)
    {
      newLoad.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.ExternalLoad];
    }

    protected void UnregisterExternalLoad(ExternalLoadCircuit load)
    {
      load.PropertyChanged -= EntityPropertyChangedEventHandlers[CompuTraceEntityType.ExternalLoad];
    }

    /// <summary>
    /// Same flow as CreateExternalLoad, but the clone source is the given load instead of the
    /// project default.
    /// </summary>
    public void CreateLoadFromExistingLoad(ExternalLoadCircuit load)
    {
      BeginUpdateActiveData();

      try
      {
        ExternalLoadCircuit newLoad = CloneProvider.CloneExternalLoad(load, CurrentUser);
        AddExternalLoad(newLoad);
      }
      finally
      {
        EndUpdateActiveData();
      }

    }

    /// <summary>
    /// Clears the conflict flag on every active load that is marked as a conflict. It is called
    /// after a deletion.
    /// </summary>
    protected void ClearConflictLoads()
    {
      ProjectDataStore.Project.ActiveExternalLoads().Where(c => c.IsConflictEntity).ForEach(c => c.ClearConflict());
    }

    /// <summary>
    /// Raises PropertyChanging with the entity type name, then for loads the regulated and
    /// external-load changing events carrying the old and new IDs.
    /// </summary>
    protected override void RaiseEntityChanging(CompuTraceEntityType entityType, Guid? oldEntityID, Guid? newEntityID)
    {
      if (m_bEventsLocked)
        return;

      base.RaiseEntityChanging(entityType, oldEntityID, newEntityID);
      EntityChangingEventArgs args = new EntityChangingEventArgs(oldEntityID, newEntityID);
      OnPropertyChanging(entityType.ToString());
      switch (entityType)
      {
        case CompuTraceEntityType.ExternalLoad:
          RegulatedEntityChanging.SafeInvoke(this, args);
          ExternalLoadChanging.SafeInvoke(this, args);
          break;
      }
    }

    /// <summary>
    /// Raises the typed changed events first, then PropertyChanged, then ActiveDataChanged, which
    /// stays pending while a batch update is open.
    /// </summary>
    protected override void RaiseEntityChanged(CompuTraceEntityType entityType, Guid? entityID)
    {
      if (m_bEventsLocked)
        return;

      EntityChangedEventArgs args = new EntityChangedEventArgs(entityID);
      switch (entityType)
      {
        case CompuTraceEntityType.ExternalLoad:
          ExternalLoadChanged.SafeInvoke(this, args);
          RegulatedEntityChanged.SafeInvoke(this, args);
          break;
      }

      OnPropertyChanged(entityType.ToString());
      base.RaiseEntityChanged(entityType, entityID);
      OnActiveDataChanged();
    }
    #endregion

    /// <summary>
    /// Picks the first active load that is not the current one and is owned by the current user. If
    /// none exists, the selection is cleared.
    /// </summary>
    public void SelectArbitraryLoad()
    {
      var load = ProjectDataStore.Project.ActiveExternalLoads().FirstOrDefault(l => l != ExternalLoadCircuit && l.Owner.User == CurrentUser);
      if (load != null)
        ChangeActiveLoad(load);
      else
        DeselectLoad();
    }
    public void ChangeActiveLoad(ExternalLoadCircuit load)
    {
      ExternalLoadCircuit = load;
    }

    /// <summary>
    /// Returns early when the ID is already active. SingleOrDefault throws if more than one load
    /// matches, and an unknown ID raises ArgumentException; in both cases the finally block still
    /// closes the batch.
    /// </summary>
    public void ChangeActiveLoad(Guid loadID)
    {
      if (ExternalLoadCircuit != null && ExternalLoadCircuit.ExternalLoadCircuitID == loadID)
        return;

      BeginUpdateActiveData();
      try
      {
        var load = ProjectDataStore.Project.ActiveExternalLoads(true).SingleOrDefault(l => l.ExternalLoadCircuitID == loadID);
        if (load != null)
          ChangeActiveLoad(load);
        else
          throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_CircuitConnectionSegmentNotFound_FORMAT, loadID), "loadID");
      }
      finally
      {
        EndUpdateActiveData();
      }
    }

    public void DeselectLoad()
    {
      ExternalLoadCircuit = null;
    }

    /// <summary>
    /// The deletion args are captured before deleting. Steps in order: detach the handler, deselect
    /// the load if it is active, unlink its breaker, delete it through the agent, clear conflicts,
    /// raise the deleted events, and touch LastModified.
    /// </summary>
    public void DeleteExternalLoad(ExternalLoadCircuit load)
    {
      BeginUpdateActiveData();
      try
      {
        var e = new EntityDeletedEventArgs(load.ExternalLoadCircuitID, ProjectDataStore.Project.ProjectID);

        UnregisterExternalLoad(load);
        if (load == ExternalLoadCircuit)
          DeselectLoad();
        if (load.ExternalLoadCircuitBreaker?.Breaker != null)
          load.ExternalLoadCircuitBreaker.Breaker.UnlinkCircuitBreaker();
        this.Agent.DeleteExternalLoad(load);
        ClearConflictLoads();

        ExternalLoadDeleted.SafeInvoke(this, e);
        RegulatedEntityDeleted.SafeInvoke(this, e);

        ProjectDataStore.Project.SendPropertyChanged(Project.CustomPropertyMembers.LastModified);
      }
      finally
      {
        // Closing the batch flushes any pending ActiveDataChanged. Afterwards, if nothing is
        // selected, another owned load is chosen; this also runs when the deletion throws.
        EndUpdateActiveData();
        if ((ExternalLoadCircuit == null))
          this.SelectArbitraryLoad();
      }
    }

    public void ClaimCurrentExternalLoad()
    {
      // The active load is passed as is, including when it is null.
      ClaimExternalLoad(ExternalLoadCircuit);
    }

    public void ClaimExternalLoad(ExternalLoadCircuit load)
    {
      Agent.ClaimEntity(load);
    }

    #endregion
  }
}
