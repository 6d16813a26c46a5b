/*
 * Builds and tracks per-circuit status records for project items and writes them to the database
 * through Entity Framework. Items with a readable Guid ID are matched against
 * StoredProjectCircuitStatuses by item and circuit. A match is refreshed with the current user and
 * time; otherwise a new ProjectCircuitStatus is created and attached to the item. Either record is
 * then queued in PendingProjectCircuitStatuses, with repeats detected by item instance ID. The
 * nested InsertProjectCircuitStatusItems then inserts, updates or soft-deletes entity rows from
 * those statuses. Both lists are static and shared across calls until ResetCircuitStatusLists
 * clears them.
 */
namespace Galvinia.Common.DomainObjects.Utilities
{
    using System;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using AutoMapper;

    using Newtonsoft.Json;

    using DataObjects;

    using Base;


    using EFDataAccess;

    using Interfaces;

    using System.Collections.Generic;

    internal static partial class ProjectRepository
    {
        internal static string LOCAL_DB_TEXT = "(localdb)";

        private static User CurrentDomainUser = null;

        /// <summary>
        /// Queue of statuses built by AddPendingCircuitStatus. The insert, update and delete steps
        /// below look entries up here by ItemInstanceId. Because it is static, entries persist
        /// across calls until ResetCircuitStatusLists runs.
        /// </summary>
        private static List<ProjectCircuitStatus> PendingProjectCircuitStatuses = new List<ProjectCircuitStatus>();

        /// <summary>
        /// Statuses already known for the project, searched by ItemID and CircuitID to decide
        /// between refreshing an existing record and creating a new one. InsertByInstanceId also
        /// checks it by ProjectCircuitStatusID so a stored status is not inserted again.
        /// </summary>
        private static List<ProjectCircuitStatus> StoredProjectCircuitStatuses = new List<ProjectCircuitStatus>();

        private static ILookup<string, IDataObjectsPropertyEvents> CircuitStatusLookup = null;

        private static InsertProjectCircuitStatusItems StatusInserter = null;

        //-------------------------------------------------------------------------------------

        private static void AddStatusEntity(Circuit ckt, IEnumerable<ICircuitStatus> objects, Guid userId, string wsid, List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses)
        {
            // Only objects whose ID can be read get a status. GetValidID returns null when the
            // object is not an IKeyEntity<Guid> or when its ID getter throws, and such objects are
            // skipped here.
            objects.ForEach(obj =>
            {
                Guid? id = GetValidID(obj as IKeyEntity<Guid>);
                if (id.HasValue)
                {
                    // Each object must also implement IDataObjectsPropertyEvents; the hard cast
                    // throws InvalidCastException otherwise.
                    AddPendingCircuitStatus(ckt, (IDataObjectsPropertyEvents)obj, userId, wsid, storedProjectCircuitStatuses, pendingProjectCircuitStatuses, id);
                }
            });
        }

        //-------------------------------------------------------------------------------------

        private static void AddStatusEntity(ProjectCircuitStatus ckt, List<IDataObjectsPropertyEvents> objects, Guid userId, string wsid, List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses)
        {
            // Applies the same ID filtering as the Circuit overload, but here a
            // ProjectCircuitStatus, which may be null, supplies the circuit and project IDs.
            objects.ForEach(obj =>
            {
                Guid? id = GetValidID(obj as IKeyEntity<Guid>);
                if (id.HasValue)
                {
                    AddPendingCircuitStatus(ckt, obj, userId, wsid, storedProjectCircuitStatuses, pendingProjectCircuitStatuses, id);
                }
            });
        }

        //-------------------------------------------------------------------------------------

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private static Guid? GetValidID(IKeyEntity<Guid> obj)
        {
            // Starts as null, so a null object, or an ID getter that throws, yields no ID. An
            // exception can only come from reading obj.ID, so obj is non-null inside the catch,
            // which logs its runtime type name and swallows the exception.
            Guid? id = null;

            try
            {
                if (obj != null)
                {
                    id = obj.ID;
                }
            }
            catch (Exception ex0) //-V6051
            {
                Logging.LogWarning("ID for " + obj.GetType().Name + " is not defined.");
            }

            return id;
        }

        //-------------------------------------------------------------------------------------

        private static void AddPendingCircuitStatus(Circuit ckt, IDataObjectsPropertyEvents obj, Guid userId, string windowsSID, List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses, Guid? itemId)
        {
            Guid cktId = ckt.CircuitID;

            // Objects that are not ICircuitStatus get no status at all, even though the caller has
            // already accepted their ID.
            ICircuitStatus model = obj as ICircuitStatus;

            if (model == null)
            {
                return;
            }

            // A stored record counts as the same status only when both the item ID and the circuit
            // ID match, so one item on two circuits has two separate records.
            ProjectCircuitStatus status =
                storedProjectCircuitStatuses
                    .FirstOrDefault(i => i.ItemID == itemId
                                    && i.CircuitID == cktId);

            if (status == null)
            {
                // The new record is attached to the item through model.CircuitStatus even when the
                // check below does not queue it. TemporaryName holds the item's runtime type name.
                model.CircuitStatus = new ProjectCircuitStatus
                {
                    ItemInstanceId = obj.InstanceID,
                    ProjectID = ckt.ProjectID,
                    CircuitID = ckt.CircuitID,
                    UserID = userId,
                    CreatedByUserID = userId,
                    ItemID = itemId,
                    IsLocked = false,
                    IsActive = true,
                    CreatedBy = windowsSID,
                    CreatedOn = DateTime.UtcNow,
                    TemporaryName = obj.GetType().Name
                };

                // Queues the new record only when no pending entry has this item's InstanceID. For
                // example, two calls for the same instance on two circuits create two records but
                // queue only the first.
                if (pendingProjectCircuitStatuses.Where(s => s.ItemInstanceId == obj.InstanceID).Any() == false)
                {
                    pendingProjectCircuitStatuses.Add(model.CircuitStatus);
                }
            }
            else
            {
                // A soft-deleted record is queued here unconditionally; the InstanceID check below
                // then finds it, so it is not queued twice.
                if (status.DeletedByUserID != null)
                {
                    pendingProjectCircuitStatuses.Add(status);
                }

                // The existing record is refreshed in place with the new instance, user and time
                // and set active again; DeletedByUserID is not changed here.
                status.ItemInstanceId = obj.InstanceID;
                status.UpdatedByUserID = userId;
                status.IsActive = true;
                status.UpdatedBy = windowsSID;
                status.UpdatedOn = DateTime.UtcNow;

                // If this instance already has a pending entry, the record is logged as JSON under
                // ProjectCircuitStatusDuplicate instead of being queued again. This includes the
                // soft-deleted record just queued above, which now carries this InstanceID, so a
                // soft-deleted record is always logged here.
                if (pendingProjectCircuitStatuses.Where(s => s.ItemInstanceId == obj.InstanceID).Any() == false)
                {
                    pendingProjectCircuitStatuses.Add(status);
                }
                else
                {
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(status);
                    Logging.LogInfo("{ \"ProjectCircuitStatusDuplicate\" : " + json + "}");
                }
            }
        }

        //-------------------------------------------------------------------------------------

        private static void AddPendingCircuitStatus(ProjectCircuitStatus ckt, IDataObjectsPropertyEvents obj, Guid userId, string windowsSID, List<ProjectCircuitStatus> storedProjectCircuitStatuses, List<ProjectCircuitStatus> pendingProjectCircuitStatuses, Guid? itemId)
        {
            // ckt may be null, which makes cktId null, so the stored lookup compares each record's
            // CircuitID with a null value.
            Guid? cktId = ckt?.CircuitID;

            ICircuitStatus model = obj as ICircuitStatus;
            if (model == null)
            {
                return;
            }

            ProjectCircuitStatus status =
                storedProjectCircuitStatuses
                    .FirstOrDefault(i => i.ItemID == itemId
                                    && i.CircuitID == cktId);

            if (status == null)
            {
                // Without a stored record, a new one needs the circuit's project and circuit IDs.
                // A null ckt therefore only logs a warning with the user ID, and the item gets no
                // CircuitStatus.
                if (ckt != null)
                {
                    model.CircuitStatus = new ProjectCircuitStatus
                    {
                        ItemInstanceId = obj.InstanceID,
                        ProjectID = ckt.ProjectID,
                        CircuitID = ckt.CircuitID,
                        UserID = userId,
                        CreatedByUserID = userId,
                        ItemID = itemId,
                        IsLocked = false,
                        IsActive = true,
                        CreatedBy = windowsSID,
                        CreatedOn = DateTime.UtcNow,
                        TemporaryName = obj.GetType().Name
                    };

                    if (pendingProjectCircuitStatuses.Any(s => s.ItemInstanceId == obj.InstanceID) == false)
                    {
                        pendingProjectCircuitStatuses.Add(model.CircuitStatus);
                    }
                } 
                else
                {
                    Logging.LogWarning(string.Format("ProjectCircuitStatus was null but was identified as having a pending status change. [User| {0} ]", userId));
                }
            }
            else
            {
                // Follows the same refresh-and-queue rules as the Circuit overload, including
                // queuing a soft-deleted record and then logging it as a duplicate.
                if (status.DeletedByUserID != null)
                {
                    pendingProjectCircuitStatuses.Add(status);
                }

                status.ItemInstanceId = obj.InstanceID;
                status.UpdatedByUserID = userId;
                status.IsActive = true;
                status.UpdatedBy = windowsSID;
                status.UpdatedOn = DateTime.UtcNow;

                if (pendingProjectCircuitStatuses.Any(s => s.ItemInstanceId == obj.InstanceID) == false)
                {
                    pendingProjectCircuitStatuses.Add(status);
                }
                else
                {
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(status);
                    Logging.LogInfo("{ \"ProjectCircuitStatusDuplicate\" : " + json + "}");
                }
            }
        }

        //-------------------------------------------------------------------------------------

        private static IEnumerable<EFDataAccess.Model.ProjectCircuitStatus> GetProjectCircuitStatusEntities(EFDataAccess.Model.IComputraceEntities computraceEntities, Guid projectId)
        {
            // ToList runs the query once and returns the project's rows in memory, so later
            // mapping does not go back to the database.
            return computraceEntities.ProjectCircuitStatuses
                .Where(p => p.ProjectID == projectId).ToList();
        }

        //-------------------------------------------------------------------------------------

        public static List<ProjectCircuitStatus> GetProjectCircuitStatuses(EFDataAccess.Model.IComputraceEntities computraceEntities, Guid projectId)
        {
            // Each entity row is mapped to the domain ProjectCircuitStatus through AutoMapper's
            // static Mapper, which needs a map between the two types configured beforehand.
            IEnumerable<ProjectCircuitStatus> statuses = 
                GetProjectCircuitStatusEntities(computraceEntities, projectId)
                .Select(e => Mapper.Map<ProjectCircuitStatus>(e));

            // Returns a new list of the mapped statuses; a project with no rows yields an empty
            // list.
            return statuses == null ? null : statuses.ToList();
        }

        //-------------------------------------------------------------------------------------

        public static int CIRCUIT_ITEM_STATUS_LOGGING_LIMIT = 10;

        //-------------------------------------------------------------------------------------

        private class InsertProjectCircuitStatusItems
        {
            /// <summary>
            /// Source of candidate statuses, read under the key ProjectCircuitStatus by
            /// InsertByInstanceId.
            /// </summary>
            public ILookup<string, IDataObjectsPropertyEvents> CircuitStatusLookup { get; set; }

            private EFDataAccess.Model.IComputraceEntities _computraceEntities = null;

            /// <summary>
            /// Keeps the entity context whose ProjectCircuitStatuses set all three operations read
            /// and change. None of these operations calls save on it.
            /// </summary>
            public InsertProjectCircuitStatusItems(EFDataAccess.Model.ComputraceEntities computraceEntities, ILookup<string, IDataObjectsPropertyEvents> circuitStatusLookup)
            {
                this._computraceEntities = computraceEntities;
                this.CircuitStatusLookup = circuitStatusLookup;
            }

            /// <summary>
            /// For each object of TEntity's type name whose InstanceID equals circuitInstanceId,
            /// finds the status whose ItemInstanceId equals that object's InstanceID. That status
            /// is inserted into ProjectCircuitStatuses unless a stored status already has the same
            /// ProjectCircuitStatusID.
            /// </summary>
            public virtual void InsertByInstanceId<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects, Guid circuitInstanceId)
                where TEntity : class
            {
                if (domainObjects == null)
                {
                    return;
                }               

                DbSet<EFDataAccess.Model.ProjectCircuitStatus> dbSet = this._computraceEntities.ProjectCircuitStatuses;

                // The lookup key is the entity type's simple name, so domainObjects must group
                // objects under exactly that name.
                string typeName = typeof(TEntity).Name;

                if (domainObjects.Contains(typeName) == false || domainObjects[typeName].Any() == false)
                {
                    return;
                }

                domainObjects[typeName].Where(dom => dom.InstanceID == circuitInstanceId)
                    .ForEach(ot =>
                    {
                        ProjectCircuitStatus circuitStatus = null;

                        if(this.CircuitStatusLookup == null)
                        {
                            Logging.LogWarning("Circuit status lookup information not found. Unable to Insert status by InstanceID");
                        }
                        else
                        {
                            // An ILookup indexer returns an empty sequence for a missing key, so
                            // an absent ProjectCircuitStatus group ends in the not-found warning
                            // rather than an exception. Cast throws if any element under that key
                            // is not a ProjectCircuitStatus.
                            IEnumerable<IDataObjectsPropertyEvents> objects = this.CircuitStatusLookup["ProjectCircuitStatus"];
                            IEnumerable<ProjectCircuitStatus> statuses = objects.Cast<ProjectCircuitStatus>();
                            circuitStatus = statuses.FirstOrDefault(s => s.ItemInstanceId == ot.InstanceID);

                            if (circuitStatus == null)
                            {
                                Logging.LogWarning("Circuit status information not found for " + typeName);

                            }
                            else
                            {
                                // Builds a one-key lookup holding only the statuses that share the
                                // found status's InstanceID, which is the shape InsertObjects
                                // takes. As a result, only that status, plus any entries with the
                                // same InstanceID, is inserted.
                                ILookup<string, IDataObjectsPropertyEvents> circuitStatusLookup = objects.Where(s => s.InstanceID == circuitStatus.InstanceID).ToLookup(l => "ProjectCircuitStatus");

                                if (ProjectRepository.StoredProjectCircuitStatuses.Where(s => s.ProjectCircuitStatusID == circuitStatus.ProjectCircuitStatusID).Any() == false)
                                {
                                    ProjectRepository.InsertObjects<EFDataAccess.Model.ProjectCircuitStatus, ProjectCircuitStatus>(circuitStatusLookup, dbSet, o => o.ID);
                                }
                            }
                        }
                    }
                );
            }

            /// <summary>
            /// For each object of TEntity's type name, copies the audit, active and lock fields
            /// from the pending status matched by circuitInstanceId onto the tracked row with the
            /// same ID.
            /// </summary>
            public virtual void UpdateByInstanceId<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects, Guid circuitInstanceId)
                where TEntity : class
            {
                if (domainObjects == null)
                {
                    return;
                } 

                DbSet<EFDataAccess.Model.ProjectCircuitStatus> dbSet = this._computraceEntities.ProjectCircuitStatuses;
                string typeName = typeof(TEntity).Name;

                if (domainObjects.Contains(typeName) == false || domainObjects[typeName].Any() == false)
                {
                    return;
                }

                domainObjects[typeName]
                    .ForEach(o =>
                    {
                        // Every object under typeName finds the same status here, because the
                        // match uses circuitInstanceId rather than the object. If no pending
                        // status matches, a warning is logged and the object is skipped.
                        ProjectCircuitStatus status = ProjectRepository.PendingProjectCircuitStatuses.FirstOrDefault(s => s.ItemInstanceId == circuitInstanceId);
                        if (status == null)
                        {
                            Logging.LogWarning("Circuit status information not found for " + typeName + ". Cannot update status.");
                            return;
                        }
                        EFDataAccess.Model.ProjectCircuitStatus circuitStatus = this._computraceEntities.ProjectCircuitStatuses.FirstOrDefault(s => s.ID == status.ProjectCircuitStatusID);
                        // If no row has the status's ProjectCircuitStatusID, nothing is changed
                        // and nothing is logged.
                        if (circuitStatus != null)
                        {
                            circuitStatus.UpdatedByUserID = status.UpdatedByUserID;
                            circuitStatus.UpdatedBy = status.UpdatedBy;
                            circuitStatus.UpdatedOn = status.UpdatedOn;
                            circuitStatus.IsActive = status.IsActive;
                            circuitStatus.IsLocked = status.IsLocked;
                        }
                    }
                );
            }

            /// <summary>
            /// Soft-deletes the row for the pending status matched by circuitInstanceId. The row
            /// stays in the set, but records the updater as DeletedByUserID and is made inactive
            /// and locked.
            /// </summary>
            public virtual void UpdateToDeleted<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects, Guid circuitInstanceId)
            {
                string typeName = "ProjectCircuitStatus";
                var elements = domainObjects[typeName];

                ProjectCircuitStatus status = ProjectRepository.PendingProjectCircuitStatuses.FirstOrDefault(s => s.ItemInstanceId == circuitInstanceId);

                if (status == null)
                {
                    Logging.LogWarning("Circuit status information not found for " + typeName + ". Cannot update status to Deleted.");
                }
                else
                {
                    EFDataAccess.Model.ProjectCircuitStatus circuitStatus = this._computraceEntities.ProjectCircuitStatuses.FirstOrDefault(s => s.ID == status.ProjectCircuitStatusID);
                    if (circuitStatus != null)
                    {
                        // AddPendingCircuitStatus treats a status with a non-null DeletedByUserID
                        // as soft-deleted, queues it, and sets IsActive back to true when that
                        // status is reused.
                        circuitStatus.DeletedByUserID = status.UpdatedByUserID;
                        circuitStatus.UpdatedBy = status.UpdatedBy;
                        circuitStatus.UpdatedOn = status.UpdatedOn;
                        circuitStatus.IsActive = false;
                        circuitStatus.IsLocked = true;
                    }
                }
            }
        }

        //-------------------------------------------------------------------------------------

        private static void ResetCircuitStatusLists()
        {
            // Empties both static lists so statuses from an earlier run are neither matched nor
            // queued again. The lookup, inserter and user fields are left unchanged.
            StoredProjectCircuitStatuses.Clear();
            PendingProjectCircuitStatuses.Clear();
        }  

        //-------------------------------------------------------------------------------------
    }
}
