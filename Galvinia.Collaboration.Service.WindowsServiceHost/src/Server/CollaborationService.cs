/*
 * Serves the collaboration contract from one service instance that takes one call at a time,
 * keeping only the metadata editor and the server database connection string between calls. Every
 * public operation goes through Run, which checks the client's compatibility revision, opens a new
 * data store, runs the operation body and disposes the store, turning unexpected exceptions into
 * UpdateFault. Projects and their circuits, external load circuits and panels are found through
 * the owner lists of project summaries and loaded into that store. They are then checked with
 * CheckUpdate or CheckOwnership, stamped with a new revision and saved. Shared user-defined
 * entities are found among the store's process fluids, pipe types, insulation types and heat
 * sinks, and each is saved through a data store of its own kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Data.DataMaps;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Collaboration.Common.ServiceContract;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataMaps.ImportExport;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using ProjectContainerSync = Galvinia.Common.ImportExportObjects.Models.ProjectContainerSync;
using Domain = Galvinia.Common.DomainObjects.DataObjects;
using Models = Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Collaboration.Server
{
    /// <summary>
    /// The collaboration service over the server's project database (the one the DBTool's
    /// /collabserver creates). Every call first compares the client's collaboration compatibility
    /// revision with the server's (ClientVersionFault), then works on a data store of its own.
    /// Updates and deletes of an entity need the revision the server holds
    /// (SupercededVersionFault) and a summary owned by the calling user (OwnershipFault); each
    /// accepted change gets a new server revision owned by the caller. Full projects travel as
    /// Galvinia.Common.ImportExportObjects' project containers with their owners, as the client's sync agent exchanges them.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class CollaborationService : ICollaborationService
    {
        /// <summary>
        /// Gives Run the server's compatibility revision and supplies the project database
        /// connection; it is also handed to every OperationInfo as ServerMetadata.
        /// </summary>
        private readonly IMetadataEditor _metadataEditor;
        /// <summary>
        /// Read once in the constructor. Every call, and every user-defined entity store, opens its
        /// own connection with it, so nothing bound to the database lives between calls.
        /// </summary>
        private readonly string _connectionString;

        public CollaborationService(IMetadataEditor metadataEditor)
        {
            _metadataEditor = metadataEditor;
            _connectionString = metadataEditor.GetServerProjectDatabase().ConnectionString;
        }

        #region Calls, faults, owners

        /// <summary>
        /// Runs one call on a fresh data store. A failure that is not a collaboration fault is
        /// logged and returned as UpdateFault.
        /// </summary>
        private T Run<T>(IClientInstallation clientInfo, e_CollaborationOperation operation, Func<OperationInfo, CompuTraceDataStore, T> call)
        {
            // opInfo is built before the version check so that even ClientVersionFault can report
            // the operation and the client. The operation bodies later set its
            // CollaborationSummary.
            var opInfo = new OperationInfo { Operation = operation, ClientInfo = clientInfo, ServerMetadata = _metadataEditor };
            // The check sits outside the try block, so a version mismatch never opens a store and
            // is logged only at Info level by Fault, never as an error. Only equal revisions on
            // both sides let the call go on.
            if (clientInfo.CompuTraceVersion.CollaborationCompatibilityRevision != _metadataEditor.GetCompuTraceVersion().CollaborationCompatibilityRevision)
                throw Fault(new ClientVersionFault(opInfo));
            CompuTraceDataStore store = null;
            try
            {
                // A new store per call means nothing loaded by one call, such as store.Project,
                // carries over into the next.
                store = new CompuTraceDataStore(_connectionString, e_CompuTraceDataContextType.Server);
                return call(opInfo, store);
            }
            catch (FaultException)
            {
                // Collaboration faults thrown through Fault inside the body are FaultExceptions
                // and pass through unchanged, so the client sees the specific fault rather than
                // UpdateFault.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with the operation's name and wrapped, and the
                // original exception is kept on the fault.
                Logging.GetLogger(e_LoggingCategory.CollaborationServer).Error(ex, operation.ToString());
                throw Fault(new UpdateFault(opInfo) { Exception = ex });
            }
            finally
            {
                // The null check covers a store constructor that threw before the variable was
                // assigned.
                store?.Dispose();
            }
        }

        private void Run(IClientInstallation clientInfo, e_CollaborationOperation operation, Action<OperationInfo, CompuTraceDataStore> call)
        {
            // Adapts an action to the generic Run by returning a dummy value, so void operations
            // get the same version check, store lifetime and fault handling.
            Run(clientInfo, operation, (opInfo, store) => { call(opInfo, store); return true; });
        }

        private static FaultException<TFault> Fault<TFault>(TFault fault) where TFault : CollaborationFault
        {
            // Fault only builds and logs the exception; each caller throws it. Run rethrows
            // FaultExceptions without logging again, so each fault is logged once at Info level.
            Logging.GetLogger(e_LoggingCategory.CollaborationServer).Info("{0}{1}", fault.GetCallerMessage(), fault.GetLogMessage());
            return new FaultException<TFault>(fault, fault.GetLogMessage());
        }

        /// <summary>
        /// The entity must exist, the client must hold its current server revision and the
        /// client's summary must name the caller as owner.
        /// </summary>
        private static void CheckUpdate(OperationInfo opInfo, IOwnedEntity entity, EntityCollaborationSummary clientSummary)
        {
            // Set before any check so that every fault below carries the client's summary.
            opInfo.CollaborationSummary = clientSummary;
            // A missing entity and an entity without an owner both count as unknown, because
            // without an owner there is no server revision to compare.
            if (entity?.Owner == null)
                throw Fault(new UnknownEntityFault(opInfo, clientSummary.ID));
            // Example: the client read revision A, another user then saved, and the server now
            // holds B. A differs from B, so the call fails with SupercededVersionFault(A, B) and
            // the client must fetch again. A server owner with no revision is reported as
            // Guid.Empty.
            if (entity.Owner.ServerRevision != clientSummary.RevisionID)
                throw Fault(new SupercededVersionFault(opInfo, clientSummary.RevisionID, entity.Owner.ServerRevision ?? Guid.Empty));
            // Ownership is checked only after the revision matches, so a stale client is told
            // about the newer revision first.
            CheckOwnership(opInfo, entity, clientSummary);
        }

        private static void CheckOwnership(OperationInfo opInfo, IOwnedEntity entity, EntityCollaborationSummary clientSummary)
        {
            // The caller is identified by the installation's user information, and the comparison
            // uses its Windows security identifier.
            var caller = opInfo.ClientInfo.UserInformation;
            // Compares the owner named in the client's summary with the caller. The fault reports
            // the caller's unique ID and the stored owner's user ID, or Guid.Empty when the stored
            // owner has no user.
            if (clientSummary.OwnerUserInformation?.WindowsUserSecurityIdentifier != caller.WindowsUserSecurityIdentifier)
                throw Fault(new OwnershipFault(opInfo, caller.UniqueUserID, entity.Owner.User?.UserID ?? Guid.Empty));
        }

        /// <summary>
        /// Gives the entity a new server revision owned by the caller.
        /// </summary>
        private static void Stamp(OperationInfo opInfo, IOwnedEntity entity, CompuTraceDataStore store)
        {
            // An entity coming from a DTO may have no owner yet; NewOwner gives it one so the
            // stamp can be applied.
            var owner = entity.Owner ?? entity.NewOwner();
            // The caller's user information is turned into a user of this store. That user becomes
            // the owner, and it is the user that AddProject and UpdateProjectMetadata pass to
            // Save.
            owner.User = opInfo.ClientInfo.UserInformation.ToUser(store);
            // A fresh GUID on every accepted change is what makes any summary a client held before
            // this call fail the revision check in CheckUpdate.
            owner.ServerRevision = Guid.NewGuid();
            owner.ServerRevisionDate = DateTime.UtcNow;
        }

        private static object FromDto(object dto, CompuTraceDataStore store, bool shallow = false)
        {
            // The transformation context is bound to this call's store and disposed as soon as the
            // conversion ends.
            using (var context = new DtoTransformationContext(store))
            {
                // The shallow transform is used for project metadata, so children sent with a
                // project are not converted. Callers cast the returned object to the domain type
                // they expect.
                return shallow ? new DtoTransformer().ShallowTransformFromDto(dto, context) : new DtoTransformer().TransformFromDto(dto, context);
            }
        }

        #endregion

        #region Projects

        private static bool ProjectExists(CompuTraceDataStore store, Guid projectID)
        {
            // A project summary's owners include the project's own owner under the project's ID,
            // so the project exists only when such an owner is present.
            return store.GetProjectSummaryByID(projectID).Owners.Any(o => o.ID == projectID);
        }

        /// <summary>
        /// Loads the project into the store; an unknown project gives UnknownEntityFault.
        /// </summary>
        private static Domain.Project LoadProject(OperationInfo opInfo, CompuTraceDataStore store, Guid projectID)
        {
            // Checking first keeps LoadProject from being asked for a project the server does not
            // have.
            if (!ProjectExists(store, projectID))
                throw Fault(new UnknownEntityFault(opInfo, projectID));
            store.LoadProject(projectID);
            return store.Project;
        }

        /// <summary>
        /// The project's summary with its children's summaries and every owner; an unknown project
        /// gives a summary with no owners.
        /// </summary>
        private static ProjectCollaborationSummary Summary(CompuTraceDataStore store, Guid projectID)
        {
            // The owner list is fetched before the project is loaded and is used both for the
            // existence test and as the summary's owners.
            var owners = store.GetProjectSummaryByID(projectID).Owners;
            if (!owners.Any(o => o.ID == projectID))
            {
                // Uses empty child lists rather than null, so callers can enumerate the summary of
                // an unknown project.
                return new ProjectCollaborationSummary
                {
                    ID = projectID,
                    Owners = owners,
                    CircuitCollaborationSummaries = new List<CircuitCollaborationSummary>(),
                    ExternalLoadCircuitCollaborationSummaries = new List<ExternalLoadCircuitCollaborationSummary>(),
                    PanelCollaborationSummaries = new List<PanelCollaborationSummary>()
                };
            }
            store.LoadProject(projectID);
            var summary = store.Project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>();
            // The summary built from the project owner is given the full owner list, which also
            // holds the children's owners.
            summary.Owners = owners;
            return summary;
        }

        private static List<ProjectCollaborationSummary> Summaries(CompuTraceDataStore store)
        {
            // Each project is loaded in turn into the same store, so after this call store.Project
            // is the last project listed.
            return store.GetAllProjectSummaries().Select(s => Summary(store, s.ID)).ToList();
        }

        public void StartSynchronization(IClientInstallation clientInfo)
        {
            // Does nothing beyond what Run does: the compatibility check and a store opened and
            // disposed. An incompatible client therefore learns of it here, before synchronizing.
            Run(clientInfo, e_CollaborationOperation.Undefined, (opInfo, store) => { });
        }

        public void FinishSynchronization(IClientInstallation clientInfo)
        {
            Run(clientInfo, e_CollaborationOperation.Undefined, (opInfo, store) => { });
        }

        public ProjectCollaborationSummary GetProjectCollaborationSummaryByName(IClientInstallation clientInfo, string projectName)
        {
            return Run(clientInfo, e_CollaborationOperation.GetProjectCollaborationSummaryByName, (opInfo, store) =>
            {
                // Null when no project has the name. A found project is summarized again by its
                // ID, so the result matches GetProjectCollaborationSummary.
                var found = store.GetProjectSummaryByName(projectName);
                return found == null ? null : Summary(store, found.ID);
            });
        }

        public ProjectCollaborationSummary GetProjectCollaborationSummary(IClientInstallation clientInfo, Guid projectID)
        {
            // An unknown ID gives the empty summary from Summary rather than a fault.
            return Run(clientInfo, e_CollaborationOperation.GetProjectCollaborationSummary, (opInfo, store) => Summary(store, projectID));
        }

        public List<ProjectCollaborationSummary> GetProjectCollaborationSummaries(IClientInstallation clientInfo)
        {
            return Run(clientInfo, e_CollaborationOperation.GetProjectCollaborationSummaries, (opInfo, store) => Summaries(store));
        }

        public List<ProjectCollaborationSummary> GetActiveProjectCollaborationSummaries(IClientInstallation clientInfo)
        {
            // All summaries are built, each loading its project, before the deactivated ones are
            // filtered out.
            return Run(clientInfo, e_CollaborationOperation.GetActiveProjectCollaborationSummaries, (opInfo, store) => Summaries(store).Where(s => !s.IsDeactivated).ToList());
        }

        /// <summary>
        /// Stores the project without children, owned by the caller. An ID or a name already on
        /// the server gives DuplicateFault.
        /// </summary>
        public ProjectCollaborationSummary AddProject(IClientInstallation clientInfo, Project project)
        {
            return Run(clientInfo, e_CollaborationOperation.AddProject, (opInfo, store) =>
            {
                // A project whose ID is new but whose name is already taken is also refused.
                if (ProjectExists(store, project.ProjectID) || store.GetProjectSummaryByName(project.ProjectName) != null)
                    throw Fault(new DuplicateFault(opInfo, project.ProjectID, typeof(Project), project.ProjectName));
                // Shallow transform: only the project's own data is stored, and children are added
                // later one by one.
                var domainProject = (Domain.Project)FromDto(project, store, true);
                // The stamp creates the project owner, so the save below can be attributed to the
                // caller's user.
                Stamp(opInfo, domainProject, store);
                store.Save(domainProject, domainProject.ProjectOwner.User);
                // Reloads the saved project by the ID the client sent and returns the server's
                // summary with its new revision.
                return Summary(store, project.ProjectID);
            });
        }

        public ProjectCollaborationSummary UpdateProjectMetadata(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary, Project dtoProject)
        {
            return Run(clientInfo, e_CollaborationOperation.UpdateProjectMetadata, (opInfo, store) =>
            {
                // LoadProject faults on an unknown project before the revision and ownership
                // checks run.
                var domainProject = LoadProject(opInfo, store, clientCollaborationSummary.ID);
                CheckUpdate(opInfo, domainProject, clientCollaborationSummary);
                // The shallow transform runs against the same store the project was loaded into.
                // Its return value is discarded; the loaded domainProject is what gets stamped and
                // saved.
                FromDto(dtoProject, store, true);
                Stamp(opInfo, domainProject, store);
                store.Save(domainProject, domainProject.ProjectOwner.User);
                // The returned summary carries the new revision, which the client must send with
                // its next change.
                return Summary(store, domainProject.ProjectID);
            });
        }

        public ProjectContainerWrapper GetFullProject(IClientInstallation clientInfo, Guid projectID)
        {
            return Run(clientInfo, e_CollaborationOperation.GetFullProject, (opInfo, store) =>
            {
                // Faults on an unknown project and loads the project that the export below reads
                // from the store.
                LoadProject(opInfo, store, projectID);
                return new ProjectContainerWrapper
                {
                    ProjectID = projectID,
                    ProjectContainer = store.ExportToProjectContainer(new Models.ProjectContainer(store, Guid.Empty, true), null),
                    Owners = store.GetProjectSummaryByID(projectID).Owners
                };
            });
        }

        /// <summary>
        /// Stores the merged project the client sends, with the owners and revisions it carries.
        /// A project new to the server is added.
        /// </summary>
        public void UpdateFullProject(IClientInstallation clientInfo, ProjectContainerWrapper wrapper)
        {
            Run(clientInfo, e_CollaborationOperation.UpdateFullProject, (opInfo, store) =>
            {
                // No revision or ownership check and no Stamp run here, so the owners and
                // revisions stored are the ones the wrapper carries.
                store.AttachFromProjectContainer(new ProjectContainerSync { Container = wrapper.ProjectContainer, Owners = wrapper.Owners });
            });
        }

        public ProjectCollaborationWrapper GetProjectMetadata(IClientInstallation clientInfo, Guid projectID)
        {
            // In the initializer, Project is assigned first. An unknown project therefore faults
            // in LoadProject before Summary could return an empty summary; Summary then reloads
            // the same project.
            return Run(clientInfo, e_CollaborationOperation.GetProjectMetadata, (opInfo, store) => new ProjectCollaborationWrapper
            {
                Project = (Project)new DtoTransformer().TransformToDto(LoadProject(opInfo, store, projectID)),
                ProjectCollaborationSummary = Summary(store, projectID)
            });
        }

        public void DeleteProject(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary)
        {
            Run(clientInfo, e_CollaborationOperation.DeleteProject, (opInfo, store) =>
            {
                // Deleting needs the current revision and ownership, just like an update.
                var domainProject = LoadProject(opInfo, store, clientCollaborationSummary.ID);
                CheckUpdate(opInfo, domainProject, clientCollaborationSummary);
                store.Delete(domainProject);
            });
        }

        public ProjectCollaborationSummary ChangeProjectActiveStatus(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary, bool isActive)
        {
            return Run(clientInfo, e_CollaborationOperation.ChangeProjectActiveStatus, (opInfo, store) =>
            {
                var domainProject = LoadProject(opInfo, store, clientCollaborationSummary.ID);
                CheckUpdate(opInfo, domainProject, clientCollaborationSummary);
                // isActive is stored inverted as IsDeactivated: passing false deactivates the
                // project and hides it from GetActiveProjectCollaborationSummaries.
                domainProject.ProjectOwner.IsDeactivated = !isActive;
                // Changing the status gives a new revision, so other clients' summaries of this
                // project become superseded.
                Stamp(opInfo, domainProject, store);
                store.Save(domainProject, domainProject.ProjectOwner.User);
                return Summary(store, domainProject.ProjectID);
            });
        }

        #endregion

        #region Circuits, external load circuits, panels

        /// <summary>
        /// Loads the project that holds the child; an unknown child gives UnknownEntityFault.
        /// </summary>
        private static TChild LoadChild<TChild>(OperationInfo opInfo, CompuTraceDataStore store, Guid childID, Func<Domain.Project, IEnumerable<TChild>> children)
            where TChild : class, IOwnedEntity
        {
            // Finds the holding project by scanning every project summary's owners for the child's
            // ID; an ID that no project lists leaves holder null.
            var holder = store.GetAllProjectSummaries().FirstOrDefault(s => s.Owners.Any(o => o.ID == childID));
            // The child must also be in the collection the caller names. A panel ID given to a
            // circuit operation, for example, finds no child and faults as unknown.
            var child = holder == null ? null : children(LoadProject(opInfo, store, holder.ID)).FirstOrDefault(c => c.Key == childID);
            // Covers both a child that no project lists and one missing from the named collection.
            if (child == null)
                throw Fault(new UnknownEntityFault(opInfo, childID));
            // The holding project stays loaded as store.Project, which UpdateChild and DeleteChild
            // then save.
            return child;
        }

        /// <summary>
        /// Adds the child to the project its summary names; a child already on the server gives
        /// DuplicateFault.
        /// </summary>
        private TSummary AddChild<TChild, TSummary>(IClientInstallation clientInfo, e_CollaborationOperation operation, ProjectCollaborationSummary projectSummary, ICollaborationEntity dto, Func<Domain.Project, ICollection<TChild>> children)
            where TChild : class, IOwnedEntity
            where TSummary : EntityCollaborationSummary, new()
        {
            return Run(clientInfo, operation, (opInfo, store) =>
            {
                // The project named by the client's summary must exist. Unlike an update, adding a
                // child checks only ownership of the project, not its revision.
                var domainProject = LoadProject(opInfo, store, projectSummary.ID);
                // Set here because CheckUpdate, which would set it, is not called on this path.
                opInfo.CollaborationSummary = projectSummary;
                CheckOwnership(opInfo, domainProject, projectSummary);
                // Looks for duplicates only among this project's owners, which include its
                // children's owners.
                if (store.GetProjectSummaryByID(projectSummary.ID).Owners.Any(o => o.ID == dto.Key))
                    throw Fault(new DuplicateFault(opInfo, dto.Key, typeof(TChild), dto.Name));
                // Full transform, so the child comes with its own content.
                var child = (TChild)FromDto(dto, store);
                // Adds the child only when the collection does not hold it already, so it is never
                // listed twice.
                if (!children(domainProject).Contains(child))
                    children(domainProject).Add(child);
                // Only the child is stamped; the project's revision stays as it was.
                Stamp(opInfo, child, store);
                // The whole project is saved, passing the project owner's user, which need not be
                // the caller.
                store.Save(domainProject, domainProject.ProjectOwner.User);
                // Builds the summary from the child's owner, which Stamp just set, so it carries
                // the new revision.
                return child.Owner.ToCollaborationSummary<TSummary>();
            });
        }

        private TSummary UpdateChild<TChild, TSummary>(IClientInstallation clientInfo, e_CollaborationOperation operation, TSummary clientSummary, object dto, Func<Domain.Project, IEnumerable<TChild>> children)
            where TChild : class, IOwnedEntity
            where TSummary : EntityCollaborationSummary, new()
        {
            return Run(clientInfo, operation, (opInfo, store) =>
            {
                // Loads the holding project and finds the child; the revision and ownership checks
                // then use the child's own owner.
                var child = LoadChild(opInfo, store, clientSummary.ID, children);
                CheckUpdate(opInfo, child, clientSummary);
                // The transform's result is discarded; the child found above is what gets stamped.
                FromDto(dto, store);
                Stamp(opInfo, child, store);
                // Saves the holding project that LoadChild loaded, passing its owner's user.
                store.Save(store.Project, store.Project.ProjectOwner.User);
                return child.Owner.ToCollaborationSummary<TSummary>();
            });
        }

        private TWrapper GetChild<TChild, TWrapper>(IClientInstallation clientInfo, e_CollaborationOperation operation, Guid childID, Func<Domain.Project, IEnumerable<TChild>> children, Func<object, EntityCollaborationSummary, TWrapper> wrap)
            where TChild : class, IOwnedEntity
        {
            return Run(clientInfo, operation, (opInfo, store) =>
            {
                // A read needs no revision or ownership check, only that the child exists in the
                // named collection.
                var child = LoadChild(opInfo, store, childID, children);
                // The DTO goes to the wrapper as an object; each public Get method casts it and
                // the summary to its own types.
                return wrap(new DtoTransformer().TransformToDto(child), child.Owner.ToCollaborationSummary());
            });
        }

        private void DeleteChild<TChild>(IClientInstallation clientInfo, e_CollaborationOperation operation, EntityCollaborationSummary clientSummary, Func<Domain.Project, IEnumerable<TChild>> children, Action<TChild> delete)
            where TChild : class, IOwnedEntity
        {
            Run(clientInfo, operation, (opInfo, store) =>
            {
                // Same lookup and checks as UpdateChild, so a delete also needs the current
                // revision and ownership.
                var child = LoadChild(opInfo, store, clientSummary.ID, children);
                CheckUpdate(opInfo, child, clientSummary);
                // The delete action comes from the caller, so each child kind removes itself in
                // its own way.
                delete(child);
                // The project is saved after the delete, so the removal is stored through the
                // holding project.
                store.Save(store.Project, store.Project.ProjectOwner.User);
            });
        }

        public CircuitCollaborationSummary AddCircuit(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary, Circuit dtoCircuit)
        {
            // The type arguments are written out because TChild cannot be inferred from the DTO
            // argument.
            return AddChild<Domain.Circuit, CircuitCollaborationSummary>(clientInfo, e_CollaborationOperation.AddCircuit, clientProjectCollaborationSummary, dtoCircuit, p => p.Circuits);
        }

        public CircuitCollaborationSummary UpdateCircuit(IClientInstallation clientInfo, CircuitCollaborationSummary clientCollaborationSummary, Circuit dtoCircuit)
        {
            return UpdateChild(clientInfo, e_CollaborationOperation.UpdateCircuit, clientCollaborationSummary, dtoCircuit, p => p.Circuits);
        }

        public CircuitCollaborationWrapper GetCircuit(IClientInstallation clientInfo, Guid circuitID)
        {
            return GetChild(clientInfo, e_CollaborationOperation.GetCircuit, circuitID, p => p.Circuits,
                (dto, summary) => new CircuitCollaborationWrapper { Circuit = (Circuit)dto, CircuitCollaborationSummary = (CircuitCollaborationSummary)summary });
        }

        public void DeleteCircuit(IClientInstallation clientInfo, CircuitCollaborationSummary clientCollaborationSummary)
        {
            DeleteChild<Domain.Circuit>(clientInfo, e_CollaborationOperation.DeleteCircuit, clientCollaborationSummary, p => p.Circuits, c => c.Delete(false));
        }

        public ExternalLoadCircuitCollaborationSummary AddExternalLoadCircuit(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary, ExternalLoadCircuit dtoExtLoad)
        {
            return AddChild<Domain.ExternalLoadCircuit, ExternalLoadCircuitCollaborationSummary>(clientInfo, e_CollaborationOperation.AddExternalLoadCircuit, clientProjectCollaborationSummary, dtoExtLoad, p => p.ExternalLoadCircuits);
        }

        public ExternalLoadCircuitCollaborationSummary UpdateExternalLoadCircuit(IClientInstallation clientInfo, ExternalLoadCircuitCollaborationSummary clientCollaborationSummary, ExternalLoadCircuit dtoExtLoad)
        {
            return UpdateChild(clientInfo, e_CollaborationOperation.UpdateExternalLoadCircuit, clientCollaborationSummary, dtoExtLoad, p => p.ExternalLoadCircuits);
        }

        public ExternalLoadCircuitCollaborationWrapper GetExternalLoadCircuit(IClientInstallation clientInfo, Guid extloadID)
        {
            return GetChild(clientInfo, e_CollaborationOperation.GetExternalLoadCircuit, extloadID, p => p.ExternalLoadCircuits,
                (dto, summary) => new ExternalLoadCircuitCollaborationWrapper { ExternalLoadCircuit = (ExternalLoadCircuit)dto, ExternalLoadCircuitCollaborationSummary = (ExternalLoadCircuitCollaborationSummary)summary });
        }

        public void DeleteExternalLoadCircuit(IClientInstallation clientInfo, ExternalLoadCircuitCollaborationSummary clientCollaborationSummary)
        {
            DeleteChild<Domain.ExternalLoadCircuit>(clientInfo, e_CollaborationOperation.DeleteExternalLoadCircuit, clientCollaborationSummary, p => p.ExternalLoadCircuits, e => e.Delete(false));
        }

        public PanelCollaborationSummary AddPanel(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary, Panel dtoPanel)
        {
            return AddChild<Domain.Panel, PanelCollaborationSummary>(clientInfo, e_CollaborationOperation.AddPanel, clientProjectCollaborationSummary, dtoPanel, p => p.Panels);
        }

        public PanelCollaborationSummary UpdatePanel(IClientInstallation clientInfo, PanelCollaborationSummary clientCollaborationSummary, Panel dtoPanel)
        {
            return UpdateChild(clientInfo, e_CollaborationOperation.UpdatePanel, clientCollaborationSummary, dtoPanel, p => p.Panels);
        }

        public PanelCollaborationWrapper GetPanel(IClientInstallation clientInfo, Guid panelID)
        {
            return GetChild(clientInfo, e_CollaborationOperation.GetPanel, panelID, p => p.Panels,
                (dto, summary) => new PanelCollaborationWrapper { Panel = (Panel)dto, PanelCollaborationSummary = (PanelCollaborationSummary)summary });
        }

        public void DeletePanel(IClientInstallation clientInfo, PanelCollaborationSummary clientCollaborationSummary)
        {
            DeleteChild<Domain.Panel>(clientInfo, e_CollaborationOperation.DeletePanel, clientCollaborationSummary, p => p.Panels, p => p.Delete(false));
        }

        #endregion

        #region User defined entities

        /// <summary>
        /// The shared user-defined entities, of the given unit when one is named.
        /// </summary>
        private static IEnumerable<IUserDefinableEntity> Udes(CompuTraceDataStore store, int? unitID = null)
        {
            // The cast to IUserDefinableEntity comes first so the four entity sets can be joined
            // into one sequence. Only user-defined entities with an owner count as shared.
            // Example: a null unitID keeps every unit, while unitID 2 keeps only entities whose
            // UnitID is 2.
            return store.ProcessFluids.Where(e => unitID == null || e.UnitID == unitID).Cast<IUserDefinableEntity>()
                .Concat(store.PipeTypes.Where(e => unitID == null || e.UnitID == unitID))
                .Concat(store.InsulationTypes.Where(e => unitID == null || e.UnitID == unitID))
                .Concat(store.HeatSinks.Where(e => unitID == null || e.UnitID == unitID))
                .Where(e => e.UserDefined && e.Owner != null);
        }

        private static IUserDefinableEntity Ude(OperationInfo opInfo, CompuTraceDataStore store, Guid id)
        {
            // The throw expression makes an unknown ID fault instead of returning null.
            return Udes(store).FirstOrDefault(e => e.Key == id) ?? throw Fault(new UnknownEntityFault(opInfo, id));
        }

        /// <summary>
        /// The entity's own data store, which saves it.
        /// </summary>
        private IUDEDataStore UdeStore(IUserDefinableEntity entity)
        {
            // Builds a new factory and store for each request, on the same connection string as
            // the call's store.
            var factory = new DataStoreFactory(_connectionString, e_CompuTraceDataContextType.Server);
            if (entity is Domain.ProcessFluid) return factory.GetNewProcessFluidDataStore(entity.Key);
            if (entity is Domain.PipeType) return factory.GetNewPipeTypeDataStore(entity.Key);
            if (entity is Domain.InsulationType) return factory.GetNewInsulationTypeDataStore(entity.Key);
            // Any entity that is not a process fluid, pipe type or insulation type falls through
            // to the heat sink store.
            return factory.GetNewHeatSinkDataStore(entity.Key);
        }

        private static UserDefinedEntityCollaborationSummary UdeSummary(IUserDefinableEntity entity)
        {
            return entity.Owner.ToCollaborationSummary<UserDefinedEntityCollaborationSummary>();
        }

        public IEnumerable<UserDefinedEntityCollaborationSummary> GetUserDefinedEntityCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            // ToList runs the query while the call's store is still open, before Run disposes it.
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityCollaborationSummaries, (opInfo, store) => Udes(store, unitID).Select(UdeSummary).ToList());
        }

        public IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetUserDefinedEntityListItemCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            // Each of the four calls goes through Run on its own, with its own compatibility check
            // and store, so the combined list is not read from a single store.
            return GetProcessFluidListItemCollaborationSummaries(clientInfo, unitID)
                .Concat(GetPipeTypeListItemCollaborationSummaries(clientInfo, unitID))
                .Concat(GetInsulationTypeListItemCollaborationSummaries(clientInfo, unitID))
                .Concat(GetHeatSinkListItemCollaborationSummaries(clientInfo, unitID)).ToList();
        }

        public IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetProcessFluidListItemCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            // All four list-item methods log and fault under the same operation,
            // GetUserDefinedEntityListItemCollaborationSummaries.
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityListItemCollaborationSummaries, (opInfo, store) =>
                Udes(store, unitID).OfType<Domain.ProcessFluid>().Select(e => e.ToListItemCollaborationSummary()).ToList());
        }

        public IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetPipeTypeListItemCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityListItemCollaborationSummaries, (opInfo, store) =>
                Udes(store, unitID).OfType<Domain.PipeType>().Select(e => e.ToListItemCollaborationSummary()).ToList());
        }

        public IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetInsulationTypeListItemCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityListItemCollaborationSummaries, (opInfo, store) =>
                Udes(store, unitID).OfType<Domain.InsulationType>().Select(e => e.ToListItemCollaborationSummary()).ToList());
        }

        public IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetHeatSinkListItemCollaborationSummaries(IClientInstallation clientInfo, int? unitID)
        {
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityListItemCollaborationSummaries, (opInfo, store) =>
                Udes(store, unitID).OfType<Domain.HeatSink>().Select(e => e.ToListItemCollaborationSummary()).ToList());
        }

        /// <summary>
        /// Null for an entity the server does not share.
        /// </summary>
        public UserDefinedEntityCollaborationSummary GetUserDefinedEntityCollaborationSummary(IClientInstallation clientInfo, Guid userDefinedEntityID)
        {
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntityCollaborationSummary, (opInfo, store) =>
                Udes(store).Where(e => e.Key == userDefinedEntityID).Select(UdeSummary).FirstOrDefault());
        }

        /// <summary>
        /// The entity as the project container carries it; an ID of another kind is unknown here.
        /// </summary>
        private TModel GetUde<TDomain, TModel>(IClientInstallation clientInfo, Guid id, Func<TDomain, TModel> toModel) where TDomain : class
        {
            // Example: asking for a pipe type with a process fluid's ID finds the entity in Ude,
            // but the as-cast gives null and the call faults as unknown.
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntity, (opInfo, store) =>
                toModel(Ude(opInfo, store, id) as TDomain ?? throw Fault(new UnknownEntityFault(opInfo, id))));
        }

        public UDEWrapperProcessFluid GetUserDefinedEntityProcessFluid(IClientInstallation clientInfo, Guid userDefinedEntityID)
        {
            return new UDEWrapperProcessFluid { UserDefinedEntity = GetUde<Domain.ProcessFluid, Models.ProcessFluid>(clientInfo, userDefinedEntityID, e => e.ToImportExport()) };
        }

        public UDEWrapperPipeType GetUserDefinedEntityPipeType(IClientInstallation clientInfo, Guid userDefinedEntityID)
        {
            return new UDEWrapperPipeType { UserDefinedEntity = GetUde<Domain.PipeType, Models.PipeType>(clientInfo, userDefinedEntityID, e => e.ToImportExport()) };
        }

        public UDEWrapperInsulationType GetUserDefinedEntityInsulationType(IClientInstallation clientInfo, Guid userDefinedEntityID)
        {
            return new UDEWrapperInsulationType { UserDefinedEntity = GetUde<Domain.InsulationType, Models.InsulationType>(clientInfo, userDefinedEntityID, e => e.ToImportExport()) };
        }

        public UDEWrapperHeatSink GetUserDefinedEntityHeatSink(IClientInstallation clientInfo, Guid userDefinedEntityID)
        {
            return new UDEWrapperHeatSink { UserDefinedEntity = GetUde<Domain.HeatSink, Models.HeatSink>(clientInfo, userDefinedEntityID, e => e.ToImportExport()) };
        }

        public List<UserDefinedEntityCollaborationWrapper> GetUserDefinedEntities(IClientInstallation clientInfo)
        {
            // Each shared entity is converted to a DTO and paired with its collaboration summary;
            // ToList runs this before the store is disposed.
            return Run(clientInfo, e_CollaborationOperation.GetUserDefinedEntities, (opInfo, store) => Udes(store).Select(e => new UserDefinedEntityCollaborationWrapper
            {
                UserDefinedEntity = new DtoTransformer().TransformToDto(e),
                UserDefinedEntityCollaborationSummary = UdeSummary(e)
            }).ToList());
        }

        /// <summary>
        /// Makes the caller the owner of the revision it holds.
        /// </summary>
        public UserDefinedEntityCollaborationSummary ClaimUserDefinedEntity(IClientInstallation clientInfo, UserDefinedEntityCollaborationSummary clientCollaborationSummary)
        {
            return Run(clientInfo, e_CollaborationOperation.ClaimUserDefinedEntity, (opInfo, store) =>
            {
                // Set first so that a fault from Ude or from the revision check carries the
                // client's summary.
                opInfo.CollaborationSummary = clientCollaborationSummary;
                // Ude confirms the entity is shared. The entity is then read again through a store
                // of its own kind, and that store's ActiveEntity is the one saved.
                var udeStore = UdeStore(Ude(opInfo, store, clientCollaborationSummary.ID));
                var entity = udeStore.ActiveEntity;
                // Only the revision is checked, not ownership, so any client holding the current
                // revision can take the entity over.
                if (entity.Owner.ServerRevision != clientCollaborationSummary.RevisionID)
                    throw Fault(new SupercededVersionFault(opInfo, clientCollaborationSummary.RevisionID, entity.Owner.ServerRevision ?? Guid.Empty));
                // Stamp resolves the caller's user through the call's store, while the save goes
                // through the entity's own store.
                Stamp(opInfo, entity, store);
                udeStore.Save(entity);
                // The returned summary carries the new revision and names the caller as owner.
                return UdeSummary(entity);
            });
        }

        public UserDefinedEntityCollaborationSummary AddUserDefinedEntity(IClientInstallation clientInfo, IUserDefinableKeyEntity userDefinedEntity)
        {
            return Run(clientInfo, e_CollaborationOperation.AddUserDefinedEntity, (opInfo, store) =>
            {
                // The duplicate test covers only shared entities, so a key held by a built-in or
                // unowned entity does not count.
                if (Udes(store).Any(e => e.Key == userDefinedEntity.Key))
                    throw Fault(new DuplicateFault(opInfo, userDefinedEntity.Key, userDefinedEntity.GetType(), userDefinedEntity.Name));
                // Full transform from the DTO into a domain entity of its own kind; that type also
                // decides which store saves it.
                var entity = (IUserDefinableEntity)FromDto(userDefinedEntity, store);
                Stamp(opInfo, entity, store);
                UdeStore(entity).Save(entity);
                return UdeSummary(entity);
            });
        }

        public UserDefinedEntityCollaborationSummary UpdateUserDefinedEntity(IClientInstallation clientInfo, UserDefinedEntityCollaborationSummary clientCollaborationSummary, object userDefinedEntity)
        {
            return Run(clientInfo, e_CollaborationOperation.UpdateUserDefinedEntity, (opInfo, store) =>
            {
                // The checks run on the server's shared entity, so an unknown ID, a stale revision
                // or another owner stops the call before anything is converted.
                CheckUpdate(opInfo, Ude(opInfo, store, clientCollaborationSummary.ID), clientCollaborationSummary);
                // The entity stamped and saved is the one converted from the client's DTO, not the
                // one checked above.
                var entity = (IUserDefinableEntity)FromDto(userDefinedEntity, store);
                Stamp(opInfo, entity, store);
                // UdeStore picks the store by the converted entity's type.
                UdeStore(entity).Save(entity);
                return UdeSummary(entity);
            });
        }

        #endregion
    }
}
