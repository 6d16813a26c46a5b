/*
 * Imports a project received from a server sync into the local CompuTrace store.
 * AttachFromProjectContainer first adds any owners missing from the Users table, then converts the
 * container into a domain project and sets owner records on the project, its circuits, external
 * load circuits and panels. It saves the project, then stamps and saves each shared catalogue item
 * that has an owner record. Finally it switches to a project data store for the saved project and
 * reloads reference data. The other private helpers reuse the same _entities context, either to
 * find or add a user or to build summaries for every stored project owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataStores
{
    using System.Data.Entity;


    using Galvinia.Common.Base.Metadata;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.EFDataAccess;
    using Galvinia.Common.ImportExportObjects.Interfaces;
    using Galvinia.Server.Tools.Common;

    /// <summary>
    /// Datastore for managing CompuTrace Projects
    /// </summary>
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        #region Private Methods
        /// <summary>
        /// Adds every user in newUsers in one database transaction, and rethrows any failure after
        /// rolling back. newUsers may be a lazy query, so it runs when AddRange enumerates it,
        /// inside the transaction.
        /// </summary>
        private void ImportAndSaveUsers( IEnumerable<EFDataAccess.Model.User> newUsers)
        {
            DbContextTransaction transaction = _entities.Database.BeginTransaction();
            newUsers.ToList();

            try
            {
                // Change detection is off only while AddRange runs and is turned back on before
                // SaveChanges, so the save still picks up the added entities.
                _entities.Configuration.AutoDetectChangesEnabled = false;
                _entities.Users.AddRange(newUsers);
                _entities.Configuration.AutoDetectChangesEnabled = true;
                _entities.SaveChanges();

                transaction.Commit();
            }
            catch (Exception)
            {
                // Nothing from the failed batch is kept, so either all users are inserted or none
                // are.
                transaction.Rollback();

                throw;
            }
            finally
            {
                // Disposing closes the connection the transaction opened; left open, it would be a
                // second connection beside the next one inside a caller's TransactionScope.
                transaction.Dispose();
            }

        }
        /// <summary>
        /// Attach Project from given Project Container Sync to Datastore
        /// </summary>
        /// <param name="sync"></param>
        /// <returns></returns>
        public Project AttachFromProjectContainer(ImportExportObjects.Models.ProjectContainerSync sync)
        {
            // Client-type factory; each catalogue item below gets its own fresh data store from
            // it, keyed by the item's ID.
            var dataStoreFactory = new DataStoreFactory( _connectionString, e_CompuTraceDataContextType.Client );

            

            // Lookups are loaded before the container is converted to a domain project below.
            LoadLookupsForProjectContainer(sync.Container);

            // Every user created here gets this one timestamp for both CreatedDate and
            // LastActivityDate.
            var now = DateTime.Now;

            // The query is lazy and runs inside ImportAndSaveUsers. Each owner costs one Users
            // lookup by security identifier. Grouping by UserID keeps one row per ID, so owners
            // (5, sidA) and (5, sidB), both unknown, produce a single user with UserID 5.
            var users = sync.Owners

                //only new items in the server containder
                .Where(owner => _entities.Users.Any(existingUser =>existingUser.WindowsUserSecurityIdentifier == owner.WindowsUserSecurityIdentifier) == false)
                .Distinct()

                //create users
                .Select(user => new EFDataAccess.Model.User
                    {
                        UserID = user.UserID,
                        Username = user.Username,
                        WindowsUserSecurityIdentifier = user.WindowsUserSecurityIdentifier,
                        DisplayName = user.UserDisplayName,
                        CreatedDate = now,
                        LastActivityDate = now
                    })
                .GroupBy(u => u.UserID)
                .Select(g => g.First());

            this.ImportAndSaveUsers(users);

            // The local user takes its identity from the current Windows account but its UserID
            // from the container's project owner.
            var currentUser = UserProvider.Instance.CreateUserForCurrent();

            var domainUser = new User
            {
                UserID = sync.Container.ProjectOwnerUserId,
                Username = currentUser.WindowsUserName,
                DisplayName = currentUser.DisplayName,
                CreatedDate = DateTime.Now,
                WindowsUserSecurityIdentifier = currentUser.WindowsUserSecurityIdentifier,
                LastActivityDate = DateTime.Now,
                DefaultUnit = Units.Single(u => u.UnitID == 1),
                UserSettingsName = Environment.UserName,
                VisiTraceDefaultFilename = @"C:\Temp\VisiTrace.xml"
            };


            var project = ConvertXmlProjectToDomain(sync.Container, domainUser, this);

            // FirstOrDefault gives null when no owner record has the project's ID.
            var ownerInfo = sync.Owners.FirstOrDefault(o => o.ID == project.ProjectID);

            project.ProjectOwner = new ProjectOwner(ownerInfo, project)
            {
                ClientLastSynchronizedDate = DateTime.UtcNow
            };

            // This is an inner join, so circuits without a matching owner record get no
            // CircuitOwner. ToList forces the lazy query so the constructors run, and the list
            // itself is not kept.
            project.Circuits
                .Join(sync.Owners, e => e.CircuitID, o => o.ID, (e, o) => new
                {
                    Circuit = e,
                    Owner = o
                })
                .Select(x => new CircuitOwner(x.Owner, x.Circuit))
                .ToList();

            // Same pairing as for circuits, keyed on ExternalLoadCircuitID.
            project.ExternalLoadCircuits
                .Join(sync.Owners, e => e.ExternalLoadCircuitID, o => o.ID, (e, o) => new
                {
                    ExternalLoadCircuit = e,
                    Owner = o
                })
                .Select(x => new ExternalLoadCircuitOwner(x.Owner, x.ExternalLoadCircuit))
                .ToList();

            // Same pairing again, keyed on PanelID.
            project.Panels.Join(sync.Owners, e => e.PanelID, o => o.ID, (e, o) => new
            {
                Panel = e,
                Owner = o
            })
                .Select(x => new PanelOwner(x.Owner, x.Panel))
                .ToList();

            // The project must be saved before the shared catalogue items below, because each of
            // them is stamped with project.ProjectID.
            // A project already stored is loaded first, so the save replaces its rows.
            if (_entities.Projects.Any(p => p.ProjectID == project.ProjectID))
                LoadProject(project.ProjectID);
            // domainUser is passed as the user doing the save.
            Save(project, domainUser);

            // The first ToList takes a snapshot of the IDs, and the second fetches every heat sink
            // before any of them is saved. Heat sinks with no owner record are skipped.
            sync.GetHeatSinkIDs()
                .ToList()
                .Select(sync.GetHeatSink)
                .ToList()
                .ForEach(hs =>
                {
                    var heatSinkOwner = sync.Owners.FirstOrDefault(o => o.ID == hs.ID);
                    if (heatSinkOwner != null)
                    {
                        // The item is reloaded from the store by ID, not taken from the sync
                        // object, and its owner data is then replaced from the sync.
                        var hsDataStore = dataStoreFactory.GetNewHeatSinkDataStore(hs.ID);
                        var existingHS = hsDataStore.ActiveEntity as HeatSink;
                        existingHS.HeatSinkOwner.ImportOwner(heatSinkOwner);
                        existingHS.ProjectID = project.ProjectID;
                        hsDataStore.Save(existingHS);
                    }
                });

            // Insulation types follow the same pattern as heat sinks.
            sync.GetInsulationTypeIDs()
                .ToList()
                .Select(sync.GetInsulationType)
                .ToList()
                .ForEach(it =>
                {
                    var insulationTypeOwner = sync.Owners.FirstOrDefault(o => o.ID == it.ID);
                    if (insulationTypeOwner != null)
                    {
                        var itDataStore = dataStoreFactory.GetNewInsulationTypeDataStore(it.ID);
                        var existingIT = itDataStore.ActiveEntity as InsulationType;
                        existingIT.InsulationTypeOwner.ImportOwner(insulationTypeOwner);
                        existingIT.ProjectID = project.ProjectID;
                        itDataStore.Save(existingIT);
                    }
                });

            // Pipe types follow the same pattern.
            sync.GetPipeTypeIDs()
                .ToList()
                .Select(sync.GetPipeType)
                .ToList()
                .ForEach(pt =>
                {
                    var pipeTypeOwner = sync.Owners.FirstOrDefault(o => o.ID == pt.ID);
                    if (pipeTypeOwner != null)
                    {
                        var ptDataStore = dataStoreFactory.GetNewPipeTypeDataStore(pt.ID);
                        var existingPT = ptDataStore.ActiveEntity as PipeType;
                        existingPT.PipeTypeOwner.ImportOwner(pipeTypeOwner);
                        existingPT.ProjectID = project.ProjectID;
                        ptDataStore.Save(existingPT);
                    }
                });

            // Process fluids follow the same pattern.
            sync.GetProcessFluidIDs()
                .ToList()
                .Select(sync.GetProcessFluid)
                .ToList()
                .ForEach(pf =>
                {
                    var processFluidOwner = sync.Owners.FirstOrDefault(o => o.ID == pf.ID);
                    if (processFluidOwner != null)
                    {
                        var pfDataStore = dataStoreFactory.GetNewProcessFluidDataStore(pf.ID);
                        var existingPF = pfDataStore.ActiveEntity as ProcessFluid;
                        existingPF.ProcessFluidOwner.ImportOwner(processFluidOwner);
                        existingPF.ProjectID = project.ProjectID;
                        pfDataStore.Save(existingPF);
                    }
                });


            // Runs after all saves, so the new project data store sees the stored project and the
            // catalogue items stamped to it.
            LoadProjectDataStore(new CompuTraceProjectDataStore(this._connectionString, this._referenceDataStoreProvider, project.ProjectID));

            this._referenceDataStore.ReloadUDEs();
            // Returns the converted project object that was saved, not the one read back by the
            // project data store.
            return project;
        }

        private EFDataAccess.Model.User MergeUserAndProjectOwner(User domainUser)
        {
            // Looks in the database first, then in Local, which holds users added to the context
            // but not yet saved. A second call with the same security identifier before
            // SaveChanges therefore reuses that user and adds no duplicate.
            var user = _entities.Users.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier) ?? 
                _entities.Users.Local.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier);

            if (user == null)
            {
                // A user found in neither place is created from the domain user with AutoMapper
                // and added, to be inserted on the next save.
                user = Mapper.Map<EFDataAccess.Model.User>(domainUser);
                _entities.Users.Add(user);
            }

            return user;
        }

        /// <summary>
        /// Gets all project summeries from the DB
        /// </summary>
        /// <returns></returns>
        public IList<ProjectCollaborationSummaryModel> GetAllProjectSummaries()
        {
            // ToList fetches all owner rows before GetProjectSummaryByID issues its own queries.
            // There is one summary per ProjectOwner row, so two rows with the same ProjectID give
            // two summaries.
            return _entities.ProjectOwners.ToList().Select(po => GetProjectSummaryByID(po.ProjectID)).ToList();
        }
        #endregion
    }
}
