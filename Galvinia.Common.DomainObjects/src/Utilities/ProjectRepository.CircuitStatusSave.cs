/*
 * Converts user-definable lookup data into Entity Framework model arrays, and tracks the
 * per-circuit status records written when a project's circuits change. The three Get methods map
 * parent rows with AutoMapper, group any mapped child rows by parent ID and attach them to the
 * matching parent. LoadProjectCircuitStatuses must run before the insert, update and delete
 * helpers. It fills the shared PendingProjectCircuitStatuses and StoredProjectCircuitStatuses
 * lists, stages missing status rows on the context, and rebuilds CircuitStatusLookup and
 * StatusInserter. InsertCircuitStatus and UpdateDeletedCircuitStatus then work through
 * StatusInserter, and UpdateCircuitStatus reads PendingProjectCircuitStatuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// AutoMapper Namespaces
using AutoMapper;
// Galvinia.Common Namespaces
#region Data Module Conversion
#endregion
using Galvinia.Common.Base;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.EFProjectSelector;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects;
using System.Data.Entity;
using Z.EntityFramework.Extensions;

using Galvinia.Common.Resources;


namespace Galvinia.Common.DomainObjects.Utilities
{
    internal static partial class ProjectRepository
    {
        #region "InsulationType Methods"

        private static EFDataAccess.Model.InsulationType[] GetInsulationTypes(ILookup<string, IUserDefinableEntity> udeLookup)
        {
            // Starts as an empty array, so callers get an empty array rather than null when the
            // lookup has no InsulationType group.
            var data = new EFDataAccess.Model.InsulationType[0];
            if (udeLookup.Contains(nameof(InsulationType)))
            {
                data = udeLookup[nameof(InsulationType)]
                    .Select(Mapper.Map<EFDataAccess.Model.InsulationType>)
                    .ToArray();
                // Children are mapped first and then grouped by their mapped InsulationTypeID, so
                // the mapping must carry that foreign key for the attach step to find the parent.
                // For example, dimensions owned by A, A and B give A two items and B one.
                var dims = udeLookup[nameof(InsulationType)]
                    .SelectMany(o => ((DataObjects.InsulationType)o).InsulationDimensions)
                    .Select(Mapper.Map<Galvinia.Common.EFDataAccess.Model.InsulationDimension>)
                    .ToLookup(o => o.InsulationTypeID);
                var vals = udeLookup[nameof(InsulationType)]
                    .SelectMany(o => ((DataObjects.InsulationType)o).InsulationKValues)
                    .Select(Mapper.Map<Galvinia.Common.EFDataAccess.Model.InsulationKValue>)
                    .ToLookup(o => o.InsulationTypeID);
                // Parents with no mapped children are left with whatever collection the mapper
                // gave them; only parents whose ID appears in the lookup get a replacement list.
                foreach (var insulationType in data)
                {
                    if (dims.Contains(insulationType.InsulationTypeID))
                    {
                        insulationType.InsulationDimensions =
                            dims[insulationType.InsulationTypeID].ToList();
                    }
                    if (vals.Contains(insulationType.InsulationTypeID))
                    {
                        insulationType.InsulationKValues =
                            vals[insulationType.InsulationTypeID].ToList();
                    }
                }
            }
            return data;
        }

        #endregion

        #region "PipeType Methods"

        private static EFDataAccess.Model.PipeType[] GetPipeTypes(ILookup<string, IUserDefinableEntity> udeLookup)
        {
            // Same empty-array default as the insulation types, so a missing PipeType group yields
            // an empty array.
            var data = new EFDataAccess.Model.PipeType[0];
            if (udeLookup.Contains(nameof(PipeType)))
            {
                data = udeLookup[nameof(PipeType)]
                    .Select(Mapper.Map<EFDataAccess.Model.PipeType>)
                    .ToArray();
                // Every PipeSize of every PipeType is mapped in one pass and grouped by
                // PipeTypeID, then handed back to its parent in the loop below.
                var sizes = udeLookup[nameof(PipeType)]
                    .SelectMany(o => ((DataObjects.PipeType)o).PipeSizes)
                    .Select(Mapper.Map<Galvinia.Common.EFDataAccess.Model.PipeSize>)
                    .ToLookup(o => o.PipeTypeID);
                foreach (var pipeType in data)
                {
                    if (sizes.Contains(pipeType.PipeTypeID))
                    {
                        pipeType.PipeSizes = sizes[pipeType.PipeTypeID].ToList();
                    }
                }
            }
            return data;
        }

        #endregion

        #region "ProcessFluid Methods"

        private static EFDataAccess.Model.ProcessFluid[] GetProcessFluids(ILookup<string, IUserDefinableEntity> udeLookup)
        {
            // Process fluids have no child collections, so mapping the group straight to an array
            // is all that is needed; a missing group leaves the empty array.
            var data = new EFDataAccess.Model.ProcessFluid[0];
            if (udeLookup.Contains(nameof(ProcessFluid)))
            {
                data = udeLookup[nameof(ProcessFluid)]
                    .Select(Mapper.Map<EFDataAccess.Model.ProcessFluid>)
                    .ToArray();
            }
            return data;
        }

        #endregion

        #region "Save ProjectCircuitStatus Methods"
        private static void InsertCircuitStatus<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects)
            where TEntity : class
        {
            // If there are no circuit items for this entity, or the entity item type doesn't implement ICircuitStatus, can't insert 
            var entityName = typeof(TEntity).Name;
            // Checking the key first matters because Any and FirstOrDefault on a missing key would
            // simply see an empty group; both guards end the method with no inserts.
            if (!domainObjects.Contains(entityName)) 
                return;
            if (!domainObjects[entityName].Any())
                return;
            // Only the first item is tested for ICircuitStatus, so every item in the group is
            // treated as being of the same kind as the first.
            var item = domainObjects[entityName].FirstOrDefault();
            var isCircuitStatusType = item is ICircuitStatus;
            if (isCircuitStatusType)
            {
                // Each instance is handed to StatusInserter by its InstanceID, so StatusInserter
                // must already have been built by LoadProjectCircuitStatuses for this save.
                domainObjects[entityName].ForEach(o => 
                    StatusInserter.InsertByInstanceId<TEntity, TDomain>(domainObjects, o.InstanceID)
                );
            }
        }

        private static void UpdateCircuitStatus<TEntity>(
            ILookup<string, IDataObjectsPropertyEvents> domainObjects, 
            EFDataAccess.Model.ComputraceEntities dbContext, 
            Guid objInstanceId)
            where TEntity : class
        {
            var entityType = typeof(TEntity).Name;
            try
            {
                // An ILookup indexer returns an empty sequence for a missing key, so an absent
                // entity type gives a null item, fails the type test and changes nothing.
                var item = domainObjects[entityType].FirstOrDefault();
                var isCircuitStatusType = item is ICircuitStatus;
                if (isCircuitStatusType)
                {
                    // Takes the first pending status whose ItemInstanceId matches; the pending
                    // list is filled by LoadProjectCircuitStatuses, so calling this before that
                    // method only logs the warning below.
                    var circuit = PendingProjectCircuitStatuses
                        .FirstOrDefault(s => s.ItemInstanceId == objInstanceId);
                    if (circuit == null)
                    {
                        Logging.LogWarning("Circuit status information not found for " + entityType
                            + ". Could not update Circuit status to Updated.");
                        return;
                    }
                    // Looks up the status row on the context by the pending record's ID, which
                    // returns an entity EF is tracking. Only the audit and flag fields are copied
                    // onto it, and they are written when the context is saved; no matching row
                    // means nothing is changed.
                    var entChange = dbContext.ProjectCircuitStatuses.FirstOrDefault(
                        s => s.ID == circuit.ProjectCircuitStatusID);
                    if (entChange != null)
                    {
                        entChange.UpdatedByUserID = circuit.UpdatedByUserID;
                        entChange.UpdatedBy = circuit.UpdatedBy;
                        entChange.UpdatedOn = circuit.UpdatedOn;
                        entChange.IsActive = circuit.IsActive;
                        entChange.IsLocked = circuit.IsLocked;
                    }
                }
            }
            catch (Exception x)
            {
                // The exception is logged with the entity type name and then rethrown unchanged,
                // so the caller's save still fails.
                Logging.LogException("Type error: " + entityType + " ", x);
                throw;
            }
        }

        private static void UpdateDeletedCircuitStatus<TEntity>(
            ILookup<string, IDataObjectsPropertyEvents> domainObjects)
            where TEntity : class
        {
            var entityName = typeof(TEntity).Name;
            if (!domainObjects.Contains(entityName))
                return;
            // As in InsertCircuitStatus, the first item alone decides whether the whole group is
            // treated as status-bearing.
            var item = domainObjects[entityName].FirstOrDefault();
            var isCircuitStatusType = item is ICircuitStatus;
            if (isCircuitStatusType)
            {
                domainObjects[entityName].ForEach(o =>
                {
                    // The runtime type name must be exactly "Circuit", so only circuit objects
                    // have their status rows marked deleted. A subclass with another name would be
                    // skipped.
                    if ("Circuit" == o.GetType().Name)
                        StatusInserter.UpdateToDeleted<EFDataAccess.Model.ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>(
                            domainObjects, o.InstanceID);
                });
            }
        }

        private static void LoadProjectCircuitStatuses(
            Guid projectId,
            EFDataAccess.Model.ComputraceEntities dbContext, 
            List<IDataObjectsPropertyEvents> projectObjects,
            ILookup<string, IDataObjectsPropertyEvents> changedObjects, 
            User user)
        {
            var circuitIds = changedObjects["Circuit"]
                .Select(obj => ((DataObjects.Circuit)obj).CircuitID)
                .ToList();
            var projectCircuits = changedObjects["Circuit"]
                    .Select(obj => (Circuit)obj).FirstOrDefault();
            // Exits when no circuit changed and the only group in the lookup is a non-empty
            // Project group. Count here counts groups, not objects, so a project-only change
            // creates no status records.
            if (projectCircuits == null && (changedObjects.Count() == 1 && changedObjects["Project"].Any()))
                return;

            // Newly queried statuses are appended to the shared stored list so that later saves in
            // the same session see them. The local stored list used below is the fresh query
            // result.
            var queriedProjectCircuitStatuses = GetProjectCircuitStatuses(dbContext,
                projectId);
            var newStoredProjectCircuitStatuses = queriedProjectCircuitStatuses
                    .Except(StoredProjectCircuitStatuses)
                    .ToList();
            StoredProjectCircuitStatuses.AddRange(newStoredProjectCircuitStatuses);
            List<ProjectCircuitStatus> storedProjectCircuitStatuses = queriedProjectCircuitStatuses;
            var pendingProjectCircuitStatuses = new List<ProjectCircuitStatus>();
            Guid userId = user.UserID;
            var wsid = user.WindowsUserSecurityIdentifier;
            IEnumerable<IDataObjectsPropertyEvents> circuits = changedObjects["Circuit"];
            // When no circuits are among the changes, every Circuit in projectObjects is used
            // instead, so each circuit in the project gets a pending status.
            if (!circuits.Any())
            {
                circuits = projectObjects?.Where(o => o is Circuit).Cast<Circuit>();
            }
            var circuitCount = circuits?.Count();
            // Past the logging limit, only the circuit rows themselves get pending statuses and
            // child items are skipped, which keeps the pending list bounded for large saves.
            bool canLogCircuitItems = circuitCount <= CIRCUIT_ITEM_STATUS_LOGGING_LIMIT;
            if (!canLogCircuitItems)
            {
                Logging.LogWarning($"ProjectCircuitStatus Circuit count is too high to log child items {circuitCount}");
            }
            // loop through each updated/inserted ckt object, to build list of ProjectCircuitStatus records
            circuits.ForEach(ckt =>
            {
                // Every circuit gets its own pending record first, with a null child instance ID
                // marking it as the circuit-level entry.
                var circuit = ckt as Circuit;
                AddPendingCircuitStatus(circuit, ckt, userId, wsid, 
                    storedProjectCircuitStatuses, pendingProjectCircuitStatuses, null);
                
                // Add Pending status entity records of circuit
                if (canLogCircuitItems &&
                (!ckt.IsNew && !ckt.IsSelfDirty
                || ckt.IsDirty))
                {
                    // Each call takes every changed object of that child type with this circuit;
                    // nothing here filters children by owning circuit. Types missing from the
                    // lookup add nothing.
                    AddStatusEntity<Connection>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<Segment>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<CircuitReference>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<CircuitReferenceDrawing>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<CircuitEquipmentCoordinate>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<MIQCircuitOverride>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<ConnectionComponent>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<ConnectionComponentTag>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<ConnectionMIQSpecification>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<ConnectionMIQUsageMarking>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<Node>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<BillOfMaterialsEntry>(circuit, changedObjects, userId, wsid,
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<BillOfMaterialsSpecialEntry>(circuit, changedObjects, userId, wsid,
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<SegmentHeatSink>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<SegmentReference>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignCircuit>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignCircuitBreaker>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignConnection>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignHeaterSet>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignMIQHeater>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignHeaterSetBreaker>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegment>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegmentFormatArgument>(circuit, changedObjects, 
                        userId, wsid, storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegmentMIQHeater>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegmentHeaterSet>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegmentHeatUpCoolDownPoint>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                    AddStatusEntity<DesignSegmentHeatSink>(circuit, changedObjects, userId, wsid, 
                        storedProjectCircuitStatuses, pendingProjectCircuitStatuses);
                }
            });
            // The local list is only published to the shared pending list after all circuits are
            // processed, so a failure mid-loop leaves the shared state untouched.
            PendingProjectCircuitStatuses.AddRange(pendingProjectCircuitStatuses);

            // Add status records for pending items that have no stored status record
            AddMissingStatusRecords(dbContext);

            // All pending statuses are grouped under the single key "ProjectCircuitStatus" so the
            // inserter can fetch them by that entity name.
            CircuitStatusLookup = PendingProjectCircuitStatuses
                .Select(s => (IDataObjectsPropertyEvents)s)
                .ToLookup(o => "ProjectCircuitStatus");
            // A new inserter is built on each load, bound to this context and lookup; the insert
            // and delete helpers above use it.
            StatusInserter = new InsertProjectCircuitStatusItems(dbContext, CircuitStatusLookup);
        }

        private static void AddMissingStatusRecords(EFDataAccess.Model.ComputraceEntities dbContext)
        {
            // A status ID is staged only once. After the first pending entry with a given
            // ProjectCircuitStatusID is added to the context, it also goes into the stored list,
            // so a second entry with the same ID finds it and is skipped.
            foreach (var cs in PendingProjectCircuitStatuses)
            {
                if(!StoredProjectCircuitStatuses.Exists(s => s.ProjectCircuitStatusID == cs.ProjectCircuitStatusID))
                {
                    // Adding to the DbSet only marks the mapped entity as Added; the row is
                    // inserted when the context is saved.
                    dbContext.ProjectCircuitStatuses.Add(AutoMapper.Mapper.Map<EFDataAccess.Model.ProjectCircuitStatus>(cs));
                    StoredProjectCircuitStatuses.Add(cs);
                }
            }
        }

        private static Circuit CurrentStatusCircuit { get; set; }

        /// <summary>
        /// AddStatusEntity(TEntity) will add a ProjectStatus-related child item to the PendingProjectCircuitSataus list
        /// for each child item of the child type passed as TEntity, beneath the currently selected Circuit from the
        /// list of all objects that have changed.
        /// </summary>
        private static void AddStatusEntity<TEntity>(Circuit ckt,
            ILookup<string, IDataObjectsPropertyEvents> objects, Guid userId, string wsid,
            List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses)
            where TEntity : class, IKeyEntity<Guid>
        {
            // A missing TEntity key yields an empty group, so the call does nothing for child
            // types that did not change.
            objects[typeof(TEntity).Name].ForEach(obj =>
            {
                // The as-cast gives null for objects that do not implement IKeyEntity<Guid>. Only
                // objects for which GetValidID returns a value get a pending record, with that
                // value as the child instance ID.
                Guid? childInstanceId = GetValidID(obj as IKeyEntity<Guid>);
                if (childInstanceId != null)
                {
                    AddPendingCircuitStatus(ckt,
                        obj, userId, wsid, storedProjectCircuitStatuses, pendingProjectCircuitStatuses, childInstanceId);
                }
            });
        }

        /// <summary>
        /// AddStatusEntity(TEntity) will add a ProjectStatus-related child item to the PendingProjectCircuitSataus list
        /// for each child item of the child type passed as TEntity, beneath the Circuit entity from the supplied list
        /// of objects that have changed.
        /// </summary>
        private static void AddStatusEntity<TEntity>(Circuit ckt, List<IDataObjectsPropertyEvents> objects, Guid userId,
           string wsid, List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses)
           where TEntity : class, IKeyEntity<Guid>
        {
            // This overload walks the whole supplied list; TEntity only constrains the call and
            // does not filter the objects, so the caller must pass a list already limited to the
            // wanted child type.
            objects.ForEach(obj =>
            {
                Guid? childInstanceId = GetValidID(obj as IKeyEntity<Guid>);
                if (childInstanceId != null)
                {
                    AddPendingCircuitStatus(ckt,
                        obj, userId, wsid, storedProjectCircuitStatuses, pendingProjectCircuitStatuses, childInstanceId);
                }
            });
        }
        #endregion

    }
}
