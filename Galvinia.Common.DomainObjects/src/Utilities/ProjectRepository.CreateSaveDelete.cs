/*
 * Deletes, creates and saves a project and its related objects through the Entity Framework
 * context, running each operation's writes inside one database transaction. Delete gathers the
 * persisted objects of the project graph and of the data store's heat sinks, insulation types,
 * pipe types and process fluids, then removes them grouped by type name. Create converts the
 * domain project to an entity, links the supplied user-definable entities to it, and adds or
 * upserts them. Save splits the flattened graph into new, changed and deleted objects, writes
 * deletions before inserts and updates, and runs an orphan-cleanup SQL command before committing.
 * The optional saveComplete callback runs only after a commit.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using Galvinia.Common.ObjectMapping;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Dapper;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using EF = Galvinia.Common.EFDataAccess.Model;
using ComputraceEntities = Galvinia.Common.EFDataAccess.Model.ComputraceEntities;

namespace Galvinia.Common.DomainObjects.Utilities
{
    internal static partial class ProjectRepository
    {
        #region | Delete/New |

        internal static void Delete(CompuTraceProjectDataStore dataStore, string connectionString, Action saveComplete = null)
        {
            // A missing data store or project ends the call without touching the database or
            // invoking the callback.
            if (dataStore?.Project == null)
            {
                return;
            }

            // Objects of the project graph that are still new have no rows yet, so they are
            // filtered out here.
            List<IDataObjectsPropertyEvents> projectObjects = dataStore.Project.FlattenObjectGraph().Values.Where(o => !o.IsNew).ToList();
            projectObjects.AddRange(dataStore.ProjectHeatSinks);
            dataStore.ProjectHeatSinks.ForEach(o => { projectObjects.AddRange(o.FlattenObjectGraph().Values); });
            projectObjects.AddRange(dataStore.ProjectInsulationTypes);
            dataStore.ProjectInsulationTypes.ForEach(o => { projectObjects.AddRange(o.FlattenObjectGraph().Values); });
            projectObjects.AddRange(dataStore.ProjectPipeTypes);
            dataStore.ProjectPipeTypes.ForEach(o => { projectObjects.AddRange(o.FlattenObjectGraph().Values); });
            projectObjects.AddRange(dataStore.ProjectProcessFluids);
            dataStore.ProjectProcessFluids.ForEach(o => { projectObjects.AddRange(o.FlattenObjectGraph().Values); });
            using (ComputraceEntities ctx = GetNewComputraceEntities(connectionString))
            {
                using (DbContextTransaction dbCtxTran = ctx.Database.BeginTransaction())
                {
                    // Grouping by type name lets RemoveDeletedObjects handle each entity type as
                    // one batch.
                    RemoveDeletedObjects(ctx, projectObjects.ToLookup(o => o.GetTypeName()));
                    // If BulkSaveChanges throws, Commit is skipped and disposing the uncommitted
                    // transaction rolls it back.
                    ctx.BulkSaveChanges();
                    dbCtxTran.Commit();
                }
            }
            if (saveComplete != null)
            {
                saveComplete();
            }
        }

        internal static void Create(Project domainProject, List<IUserDefinableEntity> projectUDEs, User currentUser, string connectionString, Action saveComplete = null)
        {
            // Owners are attached before conversion so the resulting entity graph already carries
            // the circuit and panel owner records.
            AttachOwners(domainProject, currentUser);
            EF.Project project = CompuTraceProjectConverter.ToEntity(domainProject);
            ILookup<string, IUserDefinableEntity> projectUDEsLookup = projectUDEs.ToLookup(o => o.GetTypeName());

            // Every user-definable entity is bound to the new project's ID with no parent, making
            // it a top-level item of this project.
            foreach (IUserDefinableEntity udeParent in projectUDEs)
            {
                udeParent.ProjectID = project.ProjectID;
                udeParent.ParentID = default(Guid?);
            }

            // Each helper picks its type's group out of the lookup; an empty group gives an empty
            // array and the matching AddOrUpdate is skipped.
            EF.HeatSink[] heatSinkParents = GetHeatSinks(projectUDEsLookup);
            EF.InsulationType[] insulationTypeParents = GetInsulationTypes(projectUDEsLookup);
            EF.PipeType[] pipeTypeParents = GetPipeTypes(projectUDEsLookup);
            EF.ProcessFluid[] processFluidParents = GetProcessFluids(projectUDEsLookup);

            using (ComputraceEntities ctx = GetNewComputraceEntities(connectionString))
            {
                using (DbContextTransaction dbCtxTran = ctx.Database.BeginTransaction())
                {

                    // Orphan removal runs inside the transaction before the project is added, so
                    // it is rolled back together with the insert on failure.
                    RemoveOrphanedObjects(ctx);
                    ctx.Projects.Add(project);
                    if (heatSinkParents.Any())
                    {
                        // AddOrUpdate matches on the primary key, so parents that already exist
                        // are updated rather than inserted twice.
                        ctx.HeatSinks.AddOrUpdate(heatSinkParents);
                    }

                    if (insulationTypeParents.Any())
                    {
                        ctx.InsulationTypes.AddOrUpdate(insulationTypeParents);
                    }

                    if (pipeTypeParents.Any())
                    {
                        ctx.PipeTypes.AddOrUpdate(pipeTypeParents);
                    }

                    if (processFluidParents.Any())
                    {
                        ctx.ProcessFluids.AddOrUpdate(processFluidParents);
                    }

                    // Both the project owner's user and the current user are ensured to exist
                    // before saving, since owner records reference them.
                    AddUserIfNew(domainProject.ProjectOwner.User, ctx);
                    AddUserIfNew(currentUser, ctx);
                    ctx.BulkSaveChanges();
                    dbCtxTran.Commit();
                    if (saveComplete != null)
                    {
                        saveComplete();
                    }
                }
            }
        }

        /// <summary>
        /// Each circuit and panel gets a fresh owner record pointing at newUser, replacing any
        /// owner it had, and each record gets its own new ClientRevision GUID.
        /// </summary>
        public static void AttachOwners(Project project, User newUser)
        {
            foreach (Circuit circuit in project.Circuits)
            {
                CircuitOwner owner = new CircuitOwner();
                owner.Circuit = circuit;
                owner.User = newUser;
                owner.ClientRevision = Guid.NewGuid();
                circuit.CircuitOwner = owner;
            }

            foreach (Panel panel in project.Panels)
            {
                PanelOwner owner = new PanelOwner();
                owner.Panel = panel;
                owner.User = newUser;
                owner.ClientRevision = Guid.NewGuid();
                panel.PanelOwner = owner;
            }
        }

        /// <summary>
        /// Appends to deletedObjects the reference drawings that exist in the database without a
        /// project ID for a circuit owned by the current user but are absent from that circuit's
        /// in-memory list. Example: the database holds drawings A and B for a circuit, the circuit
        /// lists only A, so B is mapped to a domain object and appended. The database is only read
        /// here.
        /// </summary>
        internal static void RemoveDeletedProjectCircuitReferenceDrawings(Guid projectId, CompuTraceProjectDataStore projectDataStore, string connectionString, List<IDataObjectsPropertyEvents> deletedObjects, User currentUser)
        {
            if (projectDataStore?.Project == null)
            {
                return;
            }

            using (ComputraceEntities ctx = GetNewComputraceEntities(connectionString))
            {
                ComputraceEntities cte = ctx;
                foreach (Circuit prjCkt in projectDataStore.Project.Circuits)
                {
                    // Ownership is decided by comparing the circuit's owner name with the user's
                    // display name.
                    if (prjCkt.OwnerName.Equals(currentUser.DisplayName))
                    {
                        // ToList runs the query once per circuit so iteration does not hold an
                        // open reader.
                        foreach (EF.CircuitReferenceDrawing drawing in cte.CircuitReferenceDrawings.Where(crd => crd.ProjectID == null && prjCkt.CircuitID == crd.CircuitID).ToList())
                        {
                            Guid crdId = drawing.CircuitReferenceDrawingID;
                            bool exists = prjCkt.CircuitReferenceDrawings.Select(crd => crd.CircuitReferenceDrawingID).Contains(crdId);
                            if (!exists)
                            {
                                CircuitReferenceDrawing domainObject = Mapper.Map<CircuitReferenceDrawing>(drawing);
                                deletedObjects.Add(domainObject);
                            }
                        }
                    }
                }
            }
        }
        internal static void Save(Project domainProject, User currentUser, string connectionString, CompuTraceProjectDataStore projectDataStore, Action saveComplete = null)
        {
            if (string.IsNullOrEmpty(connectionString)) { throw new ArgumentNullException("connectionString"); }
            // Circuit status loading below happens only when the connection string does not
            // contain LOCAL_DB_TEXT, compared case-insensitively after lowercasing.
            bool isCentralDatabaseAccess = !connectionString.ToLower().Contains(LOCAL_DB_TEXT);
            Guid projectId = domainProject.ProjectID;
            // Distinct keeps an object reachable through several paths in the graph from being
            // inserted or updated twice.
            List<IDataObjectsPropertyEvents> projectObjects = domainProject.FlattenObjectGraph().Values.Distinct().ToList();
            List<IDataObjectsPropertyEvents> newObjects = new List<IDataObjectsPropertyEvents>();
            List<IDataObjectsPropertyEvents> changedObjects = new List<IDataObjectsPropertyEvents>();
            List<IDataObjectsPropertyEvents> deletedObjects = new List<IDataObjectsPropertyEvents>();
            if (domainProject.IsDirty)
            {
                domainProject.LastModified = DateTime.Now;
            }
            // New takes precedence: an object that is both new and dirty is only inserted.
            // IsSelfDirty is checked, so an object whose own state is unchanged is not updated
            // here.
            foreach (IDataObjectsPropertyEvents o in projectObjects)
            {
                if (o.IsNew)
                {
                    newObjects.Add(o);
                }
                else if (o.IsSelfDirty)
                {
                    changedObjects.Add(o);
                }
            }

            // Deletions are detected only when the data store holds this same project: objects
            // from the previous save whose instance ID no longer appears in the graph. Example:
            // previous IDs 1, 2, 3 and current IDs 1, 3 make object 2 a deletion.
            if (projectDataStore?.Project != null && domainProject.ProjectID == projectDataStore.Project.ProjectID)
            {
                HashSet<Guid> currentInstanceIds = new HashSet<Guid>(projectObjects.Select(o => o.InstanceID).Distinct());
                deletedObjects = projectDataStore.GetObjectsFromPreviousSave().Where(o => !o.IsNew && !currentInstanceIds.Contains(o.InstanceID)).ToList();
            }

            // Status lists are cleared before this save's LoadProjectCircuitStatuses calls fill
            // them.
            ResetCircuitStatusLists();
            // This runs before the empty check below, so removed reference drawings alone are
            // enough to trigger a save.
            RemoveDeletedProjectCircuitReferenceDrawings(projectId, projectDataStore, connectionString, deletedObjects, currentUser);
            ComputraceEntities ctx = null;
            DbContextTransaction dbCtxTran = null;
            using (ctx = GetNewComputraceEntities(connectionString))
            {
                // With nothing to write the method returns without opening a transaction, and
                // saveComplete is not invoked.
                if (!newObjects.Any() && !changedObjects.Any() && !deletedObjects.Any())
                {
                    return;
                }

                using (dbCtxTran = ctx.Database.BeginTransaction())
                {
                    ctx.Database.Log = Logging.LogInfo;

                    try
                    {
                        // StatusInserter is a shared static member and is replaced on each save
                        // with one bound to this context.
                        StatusInserter = new InsertProjectCircuitStatusItems(ctx, CircuitStatusLookup);
                        if (domainProject.ProjectOwner.User == null)
                        {
                            // The new owner is set on the domain object and, when already
                            // persisted, queued as changed so the update is saved.
                            domainProject.ProjectOwner.User = currentUser;
                            IDataObjectsPropertyEvents ownerObject = projectObjects.FirstOrDefault(o => ReferenceEquals(o, domainProject.ProjectOwner));
                            if (ownerObject != null && !ownerObject.IsNew && !changedObjects.Contains(ownerObject))
                            {
                                changedObjects.Add(ownerObject);
                            }
                        }
                        AddUserIfNew(domainProject.ProjectOwner.User, ctx);
                        AddUserIfNew(currentUser, ctx);

                        if (deletedObjects.Any())
                        {
                            if (isCentralDatabaseAccess)
                            {
                                // Statuses are loaded before the rows are removed, while the
                                // affected objects are still in the database.
                                LoadProjectCircuitStatuses(projectId, ctx, projectObjects, deletedObjects.ToLookup(o => o.GetTypeName()), currentUser);
                            }
                            RemoveDeletedObjects(ctx, deletedObjects.ToLookup(o => o.GetTypeName()));
                            // Deletions are flushed before inserts, so a new row can reuse a key
                            // or unique value held by a removed row (also the rows the removed ones
                            // leave orphaned, as a connection's default components).
                            ctx.BulkSaveChanges();
                            // The cleanup SQL is run through Dapper on the same underlying
                            // transaction, so it sees the uncommitted deletions.
                            ctx.Database.Connection.Execute(_removeOrphanedObjectsSql, transaction: dbCtxTran.UnderlyingTransaction);
                        }

                        if (newObjects.Any() || changedObjects.Any())
                        {
                            if (newObjects.Any())
                            {
                                if (isCentralDatabaseAccess)
                                {
                                    LoadProjectCircuitStatuses(projectId, ctx, projectObjects, newObjects.ToLookup(o => o.GetTypeName()), currentUser);
                                }
                                InsertNewObjects(ctx, newObjects.ToLookup(o => o.GetTypeName()));
                            }
                            if (changedObjects.Any())
                            {
                                if (isCentralDatabaseAccess)
                                {
                                    LoadProjectCircuitStatuses(projectId, ctx, projectObjects, changedObjects.ToLookup(o => o.GetTypeName()), currentUser);
                                }
                                UpdateChangedObjects(ctx, changedObjects.ToLookup(o => o.GetTypeName()));
                            }
                            ctx.BulkSaveChanges();
                        }
                        // Cleanup runs again after inserts and updates, still inside the
                        // transaction.
                        ctx.Database.Connection.Execute(_removeOrphanedObjectsSql, transaction: dbCtxTran.UnderlyingTransaction);
                        dbCtxTran.Commit();
                        // Marking every object old after the commit keeps the next save from
                        // inserting them again, and the data store's snapshot then matches what
                        // was written.
                        projectObjects.ForEach(o => o.MarkOld(false));
                        projectDataStore?.UpdateProjectGraph(projectObjects);
                        if (saveComplete != null)
                        {
                            saveComplete();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and rethrown; the transaction is disposed
                        // without a commit, and objects keep their new and dirty flags.
                        Logging.LogException(ex);
                        throw;
                    }
                }
            }
        }

        #endregion
    }
}
