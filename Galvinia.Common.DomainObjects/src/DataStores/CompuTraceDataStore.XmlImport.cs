/*
 * Imports a project from XML into this data store, and also serves project summaries, fitting
 * sizes and report access. ImportToDataStore drives the import. The container parses the XML, and
 * the user-defined heat sinks, insulation types, pipe types and process fluids become domain
 * objects owned by the importing user. These are matched against existing reference items by ID,
 * with a user callback deciding each clash, and the kept ones are saved. The project is then
 * built, created through the repository together with the kept items, and the project data store
 * is reloaded. IsValidNewProjectName applies the same callback helper to project ID or name
 * clashes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml;
using Galvinia.Common.Base.UserQueries.Conflict;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.ObjectMapping;
using HeatSink = Galvinia.Common.DomainObjects.DataObjects.HeatSink;
using HeatSinkOwner = Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner;
using InsulationType = Galvinia.Common.DomainObjects.DataObjects.InsulationType;
using InsulationTypeOwner = Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner;
using PipeType = Galvinia.Common.DomainObjects.DataObjects.PipeType;
using PipeTypeOwner = Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner;
using ProcessFluid = Galvinia.Common.DomainObjects.DataObjects.ProcessFluid;
using ProcessFluidOwner = Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;
using User = Galvinia.Common.DomainObjects.DataObjects.User;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        /// <summary>
        /// Builds one summary per project owner whose IsDeactivated is false or null, so owners
        /// with no value count as active. Each summary carries the project's server revision data
        /// plus one owner entry per circuit, panel and external load circuit, giving that entity's
        /// ID, client and server revisions and the owning username.
        /// </summary>
        public IList<ProjectCollaborationSummaryModel> GetActiveProjectSummaries(bool isActive = true)
        {
            // The three owner sequences are merged with Union rather than Concat, so owner entries
            // that are equal in every projected field appear only once in a summary.
            return _entities.ProjectOwners.Include("Project").Include(p => p.Project.Circuits).Where(po => po.IsDeactivated.Value == false || po.IsDeactivated == null).Select(po => new ProjectCollaborationSummaryModel
            {
                ID = po.ProjectID,
                Name = po.Project.ProjectName,
                ProjectNumber = po.Project.ProjectNumber,
                RevisionID = po.ServerRevision,
                RevisionDate = po.ServerRevisionDate,
                IsDeactivated = po.IsDeactivated,
                Owners = po.Project.Circuits.Select(c => new EntityOwner
                {
                    ClientRevision = c.CircuitOwner.ClientRevision,
                    ServerRevision = c.CircuitOwner.ServerRevision,
                    ServerRevisionDate = c.CircuitOwner.ServerRevisionDate,
                    ID = c.CircuitID,
                    UserDisplayName = c.CircuitOwner.User.Username
                })
                .Union(po.Project.Panels.Select(p => new EntityOwner
                {
                    ClientRevision = p.PanelOwner.ClientRevision,
                    ServerRevision = p.PanelOwner.ServerRevision,
                    ServerRevisionDate = p.PanelOwner.ServerRevisionDate,
                    ID = p.PanelID,
                    UserDisplayName = p.PanelOwner.User.Username
                }))
                .Union(po.Project.ExternalLoadCircuits.Select(p => new EntityOwner
                {
                    ClientRevision = p.ExternalLoadCircuitOwner.ClientRevision,
                    ServerRevision = p.ExternalLoadCircuitOwner.ServerRevision,
                    ServerRevisionDate = p.ExternalLoadCircuitOwner.ServerRevisionDate,
                    ID = p.ExternalLoadCircuitID,
                    UserDisplayName = p.ExternalLoadCircuitOwner.User.Username
                })).ToList()
            }).ToList();
        }

        public List<MIQColdLeadGlandConnectorUnitDesignFittingSize> GetMIQGlandConnectorFittingSizes()
        {
            // Reads the whole fitting size table on each call; the result is not cached here.
            return _entities.MIQColdLeadGlandConnectorUnitDesignFittingSizes.ToList();
        }
        /// <summary>
        /// Creates the report entities on the first call, wrapping the same _entities context, and
        /// returns that cached instance on every later call.
        /// </summary>
        public ReportEntities GetReportEntities()
        {
            if (_reportEntities == null)
            {
                _reportEntities = new ReportEntities(_entities);
            }
            return _reportEntities;
        }

        /// <summary>
        /// Handles import a project from a project container.
        /// </summary>
        /// <param name="pc">receive the importing project container.</param>
        /// <param name="xml">receive the importing xml document.</param>
        /// <returns>this datastore holding the imported project, or null if the xml holds no project container</returns>
        public IDataStore ImportToDataStore(IProjectContainer pc, XmlDocument xml)
        {
            // Only a ProjectContainer result continues; any other result from ImportXml, including
            // null, ends at the return of null below. The steps inside are ordered: user items are
            // saved and the reference data reloaded before the project is built, and the project
            // data store is reloaded only after the repository has created the project.
            if (pc.ImportXml(xml) is ProjectContainer containerFromXml)
            {
                // Read from the current context before any reload happens, then passed to
                // ProjectRepository.Create.
                string connectionString = _entities.Database.Connection.ConnectionString;

                // Both casts yield this same object; the helpers below take it through its
                // reference and project interfaces.
                var referenceDataStore = (IReferenceDataStore)this;
                var projectDataStore = (IProjectDataStore)this;
                //get the user object to assign all reference items to
                User user = this.GetUser(pc, referenceDataStore);

                //first, save all user defined items and create/save an owner for them
                List<IUserDefinableEntity> userDefinedEntities = ExtractAndSaveUDEsFromXmlProjectContainer(containerFromXml, user, this.ImportConflictHandler, referenceDataStore);

                //NOTE! Important to always reload DataStore below to make sure correct context reference
                referenceDataStore.ReloadUDEs(null);

                //create a new project from the project container
                Project newProject = this.ImportProjectContainerToProject(containerFromXml, this.ImportConflictHandler,
                    referenceDataStore,
                    this, projectDataStore);

                //save the project and associate all new user defined items
                ProjectRepository.Create(newProject, userDefinedEntities, user, connectionString, () => { newProject.MarkOld(true); });

                //NOTE! Important to always reload DataStore below to make sure correct context reference
                ReLoadProjectDataStore(newProject.ProjectID);

                // Returns this same instance, which now holds the reloaded project data store.
                return this;
            }
            // Reached when the parsed result is not a ProjectContainer, so nothing is saved or
            // reloaded.
            return null;
        }

        /// <summary>
        /// Turns the container's user-defined items of four kinds into domain objects, drops those
        /// excluded by the conflict rules, saves the rest and returns them. Each kind goes through
        /// the same steps: wrap, find ID clashes with existing reference items, decide each clash,
        /// and collect the survivors. Example: imported heat sinks A, B and C, where A shares its
        /// ID with a built-in heat sink, B with a user-defined one, and C with none. A is dropped
        /// without a prompt, B is dropped only if the callback returns Default, and C is kept.
        /// </summary>
        private List<IUserDefinableEntity> ExtractAndSaveUDEsFromXmlProjectContainer(IProjectContainer pc, User user,
            QueryUserForConflict pUserInteractionCallback, IReferenceDataStore referenceDataStore)
        {
            //create the datastores to use for inserts
            var dataStoreFactory = new DataStoreFactory(_entities.Database.Connection.ConnectionString, e_CompuTraceDataContextType.Client);


            //make list of imported items
            var importedList = new List<IUserDefinableEntity>();
            // Wrapping the lazy Select in a new list runs each constructor exactly once, so the
            // filtering and saving below work on the same objects.
            List<HeatSink> importedHeatSinks = new List<HeatSink>(pc.HeatSinks.Select(x =>
            {
                // Each heat sink gets a fresh owner tied to the importing user, so every imported
                // item is owned by that user.
                var heatSink = new HeatSink(x, referenceDataStore);
                heatSink.HeatSinkOwner = new HeatSinkOwner();
                // Events are disabled only around setting the user; the back-reference below is
                // assigned with events enabled again.
                heatSink.HeatSinkOwner.PropertyChangeEventsEnabled = false;
                heatSink.HeatSinkOwner.User = user;
                heatSink.HeatSinkOwner.PropertyChangeEventsEnabled = true;
                // Links the owner back to its heat sink, so both objects of the pair refer to each
                // other before saving.
                heatSink.HeatSinkOwner.HeatSink = heatSink;
                return heatSink;

            }));

            //resolve conflicting names for heat sink
            if (importedHeatSinks.Any())
            {
                //get heat sinks existing in client
                Dictionary<Guid, HeatSink> existingHeatSinks = referenceDataStore.HeatSinks.ToDictionary(o => o.ID, o => o);

                //get heat sinks in import set of conflicting names
                List<HeatSink> conflictingHeatSinks = importedHeatSinks.Where(hs => existingHeatSinks.ContainsKey(hs.ID)).ToList();

                //id of heat sinks explcitiy excluded from import by user
                var excludedHeatSinkIds = new HashSet<Guid>();

                //resolve and conflict
                foreach (var heatSink in conflictingHeatSinks)
                {
                    // An existing heat sink with the same ID that is not user-defined stays as it
                    // is; the imported one is excluded without asking the user.
                    if (existingHeatSinks.ContainsKey(heatSink.ID) && (!existingHeatSinks[heatSink.ID].UserDefined))
                    {
                        excludedHeatSinkIds.Add(heatSink.ID);
                        continue;
                    }

                    string newName = null;
                    // The callback is given the imported name and the names of all existing heat
                    // sinks. A Default result excludes the import, and any other result keeps it.
                    if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(HeatSink), heatSink.HeatSinkName, existingHeatSinks.Values.Select(hs => hs.HeatSinkName), ref newName) == e_ConflictResolutionType.Default)
                    {
                        excludedHeatSinkIds.Add(heatSink.ID);
                    }
                }

                // Adds every imported heat sink not excluded, including those that never clashed.
                // When the container holds no heat sinks, this whole block is skipped.
                importedList.AddRange(importedHeatSinks.Where(heatSink => !excludedHeatSinkIds.Contains(heatSink.ID)));
            }

            //insulation types
            List<InsulationType> importedInsulationTypes = new List<InsulationType>(pc.InsulationTypes.Select(x =>
            {
                // Insulation types are wrapped and given a user-owned owner in the same way as
                // heat sinks.
                var insulationType = new InsulationType(x, referenceDataStore);
                insulationType.InsulationTypeOwner = new InsulationTypeOwner();
                insulationType.InsulationTypeOwner.PropertyChangeEventsEnabled = false;
                insulationType.InsulationTypeOwner.User = user;
                insulationType.InsulationTypeOwner.PropertyChangeEventsEnabled = true;
                insulationType.InsulationTypeOwner.InsulationType = insulationType;
                return insulationType;

            }));

            //resolve conflicting names for insulation type
            if (importedInsulationTypes.Any())
            {
                //get insulation types existing in client
                Dictionary<Guid, InsulationType> existingInsulationTypes = referenceDataStore.InsulationTypes.ToDictionary(o => o.ID, o => o);

                //get insulation types in import set of conflicting names
                List<InsulationType> conflictingInsulationTypes = importedInsulationTypes.Where(hs => existingInsulationTypes.ContainsKey(hs.ID)).ToList();

                //id of insulation types explcitiy excluded from import by user
                var excludedInsulationTypeIds = new HashSet<Guid>();

                //resolve and conflict
                foreach (var insulationType in conflictingInsulationTypes)
                {
                    // A built-in insulation type with the same ID wins over the imported one, with
                    // no prompt.
                    if (existingInsulationTypes.ContainsKey(insulationType.ID) && (!existingInsulationTypes[insulationType.ID].UserDefined))
                    {
                        excludedInsulationTypeIds.Add(insulationType.ID);
                        continue;
                    }

                    string newName = null;
                    // A Default answer excludes the imported insulation type; any other answer
                    // keeps it.
                    if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(InsulationType), insulationType.InsulationTypeName, existingInsulationTypes.Values.Select(hs => hs.InsulationTypeName), ref newName) == e_ConflictResolutionType.Default)
                    {
                        excludedInsulationTypeIds.Add(insulationType.ID);
                    }
                }

                // Clash-free and kept insulation types are appended after the heat sinks.
                importedList.AddRange(importedInsulationTypes.Where(insulationType => !excludedInsulationTypeIds.Contains(insulationType.ID)));
            }

            //pipe types
            List<PipeType> importedPipeTypes = new List<PipeType>(pc.PipeTypes.Select(x =>
            {
                // Pipe types are wrapped and owned by the importing user in the same way.
                var pipeType = new PipeType(x, referenceDataStore);
                pipeType.PipeTypeOwner = new PipeTypeOwner();
                pipeType.PipeTypeOwner.PropertyChangeEventsEnabled = false;
                pipeType.PipeTypeOwner.User = user;
                pipeType.PipeTypeOwner.PropertyChangeEventsEnabled = true;
                pipeType.PipeTypeOwner.PipeType = pipeType;
                return pipeType;

            }));

            //resolve conflicting names for pipe type
            if (importedPipeTypes.Any())
            {
                //get pipe types existing in client
                Dictionary<Guid, PipeType> existingPipeTypes = referenceDataStore.PipeTypes.ToDictionary(o => o.ID, o => o);

                //get pipe types in import set of conflicting names
                List<PipeType> conflictingPipeTypes = importedPipeTypes.Where(hs => existingPipeTypes.ContainsKey(hs.ID)).ToList();

                //id of pipe types explcitiy excluded from import by user
                var excludedPipeTypeIds = new HashSet<Guid>();

                //resolve and conflict
                foreach (var pipeType in conflictingPipeTypes)
                {
                    // A built-in pipe type with the same ID wins over the import, with no prompt.
                    if (existingPipeTypes.ContainsKey(pipeType.ID) && (!existingPipeTypes[pipeType.ID].UserDefined))
                    {
                        excludedPipeTypeIds.Add(pipeType.ID);
                        continue;
                    }

                    string newName = null;
                    // A Default answer excludes the imported pipe type; any other answer keeps it.
                    if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(PipeType), pipeType.PipeTypeName, existingPipeTypes.Values.Select(hs => hs.PipeTypeName), ref newName) == e_ConflictResolutionType.Default)
                    {
                        excludedPipeTypeIds.Add(pipeType.ID);
                    }
                }

                importedList.AddRange(importedPipeTypes.Where(pipeType => !excludedPipeTypeIds.Contains(pipeType.ID)));
            }

            //process fluids
            List<ProcessFluid> importedProcessFluids = new List<ProcessFluid>(pc.ProcessFluids.Select(x =>
            {
                // Process fluids are wrapped and owned by the importing user in the same way.
                var processFluid = new ProcessFluid(x, referenceDataStore);
                processFluid.ProcessFluidOwner = new ProcessFluidOwner();
                processFluid.ProcessFluidOwner.PropertyChangeEventsEnabled = false;
                processFluid.ProcessFluidOwner.User = user;
                processFluid.ProcessFluidOwner.PropertyChangeEventsEnabled = true;
                processFluid.ProcessFluidOwner.ProcessFluid = processFluid;
                return processFluid;

            }));

            //resolve conflicting names for process fluid
            if (importedProcessFluids.Any())
            {
                //get process fluids existing in client
                Dictionary<Guid, ProcessFluid> existingProcessFluids = referenceDataStore.ProcessFluids.ToDictionary(o => o.ID, o => o);

                //get process fluids in import set of conflicting names
                List<ProcessFluid> conflictingProcessFluids = importedProcessFluids.Where(hs => existingProcessFluids.ContainsKey(hs.ID)).ToList();

                //id of process fluids explcitiy excluded from import by user
                var excludedProcessFluidIds = new HashSet<Guid>();

                //resolve and conflict
                foreach (var processFluid in conflictingProcessFluids)
                {
                    // A built-in process fluid with the same ID wins over the import, with no
                    // prompt.
                    if (existingProcessFluids.ContainsKey(processFluid.ID) && (!existingProcessFluids[processFluid.ID].UserDefined))
                    {
                        excludedProcessFluidIds.Add(processFluid.ID);
                        continue;
                    }

                    string newName = null;
                    // A Default answer excludes the imported process fluid; any other answer keeps
                    // it.
                    if (HandleUserInteractionForImport(pUserInteractionCallback, typeof(ProcessFluid), processFluid.ProcessFluidName, existingProcessFluids.Values.Select(hs => hs.ProcessFluidName), ref newName) == e_ConflictResolutionType.Default)
                    {
                        excludedProcessFluidIds.Add(processFluid.ID);
                    }
                }

                // After this line the list holds every kept item, grouped as heat sinks,
                // insulation types, pipe types and then process fluids.
                importedList.AddRange(importedProcessFluids.Where(processFluid => !excludedProcessFluidIds.Contains(processFluid.ID)));
            }

            // The four save calls run only after every conflict prompt has been answered, in the
            // order heat sinks, insulation types, pipe types, process fluids. Each one is handed
            // the items of its kind that were kept in the returned list.
            SaveHeatSinkUDEs(importedList.OfType<HeatSink>().ToList(), referenceDataStore, dataStoreFactory);
            SaveInsulationTypeUDEs(importedList.OfType<InsulationType>().ToList(), referenceDataStore, dataStoreFactory);
            SavePipeTypeUDEs(importedList.OfType<PipeType>().ToList(), referenceDataStore, dataStoreFactory);
            SaveProcessFluidUDEs(importedList.OfType<ProcessFluid>().ToList(), referenceDataStore, dataStoreFactory);

            // Returns the same objects that were just saved; ImportToDataStore passes them to
            // ProjectRepository.Create to link them to the new project.
            return importedList;
        }

        /// <summary>
        /// Adds each kept heat sink to the in-memory reference collection, then saves it through a
        /// new heat sink data store that the factory creates for that item's ID. An empty list
        /// saves nothing.
        /// </summary>
        private void SaveHeatSinkUDEs(List<HeatSink> importedList, IReferenceDataStore referenceDataStore, DataStoreFactory dataStoreFactory)
        {
            //save heat sinks
            foreach (var item in importedList)
            {
                referenceDataStore.HeatSinks.Add(item);
                var heatSinkDataStore = dataStoreFactory.GetNewHeatSinkDataStore(item.ID);
                heatSinkDataStore.Save(item);
            }
        }

        /// <summary>
        /// Same add-then-save steps as for heat sinks, applied to insulation types.
        /// </summary>
        private void SaveInsulationTypeUDEs(List<InsulationType> importedList, IReferenceDataStore referenceDataStore, DataStoreFactory dataStoreFactory)
        {
            //save insulation types
            foreach (var item in importedList)
            {
                referenceDataStore.InsulationTypes.Add(item);
                var insulationTypeDataStore = dataStoreFactory.GetNewInsulationTypeDataStore(item.ID);
                insulationTypeDataStore.Save(item);
            }
        }

        /// <summary>
        /// Same add-then-save steps as for heat sinks, applied to pipe types.
        /// </summary>
        private void SavePipeTypeUDEs(List<PipeType> importedList, IReferenceDataStore referenceDataStore, DataStoreFactory dataStoreFactory)
        {
            //save pipe types
            foreach (var item in importedList)
            {
                referenceDataStore.PipeTypes.Add(item);
                var pipeTypeDataStore = dataStoreFactory.GetNewPipeTypeDataStore(item.ID);
                pipeTypeDataStore.Save(item);
            }
        }

        /// <summary>
        /// Same add-then-save steps as for heat sinks, applied to process fluids.
        /// </summary>
        private void SaveProcessFluidUDEs(List<ProcessFluid> importedList, IReferenceDataStore referenceDataStore, DataStoreFactory dataStoreFactory)
        {
            //save process fluids
            foreach (var item in importedList)
            {
                referenceDataStore.ProcessFluids.Add(item);
                var processFluidDataStore = dataStoreFactory.GetNewProcessFluidDataStore(item.ID);
                processFluidDataStore.Save(item);
            }
        }

        /// <summary>
        /// Builds a new project data store for the given project from the stored connection string
        /// and reference provider, and loads it into this instance. The returned list always holds
        /// exactly one item, this data store.
        /// </summary>
        public List<IDataStore> ReLoadProjectDataStore(Guid projectId)
        {
            var source = new List<IDataStore>();
            //NOTE! Important to always load new datastore below to make sure correct context reference
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, projectId));
            source.Add(this);
            return source;
        }

        /// <summary>
        /// Reports a clash when the project's ID or name matches any project in the list, then lets
        /// the callback decide. Any non-Default answer is returned, and the helper may set sNewName
        /// through the reference parameter. Default comes back both when nothing clashes and when
        /// the callback answers Default, so the result alone does not tell these cases apart.
        /// Example: the list holds a project named "Plant A"; importing another "Plant A" with a
        /// new ID still prompts, offering all existing names.
        /// </summary>
        public e_ConflictResolutionType IsValidNewProjectName(QueryUserForConflict _ImportConflictHandler, IProjectListDataStore projectList, Project project, ref string sNewName)
        {
            // A matching ID alone triggers the prompt even when the names differ; the name shown
            // in the prompt is still the project name.
            if (projectList.ProjectList.Select(ep => ep.ProjectID).Contains(project.ProjectID) ||
                projectList.ProjectList.Select(ep => ep.ProjectName).Contains(project.ProjectName))
            {
                e_ConflictResolutionType eResult = HandleUserInteractionForImport(_ImportConflictHandler, typeof(Project), project.ProjectName, projectList.ProjectList.Select(hs => hs.ProjectName), ref sNewName);

                // Only a non-Default answer leaves early; a Default answer falls through to the
                // final return.
                if (eResult != e_ConflictResolutionType.Default)
                    return eResult;
            }

            // Reached when there is no clash, or when the callback answered Default.
            return e_ConflictResolutionType.Default;
        }
    }
}
