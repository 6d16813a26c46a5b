/*
 * Holds a project's domain objects in GUID-keyed dictionaries and keeps the project's circuit list
 * in step with the server's copy for circuits that other users own. RefreshCircuits loads the
 * server's view of the same project through a second store instance, indexes both circuit lists by
 * CircuitID, and passes them to RefreshCircuitsOwnedByOthers. That method drops clean local
 * circuits owned by others that the server no longer has, and adds server circuits that are
 * missing locally. It also flags name clashes with the current user's own circuits as conflicts,
 * then calls UpdateExistingCircuitsChangedByOthers to swap in circuits that others changed since
 * CircuitRefreshTime. Every step edits _project.Circuits, so _project must be set before any
 * refresh runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
    {
        #region Private Variables

        /// <summary>
        /// Fields declared without an initializer start as null, while those with one start as
        /// empty dictionaries.
        /// </summary>
        private Dictionary<Guid, BillOfMaterialsExternalLoadEntry> _billOfMaterialsExternalLoadEntries;
        private Dictionary<Guid, DesignMIQHeater> _designMIQHeaters = new Dictionary<Guid, DesignMIQHeater>();
        private Dictionary<Guid, DesignSegmentMIQHeater> _designSegmentMIQHeaters = new Dictionary<Guid, DesignSegmentMIQHeater>();
        private Dictionary<Guid, DesignSegmentHeatUpCoolDownPoint> _designSegmentHeatUpCoolDownPoints = new Dictionary<Guid, DesignSegmentHeatUpCoolDownPoint>();
        private Dictionary<Guid, DesignSegmentFormatArgument> _designSegmentFormatArguments = new Dictionary<Guid, DesignSegmentFormatArgument>();
        private Dictionary<Guid, DesignSegmentHeaterSet> _designSegmentHeaterSets = new Dictionary<Guid, DesignSegmentHeaterSet>();
        private Dictionary<Guid, BillOfMaterialsEntry> _billOfMaterialsEntries;
        private Dictionary<Guid, BillOfMaterialsSpecialEntry> _billOfMaterialsSpecialEntries;
        private Dictionary<Guid, SegmentHeatSink> _segmentHeatSinks;
        private Dictionary<Guid, DesignSegment> _designSegments;
        private Dictionary<Guid, Node> _nodes;
        private Dictionary<Guid, ConnectionComponentTag> _connectionComponentTags;
        private Dictionary<Guid, ConnectionMIQSpecification> _connectionMIQSpecifications;
        private Dictionary<Guid, DefaultComponent> _defaultComponents;
        private Dictionary<Guid, DesignConnection> _designConnections;
        private Dictionary<Guid, ConnectionComponent> _connectionComponents;
        private Dictionary<Guid, Segment> _segments;
        private Dictionary<Guid, MIQCircuitOverride> _miqCircuitOverrides;
        private Dictionary<Guid, CircuitReferenceDrawing> _projectCircuitReferenceDrawings;
        private Dictionary<Guid, CircuitReferenceDrawing> _circuitReferenceDrawings;
        private Dictionary<Guid, CircuitReference> _circuitReferences;
        private Dictionary<Guid, CircuitEquipmentCoordinate> _circuitEquipmentCoordinates;
        private Dictionary<Guid, DesignCircuit> _designCircuits;
        private Dictionary<Guid, Connection> _connections;
        private Dictionary<Guid, CircuitOwner> _circuitOwners;
        private Dictionary<Guid, SelectableCatalogPart> _selectableCatalogParts;
        private Dictionary<Guid, ProjectCatalogPartExtraRequirement> _projectCatalogPartExtraRequirements;
        private Dictionary<Guid, ProjectDefaultTagName> _projectDefaultTagNames;
        private Dictionary<Guid, CircuitReferenceDrawing> _projectReferenceDrawings;
        private Dictionary<Guid, AvailableComponent> _availableComponents;
        private Dictionary<Guid, BillOfMaterialsCustomEntry> _billOfMaterialsCustomEntries;
        private Dictionary<Guid, ExternalLoadCircuit> _externalLoadCircuits;
        private Dictionary<Guid, Breaker> _breakers;
        private Dictionary<Guid, PanelOwner> _panelOwners;
        private Dictionary<Guid, Panel> _panels;
        private Dictionary<Guid, Circuit> _circuits;
        private ProjectDefaultComponent _projectDefaultComponent;
        private ProjectOwner _projectOwner;
        private Project _project;
        private Dictionary<Guid, DesignCircuitBreaker> _designCircuitBreakers = new Dictionary<Guid, DesignCircuitBreaker>();
        private Dictionary<Guid, DesignHeaterSetBreaker> _designHeaterSetBreakers = new Dictionary<Guid, DesignHeaterSetBreaker>();
        private Dictionary<Guid, ExternalLoadCircuitBreaker> _externalLoadCircuitBreakers = new Dictionary<Guid, ExternalLoadCircuitBreaker>();
        private Dictionary<Guid, ExternalLoadCircuitOwner> _externalLoadCircuitOwners = new Dictionary<Guid, ExternalLoadCircuitOwner>();
        private Dictionary<Guid, ConnectionMIQUsageMarking> _connectionMIQUsageMarkings = new Dictionary<Guid, ConnectionMIQUsageMarking>();
        private Dictionary<Guid, DesignHeaterSet> _designHeaterSets = new Dictionary<Guid, DesignHeaterSet>();
        private Dictionary<Guid, DesignSegmentHeatSink> _designSegmentHeatSinks = new Dictionary<Guid, DesignSegmentHeatSink>();
        private Dictionary<Guid, SegmentReference> _segmentReferences = new Dictionary<Guid, SegmentReference>();
        private Dictionary<Guid, LogEntry> _logEntries = new Dictionary<Guid, LogEntry>();
        private Dictionary<Guid, DefaultMIQSpecification> _defaultMIQSpecifications = new Dictionary<Guid, DefaultMIQSpecification>();

        private Dictionary<Guid, SelectableCatalogPart> _allSelectableCatalogParts;

        private Dictionary<Guid, ConnectionDefaultComponent> _connectionDefaultComponents = new Dictionary<Guid, ConnectionDefaultComponent>();
        private Dictionary<Guid, ConnectionDefaultMIQSpecification> _connectionDefaultMIQSpecifications = new Dictionary<Guid, ConnectionDefaultMIQSpecification>();

        /// <summary>
        /// Reused by RefreshCircuits to open a second store for the same project, and by
        /// UpdateExistingCircuitsChangedByOthers to build its unit of work.
        /// </summary>
        private readonly string _connectionString;

        private readonly CompuTraceReferenceDataStore _referenceDataStore;

        #endregion

        #region Public Methods

        /// <summary>
        /// Refreshes the circuit owned by others.
        /// </summary>
        /// <remarks>
        /// Context: When a circuit is edited locally all the heater sets on the circuit are loaded, but not the other child items. In those cases some validation is performed against child items (e.g. node in use). As local checkin is always done after server has been updated, we can be sure that our latest data is locally (save for those edited in the when heater set was opened, but our lock prevent those changes from overwriting on checkin.)
        /// </remarks>
        public void RefreshCircuits(User currentUser)
        {
            // A separate store instance is used so that reading the server state does not touch
            // this store's own _project; if it yields no project, nothing is changed.
            var serverProject = new CompuTraceProjectDataStore(_connectionString, new CompuTraceReferenceDataStoreProvider(), _project.ProjectID).Project;
            if (serverProject == null)
            {
                return;
            }

            // ToDictionary throws if either list holds two circuits with the same CircuitID.
            var serverCircuitDictionary = serverProject.Circuits.ToDictionary(o => o.CircuitID);
            var localcCircuitDictionary = _project.Circuits.ToDictionary(o => o.CircuitID);

            RefreshCircuitsOwnedByOthers(serverCircuitDictionary, localcCircuitDictionary, currentUser);
        }

        public void RefreshCircuitsOwnedByOthers(Dictionary<Guid, Circuit> serverCircuitDictionary, Dictionary<Guid, Circuit> localCircuitDictionary, User currentUser)
        {
            // A null dictionary on either side leaves the project untouched and skips the update
            // of changed circuits as well.
            if (localCircuitDictionary == null || serverCircuitDictionary == null)
            {
                return;
            }

            var currentUserName = currentUser.Username;
            // Splits circuits by owner: server circuits of other users, local circuits of other
            // users, and the current user's local circuits, indexed both by ID and by name.
            var circuitsDictionary = serverCircuitDictionary.Values.Where(c => c.OwnerName != currentUserName).ToDictionary(o => o.CircuitID);
            var localUnlockedInCircuitsDictionary = localCircuitDictionary.Values.Where(c => c.OwnerName != currentUserName).ToDictionary(o => o.CircuitID);
            var localLockedInCircuitsDictionary = localCircuitDictionary.Values.Where(c => c.OwnerName == currentUserName).ToDictionary(o => o.CircuitID);
            // Indexing by CircuitName throws if two of the current user's local circuits share a
            // name.
            var localLockedInCircuitsByNameDictionary = localCircuitDictionary.Values.Where(c => c.OwnerName == currentUserName).ToDictionary(o => o.CircuitName);

            // Only clean, non-new local circuits of other users that the server no longer lists
            // are removed. Example: local others {A clean, B dirty, C clean} and server others {A}
            // gives {C}; B stays because it is dirty. The IDs are gathered into a set first, so
            // the removal loop does not change the sequences it reads from.
            var circuitIDsToRemove = new HashSet<Guid>(localUnlockedInCircuitsDictionary.Where(o => !o.Value.IsNew && !o.Value.IsDirty).Select(o => o.Key).Except(circuitsDictionary.Keys));
            foreach (var circuitID in circuitIDsToRemove)
            {
                // Removes the local circuit object itself from _project.Circuits, looked up
                // through the local dictionary.
                _project.Circuits.Remove(localUnlockedInCircuitsDictionary[circuitID]);
            }

            //add to local dictionary all server circuits not present in local circuit dictionary (not owned by current user)
            foreach (var serverCircuit in circuitsDictionary.Values)
            {
                Circuit localCircuit = null;
                // The lookup uses the full local dictionary, so a server circuit already present
                // locally under the same ID is left for the changed-circuit update below.
                localCircuitDictionary.TryGetValue(serverCircuit.CircuitID, out localCircuit);
                if (localCircuit == null)
                {
                    // A missing server circuit that has the same name as one of the current user's
                    // circuits marks both owners as conflicting. The server circuit is still
                    // added, so the list then holds both.
                    if (localLockedInCircuitsByNameDictionary.ContainsKey(serverCircuit.CircuitName))
                    {
                        localCircuit = localLockedInCircuitsByNameDictionary[serverCircuit.CircuitName];
                        localCircuit.CircuitOwner.IsConflict = true;
                        serverCircuit.CircuitOwner.IsConflict = true;
                    }
                    // The circuitsDictionary filter already guarantees this, so every missing
                    // server circuit reaches Add.
                    if (serverCircuit.OwnerName != currentUserName)
                    {
                        _project.Circuits.Add(serverCircuit);
                    }
                }
            }

            // Runs after the merge so replacements also apply to circuits that were just added
            // from the server.
            UpdateExistingCircuitsChangedByOthers(currentUser);
        }

        protected virtual void UpdateExistingCircuitsChangedByOthers(User currentUser)
        {
            // Uses CircuitRefreshTime as the cut-off; if it was never set, it holds
            // DateTime.MinValue.
            var circuits = new UnitOfWork.ProjectCircuit(_connectionString).GetCircuitsRecentlyUpdatedByOthers(_project.ProjectID, CircuitRefreshTime, currentUser);
            foreach (var circuit in circuits)
            {
                // The returned flag is ignored, so a changed circuit that is not already in the
                // project is not added here.
                ReplaceCurrentProjectCircuit(circuit);
            }
        }

        /// <summary>
        /// Returns true when a circuit with the same ID was found and replaced, and false when none
        /// exists, in which case the replacement is not added.
        /// </summary>
        protected virtual bool ReplaceCurrentProjectCircuit(Circuit replacement)
        {
            // Matches on CircuitID, and only the first match is replaced.
            var current = _project.Circuits.FirstOrDefault(l => l.CircuitID == replacement.CircuitID);
            // Compares against null by reference, since default(Circuit) is null for a class.
            if (default(Circuit) != current)
            {
                // Removing and then adding moves the replaced circuit to the end of the project's
                // circuit list.
                _project.Circuits.Remove(current);
                _project.Circuits.Add(replacement);
                // The replacement comes from a separate query, so its Project link is pointed at
                // this store's project before it is saved.
                replacement.Project = _project; // Added to Save Circuit without Project as mapper was failing to map circuit without project.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cut-off timestamp that UpdateExistingCircuitsChangedByOthers passes when it asks for
        /// circuits recently updated by others; callers set it.
        /// </summary>
        public DateTime CircuitRefreshTime { get; set; }

        #endregion

    }
}
