using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.BizLib.VisiTrace;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Common.BizLib.EntityProperties.ChangeHandlers;
using Galvinia.Common.BizLib.EntityProperties.DefaultValues;
using Galvinia.Common.Base.Metadata;
using NodeTypes = Galvinia.Common.Base.e_NodeType;

namespace Galvinia.Client.Model
{
	public class DomainObjectHeatTraceContext : DomainObjectProjectContext, IHeatTraceContext, IDomainObjectRegulatedEntityContext, IRegulatedEntityContext
    {
        #region Properties

        #region IRegulatedEntityContext Members
		/// <summary>
		/// Gets the currently active regulated entity.
		/// </summary>
		public IRegulatedEntity RegulatedEntity { get { return Circuit; } }
        #endregion

        #region Circuit Properties
        /// <summary>
		/// Gets the currently active Circuit.
		/// </summary>
		public Circuit Circuit
		{
			get { return _Circuit;  }
            private set
            {
                // A non-null circuit must carry a real ID, because change detection below compares
                // IDs rather than references.
                if (value != null && value.CircuitID == Guid.Empty) { throw new ArgumentException("value", "Circuit.CircuitID cannot be Guid.Empty."); }
				
                // An active circuit whose ID is Guid.Empty is treated as no selection, so
                // switching to null from it raises no events.
                Guid? oldCircuitID = (Circuit == null || Circuit.CircuitID == Guid.Empty) ? (Guid?)null : Circuit.CircuitID;
                Guid? newCircuitID = (value == null) ? (Guid?)null : value.CircuitID;
                
				// Equal IDs mean no change and no events; a different instance with the same ID is
				// rejected as coming from another data context.
				if (oldCircuitID == newCircuitID)
				{
					if(_Circuit != value)
					{ throw new ArgumentException("value", "Circuit must originate from the same DataContext." );}
					return;
				}

                // The BOM handler moves from the old circuit to the new one between the changing
                // and changed events, so only the active circuit forwards BOM-generated
                // notifications.
                RaiseEntityChanging(CompuTraceEntityType.Circuit, oldCircuitID, newCircuitID);

                if (_Circuit != null)
                {
                    _Circuit.BOMGenerated -= OnActiveCircuitBOMGenerated;
                }

                _Circuit = value;

                if (value != null)
                {
                    value.BOMGenerated += OnActiveCircuitBOMGenerated;
                }

                RaiseEntityChanged(CompuTraceEntityType.Circuit, newCircuitID);
            }
		}		

		/// <summary>
		/// Gets a value indicating whether or not the active circuit is owned by current user.
		/// </summary>
        public bool IsActiveCircuitOwned
        {
            // An owner user ID of Guid.Empty marks a new circuit that has no owner yet, and any
            // user may edit it.
            get
            {
                /// If the circuit is not NULL & (the circuit owner matches the user OR the circuit is an Unassigned New Circuit).
                return (Circuit != null && (Circuit.CircuitOwner.User.WindowsUserSecurityIdentifier == CurrentUser.WindowsUserSecurityIdentifier || Circuit.CircuitOwnerUser.UserID == Guid.Empty));
            }
        }
        #endregion

        #region Connection Properties

        /// <summary>
		/// Gets the currently active Connection.
		/// </summary>
		public Connection Connection 
		{ 
			get { return _Connection;  }
            private set
            {
                // Same rules as the Circuit setter: the ID must be real, equal IDs raise nothing,
                // and a different instance with the same ID is rejected.
                if (value != null && value.ConnectionID == Guid.Empty) { throw new ArgumentException("value", "Connection.ConnectionID cannot be Guid.Empty.");}
				Guid? oldConnectionID = (Connection == null || Connection.ConnectionID == Guid.Empty) ? (Guid?)null : Connection.ConnectionID;
				Guid? newConnectionID = (value == null) ? (Guid?)null : value.ConnectionID;
				
				if (oldConnectionID == newConnectionID)
				{
					if(_Connection != value)
					{ throw new ArgumentException("value", "Connection must originate from the same DataContext." );}
					return;
				}

				RaiseEntityChanging(CompuTraceEntityType.Connection, oldConnectionID, newConnectionID);
				_Connection = value;
				RaiseEntityChanged(CompuTraceEntityType.Connection, newConnectionID);
            }
		}
        #endregion

        #region Segment Properties
        /// <summary>
		/// Gets the currently active Segment.
		/// </summary>
		public Segment Segment 
		{ 
			get { return _Segment;  }
            private set
            {
                // Same rules as the Circuit setter: the ID must be real, equal IDs raise nothing,
                // and a different instance with the same ID is rejected.
                if (value != null && value.SegmentID == Guid.Empty) { throw new ArgumentException("value", "Segment.SegmentID cannot be Guid.Empty.");}
                Guid? oldSegmentID = (Segment == null || Segment.SegmentID == Guid.Empty) ? (Guid?)null : Segment.SegmentID;
                Guid? newSegmentID = (value == null) ? (Guid?)null : value.SegmentID;
				
				if (oldSegmentID == newSegmentID)
                {
                    if (_Segment != value)
                    { throw new ArgumentException("value", "Segment must originate from the same DataContext.");}
                    return;
                }

                // HasActiveData follows only the segment; property-change routing reads it before
                // it dereferences Circuit, Connection or Segment.
                HasActiveData = (value != null);
                RaiseEntityChanging(CompuTraceEntityType.Segment, oldSegmentID, newSegmentID);
                _Segment = value;
                RaiseEntityChanged(CompuTraceEntityType.Segment, newSegmentID);
			}
		}

        #endregion

        #region UI Specific Properties
        /// <summary>
		/// Gets a value indicating whether or not the DomainObjectHeatTraceContext has active data.
		/// </summary>
		public bool HasActiveData { get; protected set; }
		
		#region Clipboard Properties

		/// <summary>
        /// Gets the Cilpboard data which can be used to store information about a selection CircuitSelectio 
        /// for clipboard functionality (copy/paste/cut of segment, connection and circuit)
		/// </summary>
		public CircuitSelection Clipboard { get; set; }
		/// <summary>
		/// Gets a value indicating whether or not the clipboard data is empty.
		/// </summary>
		public bool IsClipboardEmpty { get { return Clipboard == null; } }
        #endregion

        #region Physics Properties

        public PhysicsContext Physics { get; protected set; }

        #endregion

        #region CircuitTree

        /// <summary>
        /// Gets the count of owned circuits/ total number of circuits currently in project.
        /// </summary>
        public string CircuitCount
        {
            get
            {
                // Example: 3 owned circuits out of 10 give "3/10", which is then placed into the
                // localized format.
                string strCircuitCount = ProjectDataStore.Project.OwnedCircuitCount(Agent.CurrentUser.WindowsUserSecurityIdentifier) + "/" + ProjectDataStore.Project.CircuitCount;
                return string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_CircuitTree_CircuitCount_FORMAT, strCircuitCount);
            }
        }
        #endregion

        #endregion

        #endregion

        #region Events
        #region IRegulatedEntityContext Events
		/// <summary>
		/// Event that is fired prior to changing the currently active regulated entity.
		/// </summary>
		public event EventHandler<EntityChangingEventArgs> RegulatedEntityChanging;
		/// <summary>
		/// Event that is fired following a change of the currently active regulated entity.
		/// </summary>
		public event EventHandler<EntityChangedEventArgs> RegulatedEntityChanged;
		/// <summary>
		/// Event that is fired following the deletion of a Regulated Entity 
		/// </summary>
		public event EventHandler<EntityDeletedEventArgs> RegulatedEntityDeleted;
		/// <summary>
		/// Event that is fired following a property change of the currently active regulated entity.
		/// </summary>
		public event PropertyChangedEventHandler RegulatedEntityPropertyChanged;
        #endregion

        #region ProjectCircuitsListChanged

        /// <summary>
        /// Used to Send Property Change Event if a circuit is added or deleted.
        /// </summary>
        public NotifyCollectionChangedEventHandler ProjectCircuitsListChangedEventHandler
        {
            get;
            set;
        }

        #endregion

        #region Circuit Events

        /// <summary>
        /// Event that is fired prior to changing the currently active Circuit.
        /// </summary>
        public event EventHandler<EntityChangingEventArgs> CircuitChanging;

		/// <summary>
		/// Event that is fired following a change of the currently active Circuit.
		/// </summary>
        public event EventHandler<EntityChangedEventArgs> CircuitChanged;

		/// <summary>
		/// Event that is fired following the creation of a new Circuit entity.
		/// </summary>
        public event EventHandler<EntityCreatedEventArgs<Circuit>> CircuitCreated;
        
        /// <summary>
		/// Event that is fired following the deletion of a Circuit entity.
        /// </summary>
        public event EventHandler<EntityDeletedEventArgs> CircuitDeleted;

		/// <summary>
		/// Event that is fired following a property change of any circuit entity.
		/// </summary>
        public event PropertyChangedEventHandler AnyCircuitPropertyChanged;

        /// <summary>
		/// Event that is fired following a property change of the active circuit entity.
		/// </summary>
        public event PropertyChangedEventHandler ActiveCircuitPropertyChanged;

		/// <summary>
		/// Event that is fired following the conclusion of an entity validation action.
		/// </summary>
        public event EventHandler<EntityValidatedEventArgs> CircuitValidated;

        ///<summary>
        ///Event that is fired following the conclusion of a circuit design process.
        ///</summary>
        public event EventHandler<CircuitDesignedEventArgs> CircuitDesigned;

        /// <summary>
        /// Event that is fired following the conclusion of a circuit design process.
        /// </summary>
        public event EventHandler<CircuitDesignStatusChangedEventArgs> CircuitDesignStatusChanged;

        /// <summary>
        /// Event that is fired following the conclusion of a BillOfMaterials generation process.
        /// </summary>
        public event EventHandler ActiveCircuitBOMGenerated;
        #endregion

        #region Connection Events

        /// <summary>
		/// Event that is fired prior to changing the currently active Connection.
		/// </summary>
		public event EventHandler<EntityChangingEventArgs> ConnectionChanging;
		/// <summary>
		/// Event that is fired following a change of the currently active Connection.
		/// </summary>
		public event EventHandler<EntityChangedEventArgs> ConnectionChanged;
		/// <summary>
		/// Event that is fired following the creation of a new Connection entity.
		/// </summary>
        public event EventHandler<EntityCreatedEventArgs<Connection>> ConnectionCreated;
        /// <summary>
        /// Event that is fired following the creation of a new Segment entity.
        /// </summary>
        public event EventHandler<EntityCreatedEventArgs<Segment>> SegmentCreated;
        /// <summary>
        /// Event that is fired following the deletion of a Segment entity.
        /// </summary>
        public event EventHandler SegmentDeleted;
        /// <summary>
		/// Event that is fired following the deletion of a Connection entity.
		/// </summary>
        public event EventHandler<EntityDeletedEventArgs> ConnectionDeleted;
		/// <summary>
		/// Event that is fired following a property change of any connection entity.
		/// </summary>
        public event PropertyChangedEventHandler AnyConnectionPropertyChanged;
		/// <summary>
		/// Event that is fired following a property change of the active connection entity.
		/// </summary>
        public event PropertyChangedEventHandler ActiveConnectionPropertyChanged;
		/// <summary>
		/// Event that is fired following a property change of the active connection component entity.
		/// </summary>
        public event PropertyChangedEventHandler ActiveConnectionComponentPropertyChanged;

        /// <summary>
        /// Event that is fired following a property change of any connection component entity.
        /// </summary>
        public event PropertyChangedEventHandler AnyConnectionComponentPropertyChanged;
        /// <summary>
        /// Event that is fired upon connection transform
        /// </summary>
        public event EventHandler ConnectionTransformed;
        #endregion

        #region Segment Events

        /// <summary>
		/// Event that is fired prior to changing the currently active Segment.
		/// </summary>
		public event EventHandler<EntityChangingEventArgs> SegmentChanging;
		/// <summary>
		/// Event that is fired following a change of the currently active Segment.
		/// </summary>
		public event EventHandler<EntityChangedEventArgs> SegmentChanged;
		/// <summary>
		/// Event that is fired following a property change of any segment entity.
		/// </summary>
        public event PropertyChangedEventHandler AnySegmentPropertyChanged;
		/// <summary>
		/// Event that is fired following a property change of the active segment entity.
		/// </summary>
        public event PropertyChangedEventHandler ActiveSegmentPropertyChanged;
        #endregion

        #region UserDefined Events
        /// <summary>
        /// Event that is fired following a change of a user defined heat sink entity.
        /// </summary>
        public event EventHandler UserDefinedHeatSinkDataModified;
        /// <summary>
        /// Event that is fired following a change of a user defined pipe type entity.
        /// </summary>
        public event EventHandler UserDefinedPipeTypeDataModified;
        /// <summary>
        /// Event that is fired following a change of a user defined insulation type entity.
        /// </summary>
        public event EventHandler UserDefinedInsulationTypeDataModified;
        /// <summary>
        /// Event that is fired following a change of a user defined process fluid entity.
        /// </summary>
        public event EventHandler UserDefinedProcessFluidDataModified;

        #endregion
        #endregion

        #region Fields
        private Circuit _Circuit;
        private Connection _Connection;
        private Segment _Segment;

        protected NotifyCollectionChangedEventHandler ConnectionSegmentsListChangedEventHandler { get; private set; }
        protected EventHandler ConnectionTransformedHandler { get; private set; }
        
        #endregion

        #region Constructors

        #region DomainObjectHeatTraceContext Constructor
        /// <summary>
        /// Constructs a new <see cref="DomainObjectHeatTraceContext"/> with a given ProjectID.
        /// </summary>
        /// <param name="projectID">Specifies the ProjectID to use to construct the new <see cref="DomainObjectHeatTraceContext"/>.</param>
        /// <param name="agent"></param>
        /// <param name="physicsContext"></param>
        public DomainObjectHeatTraceContext(IAgent agent, Guid projectID, PhysicsContext physicsContext)
            : base(agent, projectID)
        {
            ProjectDataStore = agent.DataStore;
            ReferenceDataStore = agent.DataStore;
            HasActiveData = false;
            Agent.DuplicateEntityConflict += Agent_DuplicateEntityConflict;
            Physics = physicsContext;
        }
        #endregion
        #endregion

        #region Public Methods

        #region Initialize
        /// <summary>
        /// Initializes the data context.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // One property-changed delegate is stored per entity type so that the same
                // instance can later be passed to "-=" to detach it.
                foreach (CompuTraceEntityType entityType in new[] { CompuTraceEntityType.Project, CompuTraceEntityType.Circuit, CompuTraceEntityType.Connection, CompuTraceEntityType.Segment, CompuTraceEntityType.ConnectionComponent, CompuTraceEntityType.ConnectionMIQSpecification })
                {
                    // Copied into a local so that each lambda captures its own entity type rather
                    // than the shared loop variable.
                    CompuTraceEntityType tempEntityType = entityType;
                    EntityPropertyChangedEventHandlers[entityType] = (sender, e) => RaiseEntityPropertyChanged(sender, tempEntityType, e);
                }

                ProjectCircuitsListChangedEventHandler = (sender, e) =>
                {
                    ProjectDataStore.Project.SendPropertyChanged(Project.CustomPropertyMembers.Circuits);
                };

                // Segments added to a connection later are hooked up here, because AddConnection
                // only wires the segments present when it runs.
                ConnectionSegmentsListChangedEventHandler = (sender, e) =>
                {
                    if ((sender is ObservableCollection<Segment>) && e.Action == NotifyCollectionChangedAction.Add)
                    {
                        foreach (Segment newSegment in e.NewItems)
                        {
                            newSegment.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.Segment];
                        }
                    }

                    ClearConflictCircuits();
                };

                // A transform raises its event first, then refreshes active data, then drops the
                // owning circuit's design.
                ConnectionTransformedHandler = (sender, e) =>
                {
                    ConnectionTransformed.SafeInvoke(sender);
                    OnActiveDataChanged();
                    InvalidateDesign(((Connection)sender).Circuit, true);
                };

                // Runs before a circuit is selected or the project is registered, so invalidation
                // changes raise no circuit property events yet; the designs left complete then get
                // the valid component lists their panels show, as a design gives them.
                InvalidateDesignsWithModifiedUserDefinedEntities();
                InitializeComponentDefaults();

                SelectArbitraryCircuit();
                RegisterProject();
            }
            catch (Exception ex)
            {
                Logging.LogError(ex.ToString());
                throw;
            }
        }
        private void RegisterProject()
        {
            if (ProjectDataStore == null) { return; }
            ProjectDataStore.Project.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.Project];
			ProjectDataStore.Project.Circuits.CollectionChanged += ProjectCircuitsListChangedEventHandler;
			// Only active circuits, filtered by the current user's identifier, get handlers;
			// UnregisterProject still walks all circuits, and removing a handler that was never
			// attached has no effect.
			foreach (Circuit circuit in ProjectDataStore.Project.ActiveCircuits(false, Agent.CurrentUser.WindowsUserSecurityIdentifier))
			{
				RegisterCircuit(circuit);
                circuit.RegisterOnLoadEvents();
            }
        }

        private void UnregisterProject()
        {
            if (ProjectDataStore == null) { return; }
            ProjectDataStore.Project.PropertyChanged -= EntityPropertyChangedEventHandlers[CompuTraceEntityType.Project];
			ProjectDataStore.Project.Circuits.CollectionChanged -= ProjectCircuitsListChangedEventHandler;

            foreach (Circuit circuit in ProjectDataStore.Project.Circuits)
            {
                UnregisterCircuit(circuit);
            }
        }

        /// <summary>
        /// Sets component defaults associated with the project circuits list.
        /// </summary>
        private void InitializeComponentDefaults()
        {
            // Each uninitialized circuit runs on a pool thread, and the countdown blocks until
            // every one has signalled.
            var circuitsToInitialize = ProjectDataStore.Project.ActiveCircuits(false, Agent.CurrentUser.WindowsUserSecurityIdentifier).Where(circuit => !circuit.IsInitialized).ToList();

            int iCountOfThreadsToRun = circuitsToInitialize.Count;
            List<int> threadIndexes = Enumerable.Range(0, iCountOfThreadsToRun).ToList();
            // With zero circuits the CountdownEvent starts already set, so Wait returns at once.
            using (var countdownEvent = new CountdownEvent(initialCount: iCountOfThreadsToRun))
            {
                int index = 0;
                foreach (var circuit in circuitsToInitialize)
                {
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        InitializeCircuit(circuit);

                        // Signal is skipped if InitializeCircuit throws, and Wait would then block
                        // indefinitely.
                        countdownEvent.Signal();

                    }, threadIndexes[index]);
                    index++;
                }
                countdownEvent.Wait();
            }
        }

        /// <summary>
        /// Defaults are set only when the circuit has a complete design, and IsInitialized stays
        /// false otherwise, so the circuit is retried on the next call.
        /// </summary>
        public void InitializeCircuit(Circuit circuit)
        {
            if (circuit.VerifyHasCompleteDesign())
            {
                foreach (Connection connection in circuit.Connections)
                {
                    // The SettingDefaults flag brackets the defaulting call so the component can
                    // tell these writes apart from user edits; a component it found clean stays clean.
                    bool wasSelfDirty = connection.ConnectionComponent.IsSelfDirty;
                    connection.ConnectionComponent.SettingDefaults = true;
                    ConnectionComponentsProvider.InitializeAllConnectionComponentDefaults(ReferenceDataStore, ProjectDataStore, connection.DesignConnection);
                    connection.ConnectionComponent.SettingDefaults = false;
                    if (!wasSelfDirty) { connection.ConnectionComponent.MarkClean(); }
                }
                circuit.IsInitialized = true;
            }
        }

        #endregion

        #region GetEnitity

        public Circuit GetCircuit(Guid circuitID)
        {
            // SingleOrDefault returns null when nothing matches and throws if the same ID appears
            // more than once.
            return ProjectDataStore.Project.ActiveCircuits(true, null).SingleOrDefault(c => c.CircuitID == circuitID);
        }

		/// <summary>
		/// Retrieves a connection from the loaded project data.
		/// </summary>
		/// <param name="connectionID">Specifies the ID of the Connection to retrieve.</param>
		/// <returns>Connection entity.</returns>
		public Connection GetConnection(Guid connectionID)
		{
            return ProjectDataStore.Project.ActiveCircuits(true, null).SelectMany(c => c.Connections).SingleOrDefault(cxn => cxn.ConnectionID == connectionID);
		}

		/// <summary>
		/// Retrieves a segment from the loaded project data.
		/// </summary>
		/// <param name="segmentID">Specifies the ID of the Segment to retrieve.</param>
		/// <returns>Connection entity.</returns>
		public Segment GetSegment(Guid segmentID)
		{
            return ProjectDataStore.Project.ActiveCircuits(true,null).SelectMany(c => c.Connections).SelectMany(cxn => cxn.Segments).SingleOrDefault(s => s.SegmentID == segmentID);
		}
        #endregion

        #region Create Methods
		/// <summary>
		/// Creates a new circuit with a single connection
		/// </summary>
		/// <param name="changeActiveCircuit">True, if used new circuit should replace the current circuit in the selection</param>
		public Circuit CreateCircuit(bool changeActiveCircuit = true)
		{
            BeginUpdateActiveData();

			try
			{
                // A project default circuit, when present, is cloned for the current user;
                // otherwise a system-default circuit with one connection and one segment is built.
                Circuit circuit = (ProjectDataStore.Project.DefaultCircuit != null) ? ProjectDataStore.Project.DefaultCircuit.CloneCircuit(CurrentUser) : NewSystemDefaultCircuit();
                AddCircuit(circuit, changeActiveCircuit);
				return circuit;
			}
			finally
			{
				EndUpdateActiveData();
			}
		}

        /// <summary>
        /// Creates a new circuit with a single connection
        /// </summary>
        /// <returns>The Circuit that was created from the circuit template</returns>
        public Circuit CreateCircuitFromExistingCircuit(Circuit circuit, bool isTemplateCircuit = false)
        {
            BeginUpdateActiveData();

            Circuit newCircuit;

            try
            {
                newCircuit = circuit.CloneCircuit(CurrentUser);

				
                // Copies start with blank drawing numbers so they do not reuse the source's
                // drawing references.
                newCircuit.Segments.ForEach(s => s.DrawingNumber = "");

                newCircuit.IsTemplate = isTemplateCircuit;
                AddCircuit(newCircuit, true);
                // The copy starts with its design deleted, so it has to be redesigned.
                InvalidateDesign(newCircuit, true);
            }
            finally
            {
                EndUpdateActiveData();
                // Project validation runs in the finally block, so it also runs when cloning or
                // adding fails.
                ValidateProject();
            }
            return newCircuit;
        }

        /// <summary>
        /// Creates a circuit template
        /// </summary>
        /// <returns>The newly created Circuit object that is a circuit template</returns>
        public Circuit CreateCircuitTemplateFromExistingCircuit(Circuit circuit)
        {
            return CreateCircuitFromExistingCircuit(circuit, true);
        }

        /// <summary>
		/// Creates a new circuit from an existing circuit template
		/// </summary>
        /// <returns>The new Circuit</returns>
		public Circuit CreateCircuitFromExistingTemplate(Circuit template)
		{
            Circuit circuit = CreateCircuitFromExistingCircuit(template);
            // Cleared after the copy because the shared path marks the copy as a template only
            // when asked.
            circuit.IsTemplate = false;
            return circuit;
		}

        /// <summary>
        /// Creates an entirely new circuit based on the previously used selection
        /// Does not change the current circuit
        /// </summary>
        public void CreateCircuitFromSelection(CircuitSelection selection)
        {
            BeginUpdateActiveData();

            try
            {
                AddCircuit(CloneProvider.CreateNewCircuitFromSelection(selection, CurrentUser, ReferenceDataStore), true);
            }
            finally
            {
                EndUpdateActiveData();
            }
        }

        /// <summary>
        /// Creates a new Connection with a single segment on a given Circuit
        /// </summary>
        public void CreateConnection(Guid circuitID)
        {
            BeginUpdateActiveData();

            try
            {
                Circuit circuit = ProjectDataStore.Project.ActiveCircuits(true, null).Single(c => c.CircuitID == circuitID);

                Connection newConnection = NewSystemDefaultConnection(circuit, true);
                AddConnection(newConnection, true);
            }
            finally
            {
                EndUpdateActiveData();
            }
        }
        #endregion

        #region ImportedProjectData

        /// <summary>
        /// Adds circuit ids to project and sends create messages by circuit
        /// Circuits have already been imported into project service via an IPSLite client proxy.
        /// </summary>
        /// <param name="importedCircuitIDs"></param>
        public void RegisterImportedCircuits(ICollection<Guid> importedCircuitIDs)
        {
            // Every imported ID must already belong to an active circuit; otherwise nothing is
            // registered.
            if(importedCircuitIDs.Except(ProjectDataStore.Project.ActiveCircuits(true, null).Select(c => c.CircuitID)).Any())
            {
                throw new InvalidOperationException("Error: Import attempting to register circuits that have not been successfully added to the project.");
            }

            // Lazy query; it is enumerated only inside the update bracket below.
            IEnumerable<Circuit> importedCircuits = ProjectDataStore.Project.ActiveCircuits(true, null).Where(c => importedCircuitIDs.Contains(c.CircuitID));

            BeginUpdateActiveData();

            try
            {
                foreach (Circuit circuit in importedCircuits)
                {
                    AddCircuit(circuit, false);
                }
            }
            finally
            {
                EndUpdateActiveData();
            }

            OnProjectDataImported();
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the input circuit from the project
        /// </summary>
        /// <param name="circuit"></param>
        public void DeleteCircuit(Circuit circuit)
        {
            BeginUpdateActiveData();
            try
            {
                // The breaker link and design are removed only when a linked breaker exists.
                if (circuit.DesignCircuit != null && circuit.DesignCircuit.DesignCircuitBreaker != null && circuit.DesignCircuit.DesignCircuitBreaker.Breaker != null)
                {
                    circuit.DesignCircuit.DesignCircuitBreaker.Breaker.UnlinkCircuitBreaker();
                    circuit.DeleteDesignCircuit();
                }

                // Built before removal so that the event carries the IDs after the circuit has
                // left the project.
                var deleteEntityArgs = new EntityDeletedEventArgs(circuit.CircuitID, ProjectDataStore.Project.ProjectID);

                Project project = circuit.Project;
                // Handlers are detached first so that the removals below cannot trigger
                // property-change routing for this circuit.
                UnregisterCircuit(circuit);

                // The selection moves to another owned circuit before removal; when none is left,
                // everything is deselected.
                if (circuit == Circuit)
                {
                    SelectArbitraryCircuit();
                }

                project.Circuits.Remove(circuit);
                Agent.DeleteCircuit(circuit);
                ClearConflictCircuits();
                CircuitDeleted.SafeInvoke(this, deleteEntityArgs);
                RegulatedEntityDeleted.SafeInvoke(this, deleteEntityArgs);

                ProjectDataStore.Project.SendPropertyChanged(Project.CustomPropertyMembers.Circuits);

                ValidateProject();
            }
            finally
            {
                EndUpdateActiveData();
            }
        }

        /// <summary>
        /// Attempts to change the ACTIVE circuit to an arbitrarily chosen circuit from those available
        /// if there are none other then the current circuit then the entire selection (circuit/segment/connection) is removed
        /// (essentially, deselect everything)
        /// </summary>
        public void SelectArbitraryCircuit()
        {
            // The current circuit is excluded, so this never re-selects the circuit being deleted.
            Circuit circuitToSelect = ProjectDataStore.Project.ActiveCircuits(false, null).FirstOrDefault(c => c != Circuit && c.CircuitOwner.User == CurrentUser);
            if (circuitToSelect != null)
            {
                ChangeActiveSegment(circuitToSelect.FirstSegment);
            }
            else
            {
                DeselectCircuit();
            }
        }

        private void DeselectCircuit()
        {
            // Cleared innermost first, so that each changing event still sees its parent selected.
            Segment = null;
            Connection = null;
            Circuit = null;
        }

        /// <summary>
        /// Deletes the input connection from the project
        /// </summary>
        /// <param name="connection"></param>
        public void DeleteConnection(Connection connection)
        {
            // The owner is captured before the connection is removed from its circuit.
            Circuit ownerCircuit = connection.Circuit;
            UnregisterConnection(connection);

            BeginUpdateActiveData();

            try
            {
                Connection connectionToSelect = null;
                if (connection == Connection)
                {
                    // When the deleted connection is the only one, this yields null and the next
                    // line throws.
                    connectionToSelect = ownerCircuit.Connections.FirstOrDefault(cxn => cxn != connection);
                    ChangeActiveSegment(connectionToSelect.FirstSegment);
                }
                
                ownerCircuit.Connections.Remove(connection);
                ConnectionDeleted.SafeInvoke(this, new EntityDeletedEventArgs(connection.ConnectionID, ownerCircuit.CircuitID));

                OnActiveDataChanged();
            }
            finally
            {
                EndUpdateActiveData();
            }

            // Runs after EndUpdateActiveData, outside the update bracket.
            InvalidateDesign(ownerCircuit, true);
        }

        #endregion

        #region Change Active Methods
        /// <summary>
        /// Prompts a request (via an event) to set the Circuit property UI control.
        /// </summary>
        /// <param name="circuitID">Specifies the id of the circuit to make the current circuit.</param>
        public void ChangeActiveCircuit(Guid circuitID)
        {
            // The current segment is part of the current circuit, it's already selected
            if (Circuit != null && Circuit.CircuitID == circuitID) { return; }

            BeginUpdateActiveData();

            try
            {
                Circuit circuitToSelect = ProjectDataStore.Project.ActiveCircuits(true, null).SingleOrDefault(c => c.CircuitID == circuitID);

                if (circuitToSelect != null)
                {
                    ChangeActiveSegment(circuitToSelect.FirstSegment);
                }
                else { throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_CircuitConnectionSegmentNotFound_FORMAT, circuitID), "circuitID"); }
            }
            finally
            {
                EndUpdateActiveData();
            }
        }

		/// <summary>
		/// Prompts a request (via an event) to set the Connection property UI control.
		/// </summary>
		/// <param name="connectionID">Specifies the id of the connection to make the current connection.</param>
		public void ChangeActiveConnection(Guid connectionID)
		{
			// The current segment is part of the current connection, it's already selected
            if (Connection != null && Connection.ConnectionID == connectionID) { return; }

			BeginUpdateActiveData();

			try
			{
                Connection connectionToSelect = ProjectDataStore.Project.ActiveCircuits(true, null).SelectMany(c => c.Connections).SingleOrDefault(cxn => cxn.ConnectionID == connectionID);

                if (connectionToSelect != null)
                {
                    ChangeActiveSegment(connectionToSelect.FirstSegment);
                }
                else { throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_CircuitConnectionSegmentNotFound_FORMAT, connectionID), "connectionID"); }
            }
			finally
			{
				EndUpdateActiveData();
			}
		}

		/// <summary>
		/// Prompts a request (via an event) to set the Segment property UI control.
		/// </summary>
		/// <param name="segment">Specifies the id of the segment to make the current segment</param>
		public void ChangeActiveSegment(Segment segment)
		{
            if(segment == null)
            {
                DeselectCircuit();
                return;
            }
            // Set from the outside in, circuit then connection then segment, so that each changed
            // event sees a consistent parent selection.
            Circuit = segment.Connection.Circuit;
            Connection = segment.Connection;
            Segment = segment;
		}  

        /// <summary>
        /// Prompts a request (via an event) to set the Segment property UI control.
        /// </summary>
        /// <param name="segmentID">Specifies the id of the segment to make the current segment</param>
		public void ChangeActiveSegment(Guid segmentID)
		{
			// The current segment is already selected
            if (Segment != null && Segment.SegmentID == segmentID) { return; }

			BeginUpdateActiveData();

			try
			{
                // Finds the one connection containing the segment; Single below then picks the
                // segment itself.
                Connection connectionToSelect = ProjectDataStore.Project.ActiveCircuits(true, null).SelectMany(c => c.Connections).SingleOrDefault(cxn => cxn.Segments.Any(s => s.SegmentID == segmentID));

                if (connectionToSelect != null)
                {
                    ChangeActiveSegment(connectionToSelect.Segments.Single(s => s.SegmentID == segmentID));
                }
                else { throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_CircuitConnectionSegmentNotFound_FORMAT, segmentID), "segmentID"); }
            }
			finally
			{
				EndUpdateActiveData();
			}
		}
        #endregion

        #region Validate Project
        /// <summary>
        /// Validates the Project entity and signals the validation outcome (<see cref="ValidationResult"/>) with an scoped event.
        /// </summary>
        public bool ValidateProject(bool onlyIncludeCurrentUserCircuits = false)
        {
            ValidationResult result = ValidationProviderDomain.Validate(ProjectDataStore.Project, (CompuTraceDataStore)ProjectDataStore, onlyIncludeCurrentUserCircuits? Agent.CurrentUser.WindowsUserSecurityIdentifier : null);

            OnProjectValidated(new EntityValidatedEventArgs(ProjectDataStore.Project.ProjectID,result));
            return result.IsValid;
        }
        /// <summary>
        /// Validates a circuit entity and signals the validation outcome (<see cref="ValidationResult"/>) with an scoped event.
        /// </summary>
        public bool ValidateCircuit(Circuit circuit)
        {
            // A clean circuit counts as valid without running validation or raising an event.
            if (!circuit.IsDirty) { return true; }

            ValidationResult result = ValidationProviderDomain.Validate(circuit, (CompuTraceDataStore)ReferenceDataStore);

            OnCircuitValidated(new EntityValidatedEventArgs(circuit.CircuitID, result));
            return result.IsValid;
        }

        /// <summary>
        /// Get the First validation message that should prompt messsage box on save.
        /// </summary>
        /// <returns></returns>
        public IValidationResult GetFirstDisplayableValidationMessage()
        {
            // Result order is project, circuits, connections, segments, so the broadest failing
            // message comes first.
            IEnumerable<IValidationResult> allValidationResult = new IValidationResult[] {ProjectDataStore.Project.LastValidationResult}
                .Concat(ProjectDataStore.Project.ActiveCircuits(false, null).Select(circuit => circuit.LastValidationResult))
                .Concat(ProjectDataStore.Project.ActiveCircuits(false, null).SelectMany(circuit => circuit.Connections, (circuit, cxn) => cxn.LastValidationResult))
                .Concat(ProjectDataStore.Project.ActiveCircuits(false, null).SelectMany(circuit => circuit.Connections).SelectMany(cxn => cxn.Segments, (cxn, segment) => segment.LastValidationResult));

            // The concatenation is never null, so this check never returns.
            if (allValidationResult == null)
                return null;

            return allValidationResult.FirstOrDefault(r => r != null && !r.IsValid && r.UseMessageBox);
        }

        /// <summary>
        /// Get first validation message for owned circuit
        /// </summary>
        /// <param name="circuit"></param>
        /// <returns></returns>
        public IValidationResult GetFirstDisplayableValidationMessage(Circuit circuit)
        {
            IEnumerable<IValidationResult> allValidationResult = new IValidationResult[] { circuit.LastValidationResult }
                .Concat(circuit.Connections.Select(cxn => cxn.LastValidationResult))
                .Concat(circuit.Connections.SelectMany(cxn => cxn.Segments, (cxn, segment) => segment.LastValidationResult));

            if (allValidationResult == null)
                return null;

            return allValidationResult.FirstOrDefault(r => r != null && !r.IsValid && r.UseMessageBox);

        }
        #endregion

        #region Open/Save/HasChanges Methods
        public IAgentActionResult SaveChanges()
        {
            // Events stay suppressed until UnlockEvents in the finally block, which also raises a
            // single project-refreshed signal once the selection has been restored.
            LockEvents();
            Guid projectID = ProjectDataStore.Project.ProjectID;
            // The three IDs are captured before the selection is cleared, because
            // ChangeActiveSegment(null) below sets all three selection properties to null.
            Guid? selectedSegmentID = (Segment != null) ? Segment.SegmentID : (Guid?)null;
            Guid? selectedConnectionID = (Segment != null) ? Segment.Connection.ID : (Guid?)null;
            Guid? selectedCircuitID = (Segment != null) ? Segment.Connection.Circuit.ID : (Guid?)null;
			
            try
            {
                // Handlers are detached and the selection cleared before saving so that no change
                // or selection event fires against objects the save may replace; the finally block
                // re-registers against the refreshed store.
                UnregisterProject();
				ChangeActiveSegment((Segment)null); //Clear out the current state.
                return Agent.SaveProject(ProjectDataStore.Project);
            }
            catch (GalviniaDomainDataException dde)
            {
                string message = string.IsNullOrEmpty(dde.Message)
                    ? string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_GalviniaDataException_FORMAT1, dde.ExceptionType.ToDescription())
                    : string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_GalviniaDataException_FORMAT2, dde.ExceptionType.ToDescription(), dde.Message);

                throw new ClientException(message, dde);
            }
			catch (Exception)
            {
                throw;
            }
            finally
            {
                // The store is reassigned in every outcome, success or failure, so later lookups
                // and RegisterProject always run against the agent's current store.
                ProjectDataStore = Agent.DataStore;//Must happen even if exception.
                // A server project's sync gives a store loaded again: its designed circuits get the
                // valid component lists their panels show, as on open.
                InitializeComponentDefaults();
                //attempt to set the selected entity back to what it previously was (such as on save as)
                if (selectedSegmentID != null)
                {
                    // Restores by ID against the store reassigned above, so the selection points
                    // at the reloaded objects rather than the pre-save instances; falls back from
                    // segment to connection to circuit when the exact segment no longer exists.
                    Segment selectedSegment = ProjectDataStore.Circuits.SelectMany(c => c.Segments).SingleOrDefault(s => s.ID == selectedSegmentID.Value);
                    if (selectedSegment != null) { ChangeActiveSegment(selectedSegment); }
                    else if (ProjectDataStore.Circuits.SelectMany(c => c.Connections).SingleOrDefault(co => co.ID == selectedConnectionID.Value) != null) { ChangeActiveConnection(selectedConnectionID.Value); }
                    else if (ProjectDataStore.Circuits.SingleOrDefault(c => c.ID == selectedCircuitID.Value) != null) { ChangeActiveCircuit(selectedCircuitID.Value); }
                }
                else
                {
                    SelectArbitraryCircuit();
                }
                RegisterProject();
				UnlockEvents();
            }
        }

        private void LockEvents()
        {
            m_bEventsLocked = true;
        }

        private void UnlockEvents()
        {
            m_bEventsLocked = false;
            OnProjectDataRefreshed(); ///Signal Project Data Refreshed so that trees know we are done.
        }

        /// <summary>
        /// Gets a value indicating whether or not DataStore has unsaved changes.
        /// </summary>
        public bool HasUnsavedChanges
        {
            get
            {
                try { return ProjectDataStore.HasUnsavedChanges(); }
                catch (Exception dex) { throw new ClientException(dex.Message, dex); }
            }
        }
        #endregion

        #region Invalidate Design

        public void InvalidateDesign(Circuit circuit)
            => InvalidateDesign(circuit, false);

        /// <summary>
        /// Determines if a circuit is designed and is allowed to invalidate
        /// InvalidatesDesign would need to be true as well as for this to apply.
        /// </summary>
        /// <param name="circuit"></param>
        public void InvalidateDesign(Circuit circuit, bool bDeleteDesign)
        {
            if (circuit.DesignCircuit != null)
            {
                // A design already broken by a change is left alone, so repeated edits do no
                // repeated work.
                if (circuit.DesignStatusEnumValue == e_CircuitDesignStatus.BrokenByChange)
                {
                    return;
                }

                try
                {
                    foreach (Connection connection in circuit.Connections)
                    {
                        // Custom components are turned off for every connection before the status
                        // changes.
                        connection.ConnectionComponent.UseCustomProvidedComponents = false;
                    }

                    // The update bracket is opened after the loop above, so EndUpdateActiveData in
                    // the finally block can run without a matching Begin if that loop throws.
                    BeginUpdateActiveData();

                    circuit.DesignCircuit.DesignStatus = ReferenceDataStore.DesignStatuses.Single(ds => ds.ID == (int)e_CircuitDesignStatus.BrokenByChange);
                    if (circuit.DesignCircuit.DesignCircuitBreaker != null && circuit.DesignCircuit.DesignCircuitBreaker.Breaker != null)
                    {
                        circuit.DesignCircuit.DesignCircuitBreaker.Breaker.UnlinkCircuitBreaker();
                    }

                    // Passing true removes the design; false keeps it but clears the components
                    // and segment tag numbers.
                    if (bDeleteDesign)
                    {
                        circuit.DeleteDesignCircuit();
                    }
                    else
                    {
                        foreach (Connection connection in circuit.Connections)
                        {
                            connection.ClearComponents();
                        }

                        foreach (Segment segment in circuit.Segments)
                        {
                            segment.TagNumber = null;
                        }
                    }
                }
                finally
                {
                    EndUpdateActiveData();
                }
            }
        }

        /// <summary>
        /// [Obsolete - use RequiresPowerGeneration instead of InvalidateDesign, as it uses the physics assembly]  
        /// Invalidates the design on property change if that property should invalidate the design
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="entityType">type of entity being changed</param>
        /// <param name="strChangedPropertyName">the name of the modified property</param>
        public void InvalidateDesign(Circuit circuit, CompuTraceEntityType eEntityType, string strChangedPropertyName)
        {
            // Only properties listed as design-affecting cause invalidation.
            if (circuit.DesignCircuit != null && DesignPropertyProvider.IsDesignAffectedByPropertyChange(eEntityType, strChangedPropertyName))
            {
                InvalidateDesign(circuit);
            }
        }

        /// <summary>
        /// Invalidates the design if one or more user defined entities have a modified date later than the last design
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="userDefinedEntities"></param>
        public void InvalidateDesign(Circuit circuit, IList<IUserDefinableEntity> userDefinedEntities)
        {
            if (circuit.DesignCircuit != null && circuit.LastDesigned != null)
            {
                if (userDefinedEntities.Where(ude => ude.IsReferenced(circuit)).Any(ude => ude.LastModified > circuit.LastDesigned))
                {
                    // A stale design on a circuit the user does not own is reported as a conflict
                    // rather than changed.
                    if (!circuit.IsOwnedByUser(CurrentUser))
                    {
                        throw new Exception("Error invalidating unowned design.  Verify UDE change is not conflicting");
                    }

                    InvalidateDesign(circuit);
                }
            }
        }

        /// <summary>
        /// Invalidates designed circuits if one or more user defined entitites were modified later than the last design time
        /// </summary>
        public void InvalidateDesignsWithModifiedUserDefinedEntities()
        {
            var allProjectUserDefinedEntities = ProjectDataStore.Project.GetReferencedUserDefinedHeatSinks(ReferenceDataStore).Concat<IUserDefinableEntity>(ProjectDataStore.Project.GetReferencedUserDefinedInsulationTypes(ReferenceDataStore)).Concat(ProjectDataStore.Project.GetReferencedUserDefinedPipeTypes(ReferenceDataStore)).Concat(ProjectDataStore.Project.GetReferencedUserDefinedProcessFluids(ReferenceDataStore));
            // Null entries are dropped so that the checks below do not dereference them.
            allProjectUserDefinedEntities = allProjectUserDefinedEntities.Where(ude => ude != null);

            foreach (Circuit circuit in ProjectDataStore.Project.ActiveCircuits(false, null))
            {
                if (circuit.DesignCircuit != null && circuit.LastDesigned != null)
                {
                    foreach (IUserDefinableEntity ude in allProjectUserDefinedEntities)
                    {
                        if (ude.LastModified > circuit.LastDesigned && ude.IsReferenced(circuit))
                        {
                            if (!circuit.IsOwnedByUser(CurrentUser))
                            {
                                string message = "Error invalidating Circuit '{0}' designed on {1} with UDE {2} '{3}' ({4}) owned by {5} and last modified on '{6}' on UDE ProjectID '{7}' for Circuit '{8}' {9} in Project '{10}' '{11}' for CircuitOwner {12}";
                                string[] argList = new string[13] {circuit?.CircuitName, circuit?.DesignCircuit?.LastDesigned?.ToString(), ude?.GetType().Name, ude?.Name, ude?.ID.ToString(), ude?.Owner?.User?.Username, ude?.LastModified.ToString(), ude?.ProjectID.ToString(), circuit?.CircuitName, circuit?.CircuitID.ToString(), circuit?.Project?.ProjectNumber, circuit?.ProjectID.ToString(), circuit.OwnerName };
                                Logging.LogError(string.Format(message, argList));
                                throw new Exception("Error invalidating unowned design.  Verify UDE change is not conflicting");
                            }
                            string message2 = "Circuit '{0}' designed on {1} has a {2} UDE '{3}' ({4}) owned by {5} and last modified on '{6}' on UDE ProjectID '{7}' for Circuit in Project '{8}' '{9}' for Circuit owned by {10}";
                            string[] argList2 = new string[11] { circuit?.CircuitName, circuit?.DesignCircuit?.LastDesigned?.ToString(), ude?.GetType().Name, ude?.Name, ude?.ID.ToString(), ude?.Owner?.User?.Username, ude?.LastModified.ToString(), ude?.ProjectID.ToString(), circuit?.Project?.ProjectNumber, circuit?.ProjectID.ToString(), circuit.OwnerName };
                            Logging.LogError(string.Format(message2, argList2));
                            InvalidateDesign(circuit);

                            // A single stale entity is enough; the remaining entities are skipped
                            // for this circuit.
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Refresh RefreshUserDefinedDetailEntitySets

        public void RefreshUserDefinedDetailEntitySets(DataObjectUtilities.CompuTraceTableTypes eUserDefinableDataType)
        {
            IQueryable<IUserDefinableEntity> userDefinableMetaDataSet;

            // while the data constraints do prevent the actual data from being modified
            // it does not prevent it from being deleted and reinserted with the foreign keys still intact. 
            // this refresh is required to keep those foreign keys intact after re-insertion
            switch (eUserDefinableDataType)
            {
                case DataObjectUtilities.CompuTraceTableTypes.HeatSink:
                    userDefinableMetaDataSet = ProjectDataStore.Project.GetAvailableHeatSinks(ReferenceDataStore);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.PipeType:
                    userDefinableMetaDataSet = ProjectDataStore.Project.GetAvailablePipeTypes(ReferenceDataStore);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.InsulationType:
                    userDefinableMetaDataSet = ProjectDataStore.Project.GetAvailableInsulationTypes(ReferenceDataStore);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.ProcessFluid:
                    userDefinableMetaDataSet = ProjectDataStore.Project.GetAvailableProcessFluids(ReferenceDataStore);
                    break;
                default:
                    return;
            }

            // ToList materializes the query before the refresh loop mutates entities.
            foreach (IUserDefinableEntity userDefinableMetaData in userDefinableMetaDataSet.ToList())
            {
                userDefinableMetaData.RefreshDetailEntitySets(ReferenceDataStore);
            }
        }
        #endregion

        #region Raise<UI>Deleted Methods
        public void RaiseSegmentDeleted()
        {
            SegmentDeleted.SafeInvoke();
        }
        #endregion

        #region Raise UserDefined Methods

		/// <summary>
		/// Prompts a request (via an event) to raise the UserDefinable<DataType> Data Modified events. 
		/// </summary>
		/// <param name="eUserDefinableDataType"></param>
		public void RaiseUserDefinedDataModified(DataObjectUtilities.CompuTraceTableTypes eUserDefinableDataType)
        {
            // Suppressed while events are locked, as during a save or import.
            if (m_bEventsLocked) { return; }
            switch (eUserDefinableDataType)
            {
                case DataObjectUtilities.CompuTraceTableTypes.HeatSink:
                    UserDefinedHeatSinkDataModified.SafeInvoke(this); 
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.PipeType:
                    UserDefinedPipeTypeDataModified.SafeInvoke(this); 
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.InsulationType:
                    UserDefinedInsulationTypeDataModified.SafeInvoke(this); 
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.ProcessFluid:
                    UserDefinedProcessFluidDataModified.SafeInvoke(this); 
                    break;
            }
        }
        #endregion
        #region Claim Methods

        public void ClaimCurrentCircuit()
        {
            ClaimCircuit(Circuit);
        }

        public void ClaimCircuit(Circuit circuit)
        {
            Agent.ClaimEntity(circuit);

            // Defaults are initialized before handlers are registered, so defaulting writes do not
            // trigger invalidation.
            InitializeCircuit(circuit);

            RegisterCircuit(circuit);
            circuit.RegisterOnLoadEvents();
        }

        /// <summary>
        /// Copies a connection into another circuit
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="connection"></param>
        public void CopyConnectionToCircuit(Circuit circuit, Connection connection)
        {
            // Both the target and the source circuit lose their designs before the connection
            // moves.
            InvalidateDesign(circuit);
            InvalidateDesign(connection.Circuit);
            circuit.ClaimConnection(connection);
        }

        #endregion
        #region VisiTrace
        public VisiTraceExceptionList ImportVisiTraceFile()
        {
            try
            {
                LockEvents();
                UnregisterProject();
                string visitraceFilesSaveLocation = MetadataItemsFactory.GetMetadataItems().GetUserInformation().VisiTraceFileDefaultSaveLocation;
                VisiTraceImportHandler viTraceHandler = new VisiTraceImportHandler(ReferenceDataStore, visitraceFilesSaveLocation);

                viTraceHandler.Project = ProjectDataStore.Project;
                // Standalone and connected agents import into the active circuit; other agent
                // types use the project default circuit.
                Circuit circuitToUse = ((Agent.AgentType == e_AgentType.Standalone) || (Agent.AgentType == e_AgentType.Connected)) ? Circuit : ProjectDataStore.Project.DefaultCircuit;
                var exceptions = viTraceHandler.LoadFile(ReferenceDataStore, Agent.CurrentUser, null, circuitToUse);

                //Project has now been created.  
                //Validate the project.
                ValidationProviderDomain.Validate(ProjectDataStore.Project, (CompuTraceDataStore)ReferenceDataStore, null);
                return exceptions;
            }
            finally
            {
                RegisterProject();
                // Raised here in addition to the call inside UnlockEvents, so the refreshed signal
                // fires twice.
                OnProjectDataRefreshed(); //Have to send this since LockEvents causes the first one in Circuit to not get sent.  Need this for UI to be exposed.
                UnlockEvents();
            }
        }
        #endregion
        #endregion

        #region Protected Methods

        #region Raise Data Event Methods

        /// <summary>
        /// Raises entity changing events for various registered entity object models.
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="oldEntityID"></param>
        /// <param name="newEntityID"></param>
        protected override void RaiseEntityChanging(CompuTraceEntityType entityType, Guid? oldEntityID, Guid? newEntityID)
        {
            // While events are locked, nothing is raised, including the base class notification.
            if (m_bEventsLocked) { return; }
            base.RaiseEntityChanging(entityType, oldEntityID, newEntityID);

            var entityArgs = new EntityChangingEventArgs(oldEntityID, newEntityID);
            this.OnPropertyChanging(entityType.ToString());
            switch (entityType)
            {
                case CompuTraceEntityType.Circuit:
                    RegulatedEntityChanging.SafeInvoke(this, entityArgs);
                    CircuitChanging.SafeInvoke(this, entityArgs);
                    break;
                case CompuTraceEntityType.Connection:
                    ConnectionChanging.SafeInvoke(this, entityArgs);
                    break;
                case CompuTraceEntityType.Segment:
                    SegmentChanging.SafeInvoke(this, entityArgs);
                    break;
            }
        }

        /// <summary>
        /// Raises entity changed events for various registered entity object models.
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="entityID"></param>
        protected override void RaiseEntityChanged(CompuTraceEntityType entityType, Guid? entityID)
        {
            // Order: typed events first, then property change, then the base notification, then
            // active-data change.
            if (m_bEventsLocked) { return; }
            var entityArgs = new EntityChangedEventArgs(entityID);
            switch (entityType)
            {
                case CompuTraceEntityType.Circuit:
                    CircuitChanged.SafeInvoke(this, entityArgs);
                    RegulatedEntityChanged.SafeInvoke(this, entityArgs);
                    break;
                case CompuTraceEntityType.Connection:
                    ConnectionChanged.SafeInvoke(this, entityArgs);
                    break;
                case CompuTraceEntityType.Segment:
                    SegmentChanged.SafeInvoke(this, entityArgs);
                    break;
            }

            this.OnPropertyChanged(entityType.ToString());
            base.RaiseEntityChanged(entityType, entityID);
            this.OnActiveDataChanged();
        }

        /// <summary>
        /// Raises entity property changed events for various registered entity object models.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="entityType"></param>
        /// <param name="e"></param>
        protected void RaiseEntityPropertyChanged(object sender, CompuTraceEntityType entityType, PropertyChangedEventArgs e)
        {
            if (m_bEventsLocked) { return;}
            bool bEntityPropertyChangedAppliesToActiveCircuit = false;
            Circuit cEntityCircuit = null;

            switch (entityType)
            {
                case CompuTraceEntityType.Project:
                    OnProjectPropertyChanged(e);
                    break;
                case CompuTraceEntityType.Circuit:
                    Circuit c = (Circuit)sender;
                    cEntityCircuit = c;
					
					PropertyChangeProvider.ApplyPropertyChange(c, e.PropertyName, ReferenceDataStore);
                    AnyCircuitPropertyChanged.SafeInvoke(sender, e);
                    // Owner and timestamp changes do not count as edits, so they do not bump the
                    // client revision.
                    if (e.PropertyName != "CircuitOwner" && e.PropertyName != "LastModified")
                    {
                        // HasActiveData is checked first so that Circuit is not dereferenced when
                        // nothing is selected.
                        if (HasActiveData && Circuit.CircuitID == c.CircuitID)
                        {
                            bEntityPropertyChangedAppliesToActiveCircuit = true;
                            this.ActiveCircuitPropertyChanged.SafeInvoke(sender, e);
                            this.RegulatedEntityPropertyChanged.SafeInvoke(sender, e);
                        }

                        c.UpdateClientRevision(this.CurrentUser.UserID);
                    }
                    break;

                case CompuTraceEntityType.Connection:
                    Connection conn = (Connection)sender;
                    cEntityCircuit = conn.Circuit;

                    // Changes to these MIQ properties regenerate the BOM unless the connection is
                    // in the middle of an update.
                    if (e.PropertyName == "MIQColdLeadLength" ||
                        e.PropertyName == "MIQColdLeadSize" ||
                        e.PropertyName == "MIQMethodOfProtection")
                    {
                        if (!conn.IsUpdating)
                        {
							GenerateBillOfMaterialOnComponentRefresh(ReferenceDataStore, ProjectDataStore, conn.Circuit, CurrentUser);
                        }
                    }
                    AnyConnectionPropertyChanged.SafeInvoke(sender, e);
                    conn.Circuit.UpdateClientRevision(this.CurrentUser.UserID);
                    if (HasActiveData && Connection.ConnectionID == conn.ConnectionID)
                    {
                        bEntityPropertyChangedAppliesToActiveCircuit = true;
                        this.ActiveConnectionPropertyChanged.SafeInvoke(sender, e);
                    }
                    break;
                case CompuTraceEntityType.Segment:
                    Segment s = (Segment)sender;
                    cEntityCircuit = s.Connection.Circuit;

                    this.AnySegmentPropertyChanged.SafeInvoke(sender, e);
                    s.Circuit.UpdateClientRevision(this.CurrentUser.UserID);
                    if (HasActiveData && Segment.SegmentID == s.SegmentID)
                    {
                        bEntityPropertyChangedAppliesToActiveCircuit = true;
                        this.ActiveSegmentPropertyChanged.SafeInvoke(sender, e);
                    }
                    break;
                case CompuTraceEntityType.ConnectionComponent:
                    ConnectionComponent cxnComp = (ConnectionComponent)sender;
                    // This dereferences Connection before the null check below.
                    cxnComp.Connection.Circuit.UpdateClientRevision(this.CurrentUser.UserID);
					
					PropertyChangeProvider.ApplyPropertyChange(cxnComp, e.PropertyName, ReferenceDataStore);
                    if (cxnComp.Connection != null)
                    {
                        cEntityCircuit = cxnComp.Connection.Circuit;
                    }

                    // Catalog part and control choices change the BOM, so it is regenerated unless
                    // an update is in progress.
                    if (   e.PropertyName == "CatalogPartLocalControl"
                        || e.PropertyName == "CatalogPartSensor"
                        || e.PropertyName == "PowerComponentCatalogPart"
                        || e.PropertyName == "EndComponentCatalogPart"
                        || e.PropertyName == "SpliceComponentCatalogPart"
                        || e.PropertyName == "TeeComponentCatalogPart"
                        || e.PropertyName == "ComponentControlTypeSelection"
                        || e.PropertyName == "ControllerAsPowerComponent"
                        || e.PropertyName == "UseCustomProvidedComponents"
                        )
                    {
                        if (!cxnComp.IsUpdating)
                        {
							GenerateBillOfMaterialOnComponentRefresh(ReferenceDataStore, ProjectDataStore, cxnComp.Connection.Circuit, CurrentUser);
                        }
                    }

                    this.AnyConnectionComponentPropertyChanged.SafeInvoke(sender, e);
                    if (HasActiveData && Connection.ConnectionID == cxnComp.Connection.ID)
                    {
                        bEntityPropertyChangedAppliesToActiveCircuit = true;
                        this.ActiveConnectionComponentPropertyChanged.SafeInvoke(sender, e);
                    }
                    break;
                case CompuTraceEntityType.ConnectionMIQSpecification:
                    ConnectionMIQSpecification cxnMIQSpec = (ConnectionMIQSpecification)sender;
                    cxnMIQSpec.Connection.Circuit.UpdateClientRevision(this.CurrentUser.UserID);
                    if (e.PropertyName == "IsAttachmentMethodTieWire")
                    {
						GenerateBillOfMaterialOnComponentRefresh(ReferenceDataStore, ProjectDataStore, cxnMIQSpec.Connection.Circuit, CurrentUser);
                    }
                    break;
            }
            
            // Invalidation is skipped while the circuit is being designed or a connection is
            // transforming, so that those processes do not invalidate their own result.
            if (cEntityCircuit != null && !cEntityCircuit.Designing && !cEntityCircuit.IsConnectionTransforming)
            {
                InvalidateDesign(cEntityCircuit, entityType, e.PropertyName);
            }
			
            // Active data is refreshed only when the change touched the active circuit,
            // connection, segment or component.
            if(bEntityPropertyChangedAppliesToActiveCircuit)
            {
                OnActiveDataChanged();
            }
        }

        public void GenerateBillOfMaterialOnComponentRefresh(IReferenceDataStore referenceDataStore, IProjectDataStore projectDateStore, Circuit circuit, User user)
        {
            var billOfMaterials = new BOM(referenceDataStore, projectDateStore, user);

            billOfMaterials.GenerateBillOfMaterialsToDatabase(circuit);
        }

        #endregion
        #region Domain Event Methods

        protected virtual void OnCircuitValidated(EntityValidatedEventArgs args)
        {
            if (m_bEventsLocked) { return; }
            CircuitValidated.SafeInvoke(this, args);
        }

        protected void OnCircuitDesigned(object sender, EventArgs e)
        {
            if (m_bEventsLocked) { return; }
            CircuitDesigned.SafeInvoke(this, new CircuitDesignedEventArgs((Circuit)sender));
        }

        protected void OnCircuitDesignStatusChanged(object sender, CircuitDesignStatusChangedEventArgs e)
        {
            if (m_bEventsLocked) { return; }
            CircuitDesignStatusChanged.SafeInvoke(this, e);
        }

        protected void OnActiveCircuitBOMGenerated(object sender, EventArgs e)
        {
            ActiveCircuitBOMGenerated.SafeInvoke(this);
        }
        #endregion
        #endregion

        #region Private Methods

        protected Circuit NewSystemDefaultCircuit()
        {
            var circuit = CloneProvider.CreateNewCircuitForProject(ProjectDataStore.Project, CurrentUser);

            CircuitDefaults.SetDefaultValues(circuit, ReferenceDataStore);
            NewSystemDefaultConnection(circuit, false);

            return circuit;
        }

        protected Connection NewSystemDefaultConnection(Circuit circuit, bool bAddToExistingCircuit)
        {
            var connection = CloneProvider.CreateNewConnectionForCircuit(circuit);

            ConnectionDefaults.SetDefaultValues(connection, ReferenceDataStore);

            // The new segment attaches itself through its Connection property, running from a
            // midpoint node to an end node; it senses temperature only in a brand-new circuit.
            SegmentDefaults.SetDefaultValues(new Segment
            {
                SegmentID = Guid.NewGuid(),
                SegmentName = NameProvider.GetNewSegmentName(connection),
                SegmentOrder = connection.NextSegmentOrder,
                Connection = connection,
                NodeStart = new Node
                {
                    NodeID = Guid.NewGuid(),
                    NodeType = ReferenceDataStore.NodeTypes.Get((int)NodeTypes.Power)
                },
                NodeEnd = new Node
                {
                    NodeID = Guid.NewGuid(),
                    NodeType = ReferenceDataStore.NodeTypes.Get((int)NodeTypes.End)
                },
                IsTemperatureSensingSegment = !bAddToExistingCircuit
            }, ReferenceDataStore);

            return connection;
        }

        protected void AddCircuit(Circuit newCircuit, bool changeActiveCircuit = true)
        {
            RegisterCircuit(newCircuit);

            // Creation events go out circuit first, then each connection followed by its segments.
            this.CircuitCreated.SafeInvoke(this, new EntityCreatedEventArgs<Circuit>(newCircuit, newCircuit.CircuitID));

            foreach (Connection newConnection in newCircuit.Connections)
            {
                this.ConnectionCreated.SafeInvoke(newConnection, new EntityCreatedEventArgs<Connection>(newConnection, newConnection.ConnectionID));

                foreach (Segment newSegment in newConnection.Segments)
                {
                    this.SegmentCreated.SafeInvoke(newConnection, new EntityCreatedEventArgs<Segment>(newSegment, newSegment.SegmentID));
                }
            }
            if (changeActiveCircuit)
            {
				ChangeActiveSegment(newCircuit.FirstSegment);
            }
        }

        protected void AddSegment(Segment newSegment)
        {
            this.SegmentCreated.SafeInvoke(newSegment.Connection, new EntityCreatedEventArgs<Segment>(newSegment, newSegment.SegmentID));
            ChangeActiveSegment(newSegment);
        }

        protected void AddConnection(Connection newConnection, bool bAddToExistingCircuit)
        {
            // A newly created connection's MIQ specification handler is not detached in
            // UnregisterConnection.
            newConnection.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.Connection];
            newConnection.ConnectionComponent.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.ConnectionComponent];

            if (newConnection.ConnectionMIQSpecification != null)
            {
                newConnection.ConnectionMIQSpecification.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.ConnectionMIQSpecification];
            }

            newConnection.Segments.CollectionChanged += ConnectionSegmentsListChangedEventHandler;
            newConnection.Transformed += ConnectionTransformedHandler;

            foreach (Segment segment in newConnection.Segments)
            {
                segment.PropertyChanged += EntityPropertyChangedEventHandlers[CompuTraceEntityType.Segment];
            }

            // Only a connection added to an existing circuit invalidates that circuit's design and
            // becomes the selection.
            if (bAddToExistingCircuit)
            {
                InvalidateDesign(newConnection.Circuit, true);
                this.ConnectionCreated.SafeInvoke(this, new EntityCreatedEventArgs<Connection>(newConnection, newConnection.ConnectionID));
                ChangeActiveSegment(newConnection.FirstSegment);
            }
        }

        protected void UnregisterConnection(Connection cxn)
        {
            cxn.PropertyChanged -= EntityPropertyChangedEventHandlers[CompuTraceEntityType.Connection];
            cxn.ConnectionComponent.PropertyChanged -= EntityPropertyChangedEventHandlers[CompuTraceEntityType.ConnectionComponent];

            cxn.Segments.CollectionChanged -= ConnectionSegmentsListChangedEventHandler;
            cxn.Transformed -= ConnectionTransformedHandler;

            foreach (Segment segment in cxn.Segments)
            {
                segment.PropertyChanged -= EntityPropertyChangedEventHandlers[CompuTraceEntityType.Segment];
            }
        }

        protected void RegisterCircuit(Circuit newCircuit)
        {
            // AddConnection is called with false, so registering a circuit neither invalidates it
            // nor changes the selection.
            newCircuit.RegisterDesignEvents();
            newCircuit.PropertyChanged += this.EntityPropertyChangedEventHandlers[CompuTraceEntityType.Circuit];
            newCircuit.CircuitDesigned += OnCircuitDesigned;
            newCircuit.CircuitDesignStatusChanged += OnCircuitDesignStatusChanged;

            foreach (Connection cxn in newCircuit.Connections)
            {
                AddConnection(cxn, false);
            }
        }

        protected void UnregisterCircuit(Circuit circuit)
        {
            circuit.UnregisterDesignEvents();
            circuit.PropertyChanged -= this.EntityPropertyChangedEventHandlers[CompuTraceEntityType.Circuit];
            circuit.CircuitDesigned -= OnCircuitDesigned;
            circuit.CircuitDesignStatusChanged -= OnCircuitDesignStatusChanged;

            foreach (Connection cxn in circuit.Connections)
            {
                UnregisterConnection(cxn);
            }
        }

        protected void ClearConflictCircuits()
        {
            // Clears the conflict flag on every active conflicting circuit after a structural
            // change.
            ProjectDataStore.Project.ActiveCircuits(false, null).Where(c => c.IsConflictEntity).ForEach(c => c.ClearConflict());
        }
        #endregion
    }
}
