/*
 * Imports a project container into the database. ImportProjectContainerToProject loads lookups and
 * converts the container into a domain Project, rejecting one whose ID or name is already in the
 * project list. ImportAndSaveData takes the container together with a Project. It pulls the
 * container's heat sinks, insulation types, pipe types and process fluids into reference items,
 * settling ID clashes with existing items through the conflict callback. It then creates the
 * project and those items through ProjectRepository, swaps in a project data store for the new
 * project, submits the returned stores and returns the project's ID.
 */
#region Using Directives

using AutoMapper;
using System;
using System.Linq;
using System.Collections.Generic;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base.UserQueries;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.DomainObjects.Utilities;
using XmlData = Galvinia.Common.ImportExportObjects;
using Galvinia.Common.Base.UserQueries.Conflict;
using ConflictResolutionType = Galvinia.Common.Base.UserQueries.Conflict.e_ConflictResolutionType;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.DomainObjects.Interfaces;
using HeatSink = Galvinia.Common.DomainObjects.DataObjects.HeatSink;
using InsulationType = Galvinia.Common.DomainObjects.DataObjects.InsulationType;
using PipeType = Galvinia.Common.DomainObjects.DataObjects.PipeType;
using ProcessFluid = Galvinia.Common.DomainObjects.DataObjects.ProcessFluid;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;

#endregion // Using Directives

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IImportDataStore
    {
        /// <summary>
        /// Builds the importing User from the container's owner ID and the current user's Windows
        /// name, display name and security identifier; both date fields take the local time at the
        /// call.
        /// </summary>
        private User GetUser(IProjectContainer pc, IReferenceDataStore referenceDataStore)
        {
            IUserInformation userImporting = UserProvider.Instance.CreateUserForCurrent();
            User userForImporting = new User
            {               
                UserID = pc.ProjectOwnerUserId,
                Username = userImporting.WindowsUserName,
                DisplayName = userImporting.DisplayName,
                CreatedDate = DateTime.Now,                
                WindowsUserSecurityIdentifier = userImporting.WindowsUserSecurityIdentifier,
                LastActivityDate = DateTime.Now,
                DefaultUnit = referenceDataStore.Units.Single(u => u.UnitID == 1),
                UserSettingsName = Environment.UserName,
                VisiTraceDefaultFilename = @"C:\Temp\VisiTrace.xml"
            };
            return userForImporting;
        }

        #region IImportExportProcessor

        /// <summary>
        /// Turns the container into a domain Project for the current user without saving anything,
        /// and throws GalviniaDataException if the result clashes with a listed project.
        /// </summary>
        private Project ConvertProjectContainerToProject(ProjectContainer pc, QueryUserForConflict pUserInteractionCallback,
            IReferenceDataStore referenceDataStore, IProjectListDataStore projectList, IProjectDataStore projectDataStore)
        {
            IList<IDataStore> additionalDataStores = new List<IDataStore>();

            var user = GetUser(pc, referenceDataStore);
            var project = ConvertXmlProjectToDomain(pc, user, referenceDataStore);

            // A match on either ID or name rejects the project, so a container with a new ID but a
            // name already in use still fails.
            if (projectList.ProjectList.Select(ep => ep.ProjectID).Contains(project.ProjectID) ||
                (projectList.ProjectList.Select(ep => ep.ProjectName).Contains(project.ProjectName)))
            {
                throw new GalviniaDataException("Project Already Exists");
            }

            return project;
        }
        /// <summary>
        /// Public entry for conversion only; the returned Project is not saved, and saving goes
        /// through ImportAndSaveData.
        /// </summary>
        public Project ImportProjectContainerToProject(ProjectContainer pc, QueryUserForConflict pUserInteractionCallback,
            IReferenceDataStore referenceDataStore, IProjectListDataStore projectList, IProjectDataStore projectDataStore)
        {
            // Load the lookups - as this is used by Pipe Generator rather than Centroller
            LoadLookupsForProjectContainer(pc);
            return ConvertProjectContainerToProject(pc, pUserInteractionCallback, referenceDataStore, projectList, projectDataStore);
        }

        /// <summary>
        /// Imports and persists the container's content and the given project, returning the saved
        /// project's ID, or Guid.Empty when InternalImportData returns no stores.
        /// </summary>
        public Guid ImportAndSaveData(IProjectContainer pc, QueryUserForConflict pUserInteractionCallback,
            IReferenceDataStore referenceDataStore, IProjectListDataStore projectList, IProjectDataStore projectDataStore, Project project)
        {
            // Load the lookups - as this is used by Centroller rather than just the Pipe Generator
            LoadLookupsForProjectContainer(pc);
            var datastores = InternalImportData(pc, pUserInteractionCallback, referenceDataStore, projectList, projectDataStore, project);

            IProjectDataStore savingProjectDataStore = null;
            // The empty case returns Guid.Empty rather than throwing, so callers must check for
            // it.
            if (!datastores.Any())
            {
                return Guid.Empty;
            }

            // Each IUDEDataStore in the list is submitted as it is reached, while the single
            // project store is kept aside and submitted after the loop.
            foreach (var dataStore in datastores)
            {
                var projectStore = dataStore as IProjectDataStore;
                if (projectStore != null)
                {
                    // A second project store throws GalviniaDataException before anything later in
                    // the list is submitted, though UDE stores met earlier have already been
                    // submitted.
                    if (savingProjectDataStore != null)
                    {
                        throw new GalviniaDataException("Two Projects, invalid results");
                    }
                    savingProjectDataStore = projectStore;
                }

                var udeDataStore = dataStore as IUDEDataStore;
                if (udeDataStore != null)
                {
                    udeDataStore.SubmitChanges();
                }
            }

            // A non-empty list holding no project store also throws, so a non-empty Guid is
            // returned only after a project store has been submitted.
            if (savingProjectDataStore == null)
            {
                throw new GalviniaDataException("No project loaded");
            }

            // The returned ID is read from the project store's Project after SubmitChanges.
            savingProjectDataStore.SubmitChanges();
            return savingProjectDataStore.Project.ProjectID;
        }

        #endregion // IImportExportProcessor

        /// <summary>
        /// Creates the project and the container's reference items in the database, then returns
        /// the stores still to be submitted; the list holds only this store, which is an
        /// IProjectDataStore by its declaration.
        /// </summary>
        private List<IDataStore> InternalImportData(IProjectContainer pc, QueryUserForConflict pUserInteractionCallback,
            IReferenceDataStore referenceDataStore, IProjectListDataStore projectList, IProjectDataStore projectDataStore, Project project)
        {
            List<IDataStore> additionalDataStores = new List<IDataStore>();
            IUserInformation userToFind = UserProvider.Instance.CreateUserForCurrent();
            // This User comes from the User constructor, not from GetUser, and also needs exactly
            // one unit with UnitID 1.
            User user = new User(pc.ProjectOwnerUserId, userToFind, referenceDataStore.Units.Single(u => u.UnitID == 1));

            // Extraction can prompt the user through the callback, and it runs before the
            // duplicate check below, so prompts may be answered for a project that is then
            // rejected.
            List<IUserDefinableEntity> udeList = ExtractUDEsFromXmlProjectContainer(pc, user, pUserInteractionCallback, referenceDataStore);

            // Checks the passed-in project, not the container, against the existing project list.
            if (projectList.ProjectList.Select(ep => ep.ProjectID).Contains(project.ProjectID) ||
                (projectList.ProjectList.Select(ep => ep.ProjectName).Contains(project.ProjectName)))
            {
                throw new GalviniaDataException("Project Already Exists");
            }

            // Each circuit gets its own owner tied to the importing user, with a fresh
            // ClientRevision GUID; owners are linked in both directions.
            foreach (var circuit in project.Circuits)
            {
                var circuitOwner = new CircuitOwner();
                circuitOwner.Circuit = circuit;
                circuitOwner.User = user;
                circuitOwner.ClientRevision = Guid.NewGuid();
                circuit.CircuitOwner = circuitOwner;
            }

            // Panels get owners the same way as circuits, each with its own new ClientRevision.
            foreach (var panel in project.Panels)
            {
                var panelOwner = new PanelOwner();
                panelOwner.Panel = panel;
                panelOwner.User = user;
                panelOwner.ClientRevision = Guid.NewGuid();
                panel.PanelOwner = panelOwner;
            }

            // The project and the UDE list are created together with the user and connection
            // string; the callback marks the project old, with the true argument passed on to
            // MarkOld.
            ProjectRepository.Create(project, udeList, user, _connectionString, () =>
            {
                project.MarkOld(true);
            });

            // The UDE lists are reloaded only when items were actually saved, so an import without
            // reference items skips the reload.
            if (udeList.Any())
            {
                ReloadUDEs();
            }

            // Need a project data store for saving
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, project.ProjectID));
            additionalDataStores.Add(this); //Also save the reference tables for HeatSinks, Insulations, PipeTypes and ProcessFluids

            return additionalDataStores;
        }

        #region ExtractUDEsFromXmlProjectContainer

        /// <summary>
        /// Returns the imported reference items to save, in this order: heat sinks, insulation
        /// types, pipe types, then process fluids. An item whose ID is new is always kept. An ID
        /// held by a built-in item is always dropped. An ID held by a user-defined item is dropped
        /// only when the callback answers Cancel. For example, with imported heat sinks A (new ID),
        /// B (ID of a built-in) and C (ID of a user-defined item), A is kept and B is dropped. C is
        /// kept unless the user cancels.
        /// </summary>
        private List<IUserDefinableEntity> ExtractUDEsFromXmlProjectContainer(XmlData.Models.IProjectContainer pc, User user, QueryUserForConflict pUserInteractionCallback, IReferenceDataStore referenceDataStore)
        {
            var uniqueUDEsForSaving = new List<IUserDefinableEntity>();

            // Import Heatsinks
            var imports = new List<HeatSink>(pc.HeatSinks.Select(x =>
            {
                // Builds the domain heat sink from the XML item, resolving its references through
                // the reference store.
                var heatSink = new HeatSink(x, referenceDataStore);
                heatSink.HeatSinkOwner = new HeatSinkOwner();
                // Property change events are off only while the owner's User is set; they are
                // switched on again before the owner is linked back to its heat sink.
                heatSink.HeatSinkOwner.PropertyChangeEventsEnabled = false;
                heatSink.HeatSinkOwner.User = user;
                heatSink.HeatSinkOwner.PropertyChangeEventsEnabled = true;
                heatSink.HeatSinkOwner.HeatSink = heatSink;
                return heatSink;
            }));

            if (imports.Any())
            {
                // ToDictionary throws if the reference store holds two heat sinks with the same
                // ID.
                var existingHeatSinks = referenceDataStore.HeatSinks.ToDictionary(o => o.ID);

                // Only imports whose ID already exists are checked further; all others pass
                // straight into the result.
                var overlaps = imports.Where(hs => existingHeatSinks.ContainsKey(hs.ID)).ToList();

                // Exclusion is by ID, so if the container holds several heat sinks with one
                // excluded ID, all of them are dropped.
                var excludedHeatSinkIds = new HashSet<Guid>();
                foreach (var heatSink in overlaps)
                {
                    if (existingHeatSinks.ContainsKey(heatSink.ID) && !existingHeatSinks[heatSink.ID].UserDefined)
                    {
                        // - Even if they don't want to overwrite - the importer will fix any non userdefined overlap overlap
                        excludedHeatSinkIds.Add(heatSink.ID);
                    }
                    else
                    {
                        // The callback receives the imported name and the names of all existing
                        // heat sinks, not only the clashing one.
                        string newName = null;
                        // Only overwrite if they say so - changes the ID if
                        if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(HeatSink),
                            heatSink.HeatSinkName, existingHeatSinks.Values.Select(hs => hs.HeatSinkName).AsEnumerable(), ref newName) == ConflictResolutionType.Cancel)
                        {
                            excludedHeatSinkIds.Add(heatSink.ID);
                        }
                    }
                }
                // Kept heat sinks keep the order they had in the container.
                uniqueUDEsForSaving.AddRange(imports.Where(heatSink => !excludedHeatSinkIds.Contains(heatSink.ID)));
            }

            // Import Insulation Types
            //The <InsulationTypes></InsulationTypes> element is optional because pre 5.1.1 version don't include it
            var importInsulationTypes = new List<InsulationType>(pc.InsulationTypes.Select(x =>
            {
                // Insulation types follow the same build, owner and conflict steps as heat sinks,
                // checked against the reference store's insulation types.
                var insulationType = new InsulationType(x, referenceDataStore);
                insulationType.InsulationTypeOwner = new InsulationTypeOwner();
                insulationType.InsulationTypeOwner.PropertyChangeEventsEnabled = false;
                insulationType.InsulationTypeOwner.User = user;
                insulationType.InsulationTypeOwner.PropertyChangeEventsEnabled = true;
                insulationType.InsulationTypeOwner.InsulationType = insulationType;
                return insulationType;
            }));

            if (importInsulationTypes.Any())
            {
                // Throws if existing insulation types share an ID.
                var existingInsulationTypes = referenceDataStore.InsulationTypes.ToDictionary(o => o.ID);

                var overlaps = importInsulationTypes.Where(hs => existingInsulationTypes.ContainsKey(hs.ID)).ToList();

                var excludedInsulationTypeIds = new HashSet<Guid>();
                foreach (var insulationType in overlaps)
                {
                    if (existingInsulationTypes.ContainsKey(insulationType.ID) && !existingInsulationTypes[insulationType.ID].UserDefined)
                    {
                        // - Even if they don't want to overwrite - the importer will fix any non userdefined overlap overlap
                        excludedInsulationTypeIds.Add(insulationType.ID);
                    }
                    else
                    {
                        string newName = null;
                        // Only overwrite if they say so - changes the ID if
                        if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(InsulationType),
                            insulationType.InsulationTypeName, existingInsulationTypes.Values.Select(hs => hs.InsulationTypeName).AsEnumerable(), ref newName) == ConflictResolutionType.Cancel)
                        {
                            excludedInsulationTypeIds.Add(insulationType.ID);
                        }
                    }
                }
                // Kept insulation types are added after the heat sinks.
                uniqueUDEsForSaving.AddRange(importInsulationTypes.Where(insulationType => !excludedInsulationTypeIds.Contains(insulationType.ID)));
            }


            // Import Pipe Types
            //The <PipeTypes></PipeTypes> element is optional because pre 5.1.1 version don't include it
            var importPipeTypes = new List<PipeType>(pc.PipeTypes.Select(x =>
            {
                // Pipe types repeat the heat sink steps against the reference store's pipe types.
                var pipeType = new PipeType(x, referenceDataStore);
                pipeType.PipeTypeOwner = new PipeTypeOwner();
                pipeType.PipeTypeOwner.PropertyChangeEventsEnabled = false;
                pipeType.PipeTypeOwner.User = user;
                pipeType.PipeTypeOwner.PropertyChangeEventsEnabled = true;
                pipeType.PipeTypeOwner.PipeType = pipeType;
                return pipeType;
            }));

            if (importPipeTypes.Any())
            {
                // Throws if existing pipe types share an ID.
                var existingPipeTypes = referenceDataStore.PipeTypes.ToDictionary(o => o.ID);

                var overlaps = importPipeTypes.Where(hs => existingPipeTypes.ContainsKey(hs.ID)).ToList();

                var excludedPipeTypeIds = new HashSet<Guid>();
                foreach (var pipeType in overlaps)
                {
                    if (existingPipeTypes.ContainsKey(pipeType.ID) && !existingPipeTypes[pipeType.ID].UserDefined)
                    {
                        // - Even if they don't want to overwrite - the importer will fix any non userdefined overlap overlap
                        excludedPipeTypeIds.Add(pipeType.ID);
                    }
                    else
                    {
                        string newName = null;
                        // Only overwrite if they say so - changes the ID if
                        if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(PipeType),
                            pipeType.PipeTypeName, existingPipeTypes.Values.Select(hs => hs.PipeTypeName).AsEnumerable(), ref newName) == ConflictResolutionType.Cancel)
                        {
                            excludedPipeTypeIds.Add(pipeType.ID);
                        }
                    }
                }
                // Kept pipe types follow the insulation types.
                uniqueUDEsForSaving.AddRange(importPipeTypes.Where(pipeType => !excludedPipeTypeIds.Contains(pipeType.ID)));
            }

            // Import Process Fluids
            //The <ProcessFluids></ProcessFluids> element is optional because pre 5.1.1 version don't include it
            var importProcessFluids = new List<ProcessFluid>(pc.ProcessFluids.Select(x =>
            {
                // Process fluids repeat the heat sink steps against the reference store's process
                // fluids.
                var processFluid = new ProcessFluid(x, referenceDataStore);
                processFluid.ProcessFluidOwner = new ProcessFluidOwner();
                processFluid.ProcessFluidOwner.PropertyChangeEventsEnabled = false;
                processFluid.ProcessFluidOwner.User = user;
                processFluid.ProcessFluidOwner.PropertyChangeEventsEnabled = true;
                processFluid.ProcessFluidOwner.ProcessFluid = processFluid;
                return processFluid;
            }));

            if (importProcessFluids.Any())
            {
                // Throws if existing process fluids share an ID.
                var existingProcessFluids = referenceDataStore.ProcessFluids.ToDictionary(o => o.ID);

                var overlaps = importProcessFluids.Where(hs => existingProcessFluids.ContainsKey(hs.ID)).ToList();

                var excludedProcessFluidIds = new HashSet<Guid>();
                foreach (var processFluid in overlaps)
                {
                    if (existingProcessFluids.ContainsKey(processFluid.ID) && !existingProcessFluids[processFluid.ID].UserDefined)
                    {
                        // - Even if they don't want to overwrite - the importer will fix any non userdefined overlap overlap
                        excludedProcessFluidIds.Add(processFluid.ID);
                    }
                    else
                    {
                        string newName = null;
                        // Only overwrite if they say so - changes the ID if
                        if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(ProcessFluid),
                            processFluid.ProcessFluidName, existingProcessFluids.Values.Select(hs => hs.ProcessFluidName).AsEnumerable(), ref newName) == ConflictResolutionType.Cancel)
                        {
                            excludedProcessFluidIds.Add(processFluid.ID);
                        }
                    }
                }
                // Kept process fluids go last in the list.
                uniqueUDEsForSaving.AddRange(importProcessFluids.Where(processFluid => !excludedProcessFluidIds.Contains(processFluid.ID)));
            }
            // The list is empty when the container has none of the four kinds or all of them were
            // excluded.
            return uniqueUDEsForSaving;
        }
        #endregion // ExtractUDEsFromXmlProjectContainer
    }
}
