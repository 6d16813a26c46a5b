/*
 * Synchronizes projects and user-defined entities between the local project database and the
 * collaboration server, and turns each server reply it checks into an agent result. A
 * whole-project save reads both sides' summaries and loads both containers, the server one on a
 * background task. It then merges them entity by entity by comparing owner revisions, and writes
 * the result to the server and the local store at the same time inside one transaction scope.
 * Per-entity sync maps local and server state and ownership onto a sync action and sends it to
 * add, update, delete or fetch helpers. ProcessResponse refreshes IsOnline and raises timeout and
 * offline events before it builds a message, and server work is bracketed by StartSynchronization
 * and FinishSynchronization.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;
using Galvinia.Collaboration.Common;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Data.DataMaps;
using Galvinia.Collaboration.Common.Exceptions;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Common.Base;
using Galvinia.Common.Base.UserQueries;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.Integration;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using Models = Galvinia.Common.ImportExportObjects.Models;
using EntityOwner = Galvinia.Common.ImportExportObjects.Models.EntityOwner;
using IProjectContainer = Galvinia.Common.ImportExportObjects.Models.IProjectContainer;
using ProjectContainer = Galvinia.Common.ImportExportObjects.Models.ProjectContainer;
using ProjectContainerSync = Galvinia.Common.ImportExportObjects.Models.ProjectContainerSync;

namespace Galvinia.Collaboration.Client
{
	/// <summary>
	/// Agent of type Sync that works on the server connection's local project database. Its
	/// Projects list is a set of placeholder projects rebuilt by GetProjectCollaborationSummaries,
	/// and its entity operations go through CollaborationClient and then commit to DataStore,
	/// ProjectDataStore or ReferenceDataStore.
	/// </summary>
	public class SyncAgent : AAgent
	{
		/// <summary>
		/// Carries an entity together with its server summary and the action GetSyncAction chose.
		/// SyncEntity can then dispatch on the action and still pass the summary to GetFromServer,
		/// which needs the ID and summary type rather than the local entity.
		/// </summary>
		[System.Diagnostics.DebuggerDisplay("{m_DebuggerDisplay,nq}")]
		private class SyncItem
		{
			/// <summary>
			/// Debugger text of the form "SyncItem: &lt;type&gt; Name = &lt;name&gt;, SyncAction =
			/// &lt;action&gt;". It reads Entity, so it needs Entity to be set.
			/// </summary>
			private string m_DebuggerDisplay => string.Format("SyncItem: {0} Name = {1}, SyncAction = {2}", Entity.GetTypeName(), Entity.Name, SyncAction);

			public IOwnedEntity Entity { get; set; }

			public EntityCollaborationSummary CollaborationSummary { get; set; }

			public e_CollaborationSyncAction SyncAction { get; set; }
		}

		/// <summary>
		/// Per-side change state used by the container merge. The local side is judged by comparing
		/// its owner's client and server revisions; the server side by comparing the server
		/// revision recorded locally with the one the server reports.
		/// </summary>
		private enum NewSyncChangeType
		{
			Nonexistant,
			Unmodified,
			Modified
		}

		/// <summary>
		/// Result of the GetEntityOwnership overloads: None when that side has no entity, otherwise
		/// whether the owner matches the given user.
		/// </summary>
		private enum NewSyncOwnership
		{
			None,
			NotOwned,
			Owned
		}

		/// <summary>
		/// Merge decision for one entity. The container merge switches act on TakeLocal, TakeServer
		/// and Conflict, and in the circuit merge Delete breaks without adding anything.
		/// </summary>
		private enum NewSyncAction
		{
			TakeLocal,
			TakeServer,
			Conflict,
			Delete
		}

		/// <summary>
		/// Logger for the SyncAgent category. Several methods below fetch the same category again
		/// through Logging.GetLogger instead of using this field.
		/// </summary>
		private readonly NLog.Logger _logger = Logging.GetLogger(e_LoggingCategory.SyncAgent);

		/// <summary>
		/// Starts as an empty query so Projects is never null before
		/// GetProjectCollaborationSummaries replaces it with the merged list.
		/// </summary>
		private IQueryable<Project> _projects = new EntitySet<Project>().AsQueryable();

		public CollaborationClient CollaborationClient { get; private set; }

		public override e_AgentType AgentType => e_AgentType.Sync;

		/// <summary>
		/// Resource prefix followed by the local project database name, so the sync store is named
		/// after the database it works on.
		/// </summary>
		public override string DatabaseName => ExternalMessages.UI_Agent_SyncDatabase + CollaborationClient.ServerConnection.LocalProjectDatabase.DatabaseName;

		public override bool IsOnline { get; protected set; }

		public override IQueryable<Project> Projects => _projects;

		/// <summary>
		/// The base agent is built over the client's local project database, so DataStore and
		/// ProjectDataStore below act on that database while CollaborationClient reaches the
		/// server.
		/// </summary>
		public SyncAgent(CollaborationClient client, DataStoreFactory dataStoreFactory, User currentUser)
			: base(client.ServerConnection.LocalProjectDatabase, dataStoreFactory, currentUser)
		{
			CollaborationClient = client;
		}

		/// <summary>
		/// Builds the project list from the server and the local database and also replaces
		/// _projects. When the server call fails, the reference store's projects stand in for the
		/// server list. Local summaries are then appended, and for each ID only the first entry is
		/// kept. Because the server-side list comes first in the Union, a server entry wins over a
		/// local one with the same ID. The returned result still reflects the server reply, so a
		/// failure is reported even though the out list is filled.
		/// </summary>
		public IAgentActionResult GetProjectCollaborationSummaries(bool includeActiveOnly, out IEnumerable<ProjectCollaborationSummary> collaborationSummaries)
		{
			CollaborationResponse collaborationResponse = CollaborationClient.GetProjectCollaborationSummaries(includeActiveOnly, out collaborationSummaries);
			if (!collaborationResponse.IsSuccess)
			{
				// Fallback only: each reference project's owner is turned into a summary, so the
				// list still shows projects when the server is unreachable.
				collaborationSummaries = ReferenceDataStore.Projects.AsEnumerable().Select((Project p) => p.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>());
			}
			// includeActiveOnly picks GetActiveProjectSummaries(true); otherwise every local
			// summary is read.
			IEnumerable<ProjectCollaborationSummary> localSummaries = ((!includeActiveOnly) ? DataStore.GetAllProjectSummaries() : DataStore.GetActiveProjectSummaries(true)).AsEnumerable().Select(delegate(ProjectCollaborationSummaryModel p)
			{
				ProjectCollaborationSummary projectCollaborationSummary = new ProjectCollaborationSummary();
				projectCollaborationSummary.ID = p.ID;
				projectCollaborationSummary.Name = p.Name;
				projectCollaborationSummary.ProjectNumber = p.ProjectNumber;
				// Nullable database values are flattened here: a null deactivation flag counts as
				// active, a null revision becomes Guid.Empty, and a null revision date becomes the
				// current time.
				projectCollaborationSummary.IsDeactivated = p.IsDeactivated == true;
				projectCollaborationSummary.RevisionID = p.RevisionID ?? Guid.Empty;
				projectCollaborationSummary.RevisionDate = p.RevisionDate ?? DateTime.Now;
				projectCollaborationSummary.Owners = p.Owners;
				return projectCollaborationSummary;
			});
			// Deduplicates by ID keeping the first occurrence. Example: server {A rev1}, local {A
			// rev2, B} gives A rev1 from the server and B from local.
			IEnumerable<ProjectCollaborationSummary> mergedSummaries = (from p in collaborationSummaries.Union(localSummaries).ToLookup((ProjectCollaborationSummary p) => p.ID)
				select p.First());
			collaborationSummaries = mergedSummaries;
			// The agent's Projects become lightweight placeholders that carry only ID, number and
			// name, each owned by the same fixed "Sync User" record rather than any real owner.
			_projects = (from cs in mergedSummaries
				select new Project
				{
					ProjectID = cs.ID,
					ProjectNumber = cs.ProjectNumber,
					ProjectName = cs.Name,
					ProjectOwner = new ProjectOwner
					{
						User = new User
						{
							DisplayName = "Sync User",
							Username = "Sync User",
							WindowsUserSecurityIdentifier = "SyncUser"
						}
					}
				}).AsQueryable();
			// Reports the server reply, not the fallback, and ProcessResponse also updates the
			// online status and events from it.
			return ProcessResponse(collaborationResponse);
		}

		public override IAgentActionResult SaveProject(ProjectListItem projectListItem)
		{
			return SaveProject(projectListItem.ProjectID, null);
		}

		public override IAgentActionResult SaveProject(Project project)
		{
			return SaveProject(project.ProjectID, project);
		}

		/// <summary>
		/// Saves one project by synchronizing its whole container. The branch depends on which
		/// sides have owners: both sides means merge, local only means upload, server only means
		/// download. The merged or chosen container is then sent to the server on a task while it
		/// is attached locally on this thread. The session ends with FinishSynchronization in the
		/// finally block, and the transaction scope commits only when the server save also
		/// succeeded.
		/// </summary>
		private IAgentActionResult SaveProject(Guid projectID, Project project)
		{
			// Everything from here shares one 12-minute ambient transaction. Each early return
			// disposes the scope without Complete, so local database work inside it rolls back.
			using (SyncScope scope = new SyncScope(TimeSpan.FromMinutes(12.0)))
			{
				try
				{
					IAgentActionResult agentActionResult = AgentActionResult.Success;
					// This call sits inside the try, so the finally block's FinishSynchronization
					// runs even when starting the session fails.
					CollaborationResponse startResponse = CollaborationClient.StartSynchronization();
					if (!startResponse.IsSuccess)
					{
						return ProcessResponse(startResponse);
					}
					// A service that answers again ends the offline status the last failed call left.
					UpdateOnlineStatus(startResponse.ResponseCode);
					ProjectContainerSync target = null;
					ProjectCollaborationSummary projectSummaryFromLocal = GetProjectSummaryFromLocal(projectID);
					ProjectCollaborationSummary projectSummaryFromServer = GetProjectSummaryFromServer(projectID);
					// An owner count of zero is taken to mean the project does not exist on that
					// side.
					bool hasLocalOwners = projectSummaryFromLocal.Owners.Count > 0;
					bool hasServerOwners = projectSummaryFromServer.Owners.Count > 0;
					bool saveToServer = true;
					bool saveToLocal = true;
					if (hasLocalOwners && hasServerOwners)
					{
						// A non-empty local revision equal to the server revision means nothing
						// changed on either side, so the session ends without loading either
						// container.
						if (!projectSummaryFromLocal.RevisionID.Equals(Guid.Empty) && projectSummaryFromLocal.RevisionID.Equals(projectSummaryFromServer.RevisionID))
						{
							return AgentActionResult.Success;
						}
						// The server download starts on a background task first, so it overlaps
						// with loading and exporting the local project on this thread.
						Task<ProjectContainerSync> serverProjectTask = GetProjectFromServer(projectID, projectSummaryFromServer);
						ProjectContainerSync localProject = GetProjectFromLocal(projectID, project, projectSummaryFromLocal);
						serverProjectTask.Wait();
						ProjectContainerSync serverProject = serverProjectTask.Result;
						// Containers that compare equal need no writes in either direction.
						if (localProject.Equals(serverProject))
						{
							return AgentActionResult.Success;
						}
						// The merge builds a new target container from the winners on each side. A
						// failed merge returns before anything is written.
						agentActionResult = SyncProjectContainer(out target, localProject, serverProject);
						if (!agentActionResult.IsSuccessful)
						{
							return agentActionResult;
						}
					}
					else if (hasLocalOwners && !hasServerOwners)
					{
						target = GetProjectFromLocal(projectID, project, projectSummaryFromLocal);
						// Marks the local owners as in step before they are uploaded, as the merge does its local winners.
						target.Owners.ForEach(o => o.ServerRevision = o.ClientRevision);
					}
					else if (!hasLocalOwners && hasServerOwners)
					{
						// Project exists only on the server: the downloaded container is written
						// locally only, since sending the server its own copy is pointless.
						saveToServer = false;
						Task<ProjectContainerSync> serverOnlyProjectTask = GetProjectFromServer(projectID, projectSummaryFromServer);
						serverOnlyProjectTask.Wait();
						target = serverOnlyProjectTask.Result;
					}
					Task<CollaborationResponse> serverSaveTask = null;
					if (saveToServer)
					{
						// The upload starts before the local attach, and both run at the same
						// time. Its result is only checked after the local save returns.
						serverSaveTask = SaveProjectToServer(target);
					}
					if (saveToLocal)
					{
						SaveProjectToLocal(target);
					}
					if (serverSaveTask != null)
					{
						serverSaveTask.Wait();
						if (!serverSaveTask.Result.IsSuccess)
						{
							return ProcessResponse(serverSaveTask.Result);
						}
					}
					// Reached only after the server accepted the upload, or when no upload was
					// made, so the local changes in the scope commit only in those cases.
					scope.Complete();
				}
				catch (SynchronizationException ex)
				{
					// A SynchronizationException already carries the result to report, such as a
					// failed summary fetch, so it becomes the return value instead of propagating.
					_logger.ErrorException("SyncAgent.Save", ex);
					return ex.AgentActionResult;
				}
				catch (Exception ex2)
				{
					// Any other exception is logged at debug level and rethrown. The finally block
					// still closes the server session and the scope rolls back.
					_logger.DebugException("SyncAgent.Save", ex2);
					throw;
				}
				finally
				{
					CollaborationClient.FinishSynchronization();
				}
				return AgentActionResult.Success;
			}
		}

		/// <summary>
		/// Builds a minimal summary from the local database with only ID, Name and Owners copied,
		/// so revision fields keep their defaults. Returns null when the project is not in the
		/// local store.
		/// </summary>
		private ProjectCollaborationSummary GetProjectSummaryFromLocal(Guid id)
		{
			ProjectCollaborationSummaryModel projectSummaryByID = DataStore.GetProjectSummaryByID(id);
			if (projectSummaryByID == null)
			{
				return null;
			}
			ProjectCollaborationSummary projectCollaborationSummary = new ProjectCollaborationSummary();
			projectCollaborationSummary.ID = projectSummaryByID.ID;
			projectCollaborationSummary.Name = projectSummaryByID.Name;
			projectCollaborationSummary.Owners = projectSummaryByID.Owners;
			return projectCollaborationSummary;
		}

		private ProjectCollaborationSummary GetProjectSummaryFromServer(Guid id)
		{
			// A failed reply is thrown as a SynchronizationException carrying the processed
			// result; SaveProject catches it and returns that result.
			CollaborationResponse collaborationResponse = CollaborationClient.GetProjectCollaborationSummary(id, out var collaborationSummary);
			if (!collaborationResponse.IsSuccess)
			{
				throw new SynchronizationException(ProcessResponse(collaborationResponse));
			}
			return collaborationSummary;
		}

		/// <summary>
		/// Exports the local project as a sync container with its owner list. Without a passed
		/// project, the project is loaded into DataStore and every owner comes from it. With a
		/// passed project, its non-panel owners are used and the panels are read from the database.
		/// Owners from the local summary are then added only for IDs not already present, so
		/// project-derived owners take priority. Example: project owners {P, C1}, summary owners
		/// {C1, X} gives {P, C1, X}.
		/// </summary>
		private ProjectContainerSync GetProjectFromLocal(Guid id, Project project, ProjectCollaborationSummary local)
		{
			List<EntityOwner> owners = new List<EntityOwner>();
			Project panelsProject = null;
			if (project == null)
			{
				// Loading replaces DataStore's current project, and the owner list is read from
				// that loaded copy.
				DataStore.LoadProject(id);
				owners.AddRange(DataStore.Project.GetEntityOwners());
			}
			else
			{
				// The panel form saves panels and their owners to the database apart from the loaded project,
				// so the panels are read from there, as for the main form's XML export, and their owners come
				// from the local summary below.
				owners.AddRange(project.GetEntityOwners().Where((EntityOwner o) => !project.Panels.Any((Panel p) => p.PanelID == o.ID)));
				panelsProject = DataStore.GetPanelsByProjectID(id);
			}
			// The exporter works over DataStore. It receives the panels project on the
			// passed-project path and null after LoadProject.
			XMLImporter importer = new XMLImporter(DataStore, null);
			IProjectContainer projectContainer = importer.ExportToProjectContainer(panelsProject);
			if (local != null)
			{
				owners.AddRange(from o0 in local.Owners
					where !owners.Any((EntityOwner o1) => o1.ID == o0.ID)
					select o0);
			}
			return new ProjectContainerSync
			{
				Container = projectContainer,
				Owners = owners
			};
		}

		/// <summary>
		/// Runs on a thread-pool task and yields null when the summary lists no owners. The
		/// container comes from the full project download, but the owner list is the summary's, not
		/// the download's.
		/// </summary>
		private Task<ProjectContainerSync> GetProjectFromServer(Guid id, ProjectCollaborationSummary summary)
		{
			return Task.Factory.StartNew(() =>
			{
				if (summary.Owners.Count > 0)
				{
					CollaborationClient.GetFullProject(id, out var full);
					return new ProjectContainerSync
					{
						Container = full.ProjectContainer,
						Owners = summary.Owners
					};
				}
				return null;
			});
		}

		/// <summary>
		/// Attaches the container's entities and owners to DataStore without submitting. Callers
		/// decide when changes are committed, for example DownloadProjects submits after each
		/// project.
		/// </summary>
		private void SaveProjectToLocal(ProjectContainerSync sync)
		{
			DataStore.AttachFromProjectContainer(sync);
		}

		/// <summary>
		/// Returns immediately with the upload running on a task; the caller waits on it and
		/// inspects the reply.
		/// </summary>
		private Task<CollaborationResponse> SaveProjectToServer(ProjectContainerSync sync)
		{
			return Task.Factory.StartNew(() => CollaborationClient.UpdateFullProject(sync));
		}

		/// <summary>
		/// Runs the merge steps in a fixed order into a fresh target container and stops at the
		/// first step that reports failure. Project metadata goes first, then the four user-defined
		/// entity types, circuits, external loads and panels. Each step reads the local and server
		/// containers and adds its winners to target.
		/// </summary>
		private IAgentActionResult SyncProjectContainer(out ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			List<Func<ProjectContainerSync, ProjectContainerSync, ProjectContainerSync, IAgentActionResult>> list = new List<Func<ProjectContainerSync, ProjectContainerSync, ProjectContainerSync, IAgentActionResult>>();
			list.Add(SyncProjectMetadata);
			list.Add(SyncUDEs);
			list.Add(SyncCircuits);
			list.Add(SyncExternalLoadCircuits);
			list.Add(SyncPanels);
			target = new ProjectContainerSync
			{
				Container = new ProjectContainer(),
				Owners = new List<EntityOwner>()
			};
			foreach (Func<ProjectContainerSync, ProjectContainerSync, ProjectContainerSync, IAgentActionResult> item in list)
			{
				IAgentActionResult agentActionResult = item(target, local, server);
				if (!agentActionResult.IsSuccessful)
				{
					return agentActionResult;
				}
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// The project record itself. A local winner has its server revision set equal to its
		/// client revision before being added, marking it as in step. Both TakeServer and Conflict
		/// take the server project and owner unchanged, so project metadata never produces a
		/// conflict copy.
		/// </summary>
		private IAgentActionResult SyncProjectMetadata(ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			switch (GetNewSyncAction(local.GetProject(), server.GetProject()))
			{
			case NewSyncAction.TakeLocal:
			{
				target.Container.Project = local.Container.Project;
				EntityOwner entityOwner = local.GetProject().Owner;
				entityOwner.ServerRevision = entityOwner.ClientRevision;
				target.Owners.Add(entityOwner);
				break;
			}
			case NewSyncAction.TakeServer:
			case NewSyncAction.Conflict:
				target.Container.Project = server.Container.Project;
				target.Owners.Add(server.GetProject().Owner);
				break;
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Merges insulation types, pipe types, heat sinks and process fluids with the same rule,
		/// each through SyncGenericEntity. The winners are added to target through the
		/// type-specific Add methods.
		/// </summary>
		private IAgentActionResult SyncUDEs(ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetInsulationTypeIDs(), (ProjectContainerSync container, Guid id) => container.GetInsulationType(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.InsulationType> entity)
			{
				target.AddInsulationType(entity);
			});
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetPipeTypeIDs(), (ProjectContainerSync container, Guid id) => container.GetPipeType(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.PipeType> entity)
			{
				target.AddPipeType(entity);
			});
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetHeatSinkIDs(), (ProjectContainerSync container, Guid id) => container.GetHeatSink(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.HeatSink> entity)
			{
				target.AddHeatSink(entity);
			});
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetProcessFluidIDs(), (ProjectContainerSync container, Guid id) => container.GetProcessFluid(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.ProcessFluid> entity)
			{
				target.AddProcessFluid(entity);
			});
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Circuits get their own merge because a conflict keeps both copies. Each winner is added
		/// together with the container it came from, so AddCircuit receives the matching source for
		/// that copy.
		/// </summary>
		private IAgentActionResult SyncCircuits(ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			List<Guid>[] lists = new List<Guid>[2]
			{
				local.GetCircuitIDs(),
				server.GetCircuitIDs()
			};
			// Either per-ID lookup below can return null when one side lacks that circuit, which
			// GetNewSyncAction treats as Nonexistant.
			IEnumerable<Guid> uniqueIDs = ProjectContainerSync.UniqueIDs(lists);
			foreach (Guid id in uniqueIDs)
			{
				Models.EntitySync<Models.Circuit> localCircuit = local.GetCircuit(id);
				Models.EntitySync<Models.Circuit> serverCircuit = server.GetCircuit(id);
				switch (GetNewSyncAction(localCircuit, serverCircuit))
				{
				case NewSyncAction.TakeLocal:
					// The local circuit wins: its server revision is set to its client revision so
					// it counts as unmodified on the next merge.
					localCircuit.Owner.ServerRevision = localCircuit.Owner.ClientRevision;
					target.AddCircuit(localCircuit, local);
					break;
				case NewSyncAction.TakeServer:
					// The server circuit wins: its client revision is aligned with the server
					// revision so the local copy written from it counts as unmodified.
					serverCircuit.Owner.ClientRevision = serverCircuit.Owner.ServerRevision;
					target.AddCircuit(serverCircuit, server);
					break;
				case NewSyncAction.Conflict:
					// Both sides changed. The local copy is flagged as a conflict and both copies
					// go into target, with the server copy aligned as in the TakeServer case.
					localCircuit.Entity.IsConflict = true;
					serverCircuit.Owner.ClientRevision = serverCircuit.Owner.ServerRevision;
					target.AddCircuit(localCircuit, local);
					target.AddCircuit(serverCircuit, server);
					break;
				case NewSyncAction.Delete:
					break;
				}
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// External load circuits take the generic rule, so unlike circuits a conflict does not
		/// keep two copies.
		/// </summary>
		private IAgentActionResult SyncExternalLoadCircuits(ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetExternalLoadCircuitIDs(), (ProjectContainerSync container, Guid id) => container.GetExternalLoadCircuit(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.ExternalLoadCircuit> entity)
			{
				target.AddExternalLoadCircuit(entity);
			});
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Panels use the same generic rule as external loads.
		/// </summary>
		private IAgentActionResult SyncPanels(ProjectContainerSync target, ProjectContainerSync local, ProjectContainerSync server)
		{
			SyncGenericEntity(local, server, (ProjectContainerSync e) => e.GetPanelIDs(), (ProjectContainerSync container, Guid id) => container.GetPanel(id), delegate(ProjectContainerSync source, Models.EntitySync<Models.Panel> entity)
			{
				target.AddPanel(entity);
			});
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Merges one entity type. For every ID from either side it looks up both copies, decides
		/// with GetNewSyncAction and hands the winner to updater together with its source
		/// container. A local winner first gets its server revision set to its client revision; a
		/// server winner is passed as is. Any other action adds nothing to target for that ID.
		/// </summary>
		private IAgentActionResult SyncGenericEntity<T>(ProjectContainerSync local, ProjectContainerSync server, Func<ProjectContainerSync, List<Guid>> getIDs, Func<ProjectContainerSync, Guid, Models.EntitySync<T>> selector, Action<ProjectContainerSync, Models.EntitySync<T>> updater)
		{
			foreach (Guid item in ProjectContainerSync.UniqueIDs(getIDs(local), getIDs(server)))
			{
				Models.EntitySync<T> localEntity = selector(local, item);
				Models.EntitySync<T> serverEntity = selector(server, item);
				switch (GetNewSyncAction(localEntity, serverEntity))
				{
				case NewSyncAction.TakeLocal:
					localEntity.Owner.ServerRevision = localEntity.Owner.ClientRevision;
					updater(local, localEntity);
					break;
				case NewSyncAction.TakeServer:
					updater(server, serverEntity);
					break;
				}
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Decides the merge action from the two change types; the first matching rule wins. Local
		/// missing and server present gives TakeServer. Local unmodified and server modified gives
		/// TakeServer. Server missing and local present gives TakeLocal. Both modified gives
		/// Conflict. Everything else, including both unmodified or only local modified, gives
		/// TakeLocal. Example: local owner server revision r1, client revision r2, server revision
		/// r3. Local is Modified because r1 differs from r2, server is Modified because r1 differs
		/// from r3, so the result is Conflict.
		/// </summary>
		private NewSyncAction GetNewSyncAction<T>(Models.EntitySync<T> local, Models.EntitySync<T> server)
		{
			NewSyncChangeType localChangeType = GetLocalChangeType(local, server);
			GetEntityOwnership(CurrentUser.WindowsUserSecurityIdentifier, local);
			NewSyncChangeType serverChangeType = GetServerChangeType(local, server);
			GetEntityOwnership(CurrentUser.WindowsUserSecurityIdentifier, server);
			if (localChangeType == NewSyncChangeType.Nonexistant && serverChangeType != NewSyncChangeType.Nonexistant)
			{
				return NewSyncAction.TakeServer;
			}
			if (localChangeType == NewSyncChangeType.Unmodified && serverChangeType == NewSyncChangeType.Modified)
			{
				return NewSyncAction.TakeServer;
			}
			if (serverChangeType == NewSyncChangeType.Nonexistant && localChangeType != NewSyncChangeType.Nonexistant)
			{
				return NewSyncAction.TakeLocal;
			}
			if (serverChangeType == NewSyncChangeType.Modified && localChangeType == NewSyncChangeType.Modified)
			{
				return NewSyncAction.Conflict;
			}
			return NewSyncAction.TakeLocal;
		}

		/// <summary>
		/// Server change type: missing server copy is Nonexistant; an owner missing on either side
		/// counts as Unmodified. Otherwise the server revision recorded locally is compared with
		/// the server's, and any difference means Modified.
		/// </summary>
		private NewSyncChangeType GetServerChangeType<T>(Models.EntitySync<T> local, Models.EntitySync<T> server)
		{
			if (server == null)
			{
				return NewSyncChangeType.Nonexistant;
			}
			if (local?.Owner == null || server?.Owner == null)
			{
				return NewSyncChangeType.Unmodified;
			}
			if (local.Owner.ServerRevision != server.Owner.ServerRevision)
			{
				return NewSyncChangeType.Modified;
			}
			return NewSyncChangeType.Unmodified;
		}

		/// <summary>
		/// Local change type: missing copy is Nonexistant. No owner or no recorded server revision
		/// means it was never synced and counts as Modified. Otherwise equal client and server
		/// revisions mean Unmodified, and different ones mean Modified.
		/// </summary>
		private NewSyncChangeType GetLocalChangeType<T>(Models.EntitySync<T> local, Models.EntitySync<T> server)
		{
			if (local == null)
			{
				return NewSyncChangeType.Nonexistant;
			}
			if (local.Owner == null || !local.Owner.ServerRevision.HasValue)
			{
				return NewSyncChangeType.Modified;
			}
			if (!(local.Owner.ServerRevision != local.Owner.ClientRevision))
			{
				return NewSyncChangeType.Unmodified;
			}
			return NewSyncChangeType.Modified;
		}

		/// <summary>
		/// None for a missing entity, otherwise Owned when the owner's user ID equals the given ID.
		/// The owner is read directly, so a non-null sync needs an owner.
		/// </summary>
		private NewSyncOwnership GetEntityOwnership<T>(Guid userID, Models.EntitySync<T> sync)
		{
			if (sync != null)
			{
				if (!(sync.Owner.UserID == userID))
				{
					return NewSyncOwnership.NotOwned;
				}
				return NewSyncOwnership.Owned;
			}
			return NewSyncOwnership.None;
		}

		/// <summary>
		/// Same rule as the Guid overload, comparing the owner's Windows security identifier with
		/// the given one.
		/// </summary>
		private NewSyncOwnership GetEntityOwnership<T>(string userSID, Models.EntitySync<T> sync)
		{
			if (sync != null)
			{
				if (!(sync.Owner.WindowsUserSecurityIdentifier == userSID))
				{
					return NewSyncOwnership.NotOwned;
				}
				return NewSyncOwnership.Owned;
			}
			return NewSyncOwnership.None;
		}

		/// <summary>
		/// Downloads one full project and attaches its container and owners to DataStore. Nothing
		/// is submitted here, and the reply is returned through ProcessResponse whether or not it
		/// succeeded.
		/// </summary>
		public IAgentActionResult ApplyProject(Guid projectID)
		{
			CollaborationResponse collaborationResponse = CollaborationClient.GetFullProject(projectID, out ProjectContainerWrapper projectContainerWrapper);
			if (collaborationResponse.IsSuccess)
			{
				SaveProjectToLocal(new ProjectContainerSync
				{
					Container = projectContainerWrapper.ProjectContainer,
					Owners = projectContainerWrapper.Owners
				});
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Downloads in two phases. First, user-defined entities are synchronized inside a
		/// transaction scope and the reference store is committed. Then, outside any scope, each
		/// listed project is applied and submitted one at a time. The first failing project stops
		/// the loop, and projects already submitted stay saved.
		/// </summary>
		public IAgentActionResult DownloadProjects(IEnumerable<ProjectCollaborationSummary> projectCollaborationSummaries)
		{
			IAgentActionResult agentActionResult = AgentActionResult.Success;
			// ResetDataStore runs before each phase, so each phase starts from its own fresh
			// stores.
			ResetDataStore();
			using (SyncScope transactionScope = new SyncScope(TimeSpan.FromMinutes(12.0)))
			{
				CollaborationResponse collaborationResponse = CollaborationClient.StartSynchronization();
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				agentActionResult = SyncUserDefinedEntities();
				if (!agentActionResult.IsSuccessful)
				{
					return agentActionResult;
				}
				// Reference changes are submitted only after the server accepts
				// FinishSynchronization, and Complete follows. Any earlier return leaves the scope
				// uncompleted, so it rolls back.
				collaborationResponse = CollaborationClient.FinishSynchronization();
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				ReferenceDataStore.SubmitChanges();
				transactionScope.Complete();
			}
			ResetDataStore();
			// Each project commits as soon as it is applied. With an empty list the method returns
			// the result of the user-defined entity phase.
			foreach (ProjectCollaborationSummary projectCollaborationSummary in projectCollaborationSummaries)
			{
				agentActionResult = ApplyProject(projectCollaborationSummary.ID);
				if (agentActionResult.IsSuccessful)
				{
					ProjectDataStore.SubmitChanges();
					continue;
				}
				return agentActionResult;
			}
			return agentActionResult;
		}

		/// <summary>
		/// Downloads only the entities that exist on the server but not locally, working out that
		/// set from fresh local and server ID lists.
		/// </summary>
		public IAgentActionResult DownloadUserDefinedEntities()
		{
			return DownloadUserDefinedEntities(GetServerOnlyUserDefinedEntityGUIDs());
		}

		/// <summary>
		/// Fetches every user-defined entity from the server and applies only those whose IDs are
		/// in the given set. The set is searched once per wrapper, so a lazy query passed in is
		/// re-evaluated each time. Changes are submitted once after all are applied. The server
		/// reply decides the result, even when nothing was applied.
		/// </summary>
		public IAgentActionResult DownloadUserDefinedEntities(IEnumerable<Guid> serverUserDefinedEntityIDs)
		{
			List<UserDefinedEntityCollaborationWrapper> userDefinedEntityCollaborationWrappers;
			CollaborationResponse collaborationResponse = CollaborationClient.GetUserDefinedEntities(out userDefinedEntityCollaborationWrappers);
			if (collaborationResponse.IsSuccess)
			{
				IEnumerable<UserDefinedEntityCollaborationWrapper> serverOnlyWrappers = from u in userDefinedEntityCollaborationWrappers
					where serverUserDefinedEntityIDs.Contains(u.UserDefinedEntityCollaborationSummary.ID)
					select u;
				// Skips SubmitChanges when none of the fetched entities was requested.
				if (serverOnlyWrappers.Any())
				{
					foreach (UserDefinedEntityCollaborationWrapper item in serverOnlyWrappers)
					{
						Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Saving new UDE from server, type {0} ID {1}", item.UserDefinedEntity.GetTypeName(), item.UserDefinedEntityCollaborationSummary.ID);
						CollaborationClient.ApplyUserDefinedEntity(item, DataStore);
					}
					DataStore.SubmitChanges();
				}
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Creates the project on the server within one transaction scope. The returned summary
		/// updates the local owner, and the owner's client revision is set to the server's revision
		/// so the project starts out in step. Local changes are submitted and the scope completed
		/// only when FinishSynchronization succeeds.
		/// </summary>
		public override IAgentActionResult CreateProject(Project project)
		{
			ProjectCollaborationSummary collaborationSummary;
			CollaborationResponse collaborationResponse;
			using (SyncScope transactionScope = new SyncScope(TimeSpan.FromMinutes(12.0)))
			{
				collaborationResponse = CollaborationClient.StartSynchronization();
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				collaborationResponse = CollaborationClient.AddProject(project, out collaborationSummary);
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				collaborationSummary.UpdateEntityOwner(project, DataStore);
				project.ProjectOwner.ClientRevision = collaborationSummary.RevisionID;
				collaborationResponse = CollaborationClient.FinishSynchronization();
				if (collaborationResponse.IsSuccess)
				{
					DataStore.SubmitChanges();
					transactionScope.Complete();
				}
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// A name counts as unique when the server returns no project summary with it. The reply
		/// still passes through ProcessResponse.
		/// </summary>
		public override IAgentActionResult IsProjectNameUnique(Project project, out bool isUnique)
		{
			ProjectCollaborationSummary collaborationSummary;
			CollaborationResponse collaborationResponse = CollaborationClient.GetProjectCollaborationSummaryByName(project.ProjectName, out collaborationSummary);
			isUnique = collaborationSummary == null;
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Same lookup as the Project overload, but it first calls StartSynchronization.
		/// </summary>
		public override IAgentActionResult IsProjectNameUnique(ProjectListItem project, out bool isUnique)
		{
			CollaborationClient.StartSynchronization();
			ProjectCollaborationSummary collaborationSummary;
			CollaborationResponse collaborationResponse = CollaborationClient.GetProjectCollaborationSummaryByName(project.ProjectName, out collaborationSummary);
			isUnique = collaborationSummary == null;
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// The conflict list stays empty unless the server returns the entity summaries. The server
		/// reply is what this method reports.
		/// </summary>
		public IAgentActionResult GetNameConflictList(out List<string> conflictingUserDefinedEntityNames)
		{
			conflictingUserDefinedEntityNames = new List<string>();
			IEnumerable<UserDefinedEntityCollaborationSummary> userDefinedEntityCollaborationSummaries;
			CollaborationResponse collaborationResponse = CollaborationClient.GetUserDefinedEntityCollaborationSummaries(out userDefinedEntityCollaborationSummaries);
			if (collaborationResponse.IsSuccess)
			{
				GetNameConflictList(userDefinedEntityCollaborationSummaries, out conflictingUserDefinedEntityNames);
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Local entities whose keys the server already knows are excluded, since a same-named copy
		/// there is the same entity. The remaining local names are intersected with server names.
		/// Example: local "Steel A" with key K1 not on the server and server "Steel A" with key K2
		/// gives the conflict "Steel A". A local "Steel A" with key K2 would not count.
		/// </summary>
		public IAgentActionResult GetNameConflictList(IEnumerable<UserDefinedEntityCollaborationSummary> userDefinedEntityCollaborationSummaries, out List<string> conflictingUserDefinedEntityNames)
		{
			IEnumerable<string> localNames = from x in (from ude in DataStore.GetUserDefinedEntities()
					where !userDefinedEntityCollaborationSummaries.Any((UserDefinedEntityCollaborationSummary udecs) => udecs.ID == ude.Key)
					select ude).Select((IUserDefinableEntity x) => x.Name)
				.Distinct()
				select x;
			IEnumerable<string> serverNames = from x in userDefinedEntityCollaborationSummaries.Select((UserDefinedEntityCollaborationSummary x) => x.Name).Distinct()
				select x;
			conflictingUserDefinedEntityNames = localNames.Intersect(serverNames).ToList();
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Repeatedly asks the caller to rename local entities sharing a server name. The conflict
		/// list is fetched again from the server after each prompt. A prompt that returns false
		/// ends the loop, and a failed refresh while continuing throws a CollaborationException.
		/// Pending renames are then submitted, and DuplicateEntity is returned if conflicts remain.
		/// </summary>
		public override IAgentActionResult ResolveUDENameConflict(Func<ICollection<IUserDefinableEntity>, string, bool> fPromptForNewUDEName)
		{
			IAgentActionResult agentActionResult = GetNameConflictList(out List<string> conflictingUserDefinedEntityNames);
			if (agentActionResult.IsSuccessful)
			{
				IEnumerable<IUserDefinableEntity> userDefinedEntities = DataStore.GetUserDefinedEntities();
				bool keepResolving = true;
				// The first remaining name is handled each time. If a prompt renames nothing, the
				// same name comes back first and is prompted again until the callback returns
				// false.
				while (conflictingUserDefinedEntityNames.Any())
				{
					string conflictingName = conflictingUserDefinedEntityNames.First();
					List<IUserDefinableEntity> conflictingEntities = (from ude in userDefinedEntities
						where ude.Name == conflictingName
						select ude).ToList();
					if (conflictingEntities.Any())
					{
						keepResolving = fPromptForNewUDEName(conflictingEntities, conflictingName);
					}
					// The list is refreshed before the stop check so that the final
					// DuplicateEntity test sees the state after the last prompt.
					agentActionResult = GetNameConflictList(out conflictingUserDefinedEntityNames);
					if (!keepResolving)
					{
						break;
					}
					if (!agentActionResult.IsSuccessful)
					{
						throw new CollaborationException(agentActionResult.ResponseCode.ToDescription());
					}
				}
				// Renames made by the callback are committed even when conflicts remain.
				if (DataStore.HasUnsavedChanges())
				{
					DataStore.SubmitChanges();
				}
				if (conflictingUserDefinedEntityNames.Any())
				{
					return ProcessResponse(e_CollaborationResponseCode.DuplicateEntity);
				}
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// Synchronizes user-defined entities for DownloadProjects. Name conflicts are only logged
		/// and signalled by an event; processing goes on. Entities that exist only on the server
		/// are downloaded. Then every local entity without a recorded server revision is sent
		/// through SyncEntity with its server summary. The first failure stops the loop and is
		/// returned.
		/// </summary>
		private IAgentActionResult SyncUserDefinedEntities()
		{
			NLog.Logger logger = Logging.GetLogger(e_LoggingCategory.SyncAgent);
			IEnumerable<UserDefinedEntityCollaborationSummary> userDefinedEntityCollaborationSummaries;
			CollaborationResponse collaborationResponse = CollaborationClient.GetUserDefinedEntityCollaborationSummaries(out userDefinedEntityCollaborationSummaries);
			if (collaborationResponse.IsSuccess)
			{
				if (GetNameConflictList(userDefinedEntityCollaborationSummaries, out List<string> conflictingUserDefinedEntityNames).IsSuccessful && conflictingUserDefinedEntityNames.Any())
				{
					logger.Info("UDE conflicts found for {0}", string.Join(",", conflictingUserDefinedEntityNames));
					// The event carries no sender entity, only notice that conflicts exist.
					RaiseDuplicateEntityConflict(null, new EventArgs());
				}
				IEnumerable<IUserDefinableEntity> userDefinedEntities = DataStore.GetUserDefinedEntities();
				// Local IDs are captured as a list before the download, so entities downloaded
				// next do not appear among them.
				List<Guid> local = userDefinedEntities.Select((IUserDefinableEntity ude) => ude.Key).ToList();
				List<Guid> server = (from usec in userDefinedEntityCollaborationSummaries ?? new List<UserDefinedEntityCollaborationSummary>()
					select usec.ID).ToList();
				IEnumerable<Guid> serverOnlyIDs = server.Except(local);
				DownloadUserDefinedEntities(serverOnlyIDs);
				// IDs present only on the server find no local entity and are skipped.
				foreach (Guid userDefinedEntityID in local.Union(server))
				{
					IUserDefinableEntity userDefinableEntity = userDefinedEntities.SingleOrDefault((IUserDefinableEntity ude) => ude.Key == userDefinedEntityID);
					if (userDefinableEntity == null)
					{
						continue;
					}
					// An entity with a recorded server revision was synced before and is skipped;
					// only never-synced entities reach SyncEntity.
					if (userDefinableEntity.Owner != null && userDefinableEntity.Owner.ServerRevision.HasValue)
					{
						continue;
					}
					// Null when the server has no summary with this ID, which is the normal case
					// for an entity created only locally.
					UserDefinedEntityCollaborationSummary entityCollaborationSummary = userDefinedEntityCollaborationSummaries.SingleOrDefault((UserDefinedEntityCollaborationSummary udecs) => udecs.ID == userDefinedEntityID);
					IAgentActionResult agentActionResult = SyncEntity(userDefinableEntity, entityCollaborationSummary);
					if (!agentActionResult.IsSuccessful)
					{
						return agentActionResult;
					}
				}
			}
			else
			{
				return ProcessResponse(collaborationResponse);
			}
			return AgentActionResult.Success;
		}

		/// <summary>
		/// A circuit created locally, or one flagged as a conflict, is deleted with false; any
		/// other circuit is deleted with true. Example: a new unsynced circuit gives Delete(false)
		/// even if not flagged.
		/// </summary>
		public override void DeleteCircuit(Circuit circuit)
		{
			bool isConflictEntity = circuit.IsConflictEntity;
			if (circuit.GetEntityLocalState() == e_CollaborationEntityState.Created)
			{
				isConflictEntity = true;
			}
			circuit.Delete(!isConflictEntity);
		}

		/// <summary>
		/// Same rule as DeleteCircuit, applied to an external load circuit.
		/// </summary>
		public override void DeleteExternalLoad(ExternalLoadCircuit load)
		{
			bool isConflictEntity = load.IsConflictEntity;
			if (load.GetEntityLocalState() == e_CollaborationEntityState.Created)
			{
				isConflictEntity = true;
			}
			load.Delete(!isConflictEntity);
		}

		/// <summary>
		/// Same rule as DeleteCircuit, applied to a panel.
		/// </summary>
		public override void DeletePanel(Panel panel)
		{
			bool isConflictEntity = panel.IsConflictEntity;
			if (panel.GetEntityLocalState() == e_CollaborationEntityState.Created)
			{
				isConflictEntity = true;
			}
			panel.Delete(!isConflictEntity);
		}

		/// <summary>
		/// Fetches the project's current server summary and passes it on to the overload that
		/// changes the status.
		/// </summary>
		public override IAgentActionResult ChangeProjectActiveStatus(Project project, bool isActive)
		{
			CollaborationClient.GetProjectCollaborationSummary(project.ProjectID, out var collaborationSummary);
			return ChangeProjectActiveStatus(project, collaborationSummary, isActive);
		}

		/// <summary>
		/// The local deactivation flag is set to the opposite of isActive and committed only after
		/// the server accepts the change.
		/// </summary>
		public IAgentActionResult ChangeProjectActiveStatus(Project project, ProjectCollaborationSummary collaborationSummary, bool isActive)
		{
			ProjectCollaborationSummary updatedSummary;
			CollaborationResponse collaborationResponse = CollaborationClient.ChangeProjectActiveStatus(collaborationSummary, isActive, out updatedSummary);
			if (collaborationResponse.IsSuccess)
			{
				project.ProjectOwner.IsDeactivated = !isActive;
				ProjectDataStore.SubmitChanges();
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Needs a project ID, taken from the argument or the loaded project, or it throws. The
		/// server list is requested for the loaded project's unit, even when an ID is passed. Each
		/// summary becomes a list item resolved against the reference store. If the server call
		/// fails, the store is built over an empty list.
		/// </summary>
		public override IPipeTypeListDataStore GetNewPipeTypeListDataStore(Guid? projectID = null)
		{
			Guid? guid = projectID ?? ProjectDataStore?.Project?.ProjectID;
			if (!guid.HasValue)
			{
				throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");
			}
			IEnumerable<PipeTypeListItem> listItems;
			if (CollaborationClient.GetPipeTypeListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> pipeTypeListItemCollaborationSummaries, ProjectDataStore?.Project?.Unit.UnitID).IsSuccess)
			{
				listItems = pipeTypeListItemCollaborationSummaries.Select((UserDefinedEntityListItemCollaborationSummary summary) => summary.ToPipeTypeListItem(ReferenceDataStore));
				return DataStoreFactory.GetNewPipeTypeListDataStore(listItems, ProjectDataStore, ReferenceDataStore);
			}
			List<PipeTypeListItem> emptyItems = new List<PipeTypeListItem>();
			return DataStoreFactory.GetNewPipeTypeListDataStore(emptyItems, ProjectDataStore, ReferenceDataStore);
		}

		/// <summary>
		/// Same flow as the pipe type list, for heat sinks.
		/// </summary>
		public override IHeatSinkListDataStore GetNewHeatSinkListDataStore(Guid? projectID = null)
		{
			Guid? guid = projectID ?? ProjectDataStore?.Project?.ProjectID;
			if (!guid.HasValue)
			{
				throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");
			}
			IEnumerable<HeatSinkListItem> listItems;
			if (CollaborationClient.GetHeatSinkListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> heatSinkListItemCollaborationSummaries, ProjectDataStore?.Project?.Unit.UnitID).IsSuccess)
			{
				listItems = heatSinkListItemCollaborationSummaries.Select((UserDefinedEntityListItemCollaborationSummary summary) => summary.ToHeatSinkListItem(ReferenceDataStore));
				return DataStoreFactory.GetNewHeatSinkListDataStore(listItems, ProjectDataStore, ReferenceDataStore);
			}
			List<HeatSinkListItem> emptyItems = new List<HeatSinkListItem>();
			return DataStoreFactory.GetNewHeatSinkListDataStore(emptyItems, ProjectDataStore, ReferenceDataStore);
		}

		/// <summary>
		/// Same flow as the pipe type list, for insulation types.
		/// </summary>
		public override IInsulationTypeListDataStore GetNewInsulationTypeListDataStore(Guid? projectID = null)
		{
			Guid? guid = projectID ?? ProjectDataStore?.Project?.ProjectID;
			if (!guid.HasValue)
			{
				throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");
			}
			IEnumerable<InsulationTypeListItem> listItems;
			if (CollaborationClient.GetInsulationTypeListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> insulationTypeListItemCollaborationSummaries, ProjectDataStore?.Project?.Unit.UnitID).IsSuccess)
			{
				listItems = insulationTypeListItemCollaborationSummaries.Select((UserDefinedEntityListItemCollaborationSummary summary) => summary.ToInsulationTypeListItem(ReferenceDataStore));
				return DataStoreFactory.GetNewInsulationTypeListDataStore(listItems, ProjectDataStore, ReferenceDataStore);
			}
			List<InsulationTypeListItem> emptyItems = new List<InsulationTypeListItem>();
			return DataStoreFactory.GetNewInsulationTypeListDataStore(emptyItems, ProjectDataStore, ReferenceDataStore);
		}

		/// <summary>
		/// Same flow as the pipe type list, for process fluids.
		/// </summary>
		public override IProcessFluidListDataStore GetNewProcessFluidListDataStore(Guid? projectID = null)
		{
			Guid? guid = projectID ?? ProjectDataStore?.Project?.ProjectID;
			if (!guid.HasValue)
			{
				throw new Exception("Attempt to load pipetypelistdatastore with unloaded project");
			}
			IEnumerable<ProcessFluidListItem> listItems;
			if (CollaborationClient.GetProcessFluidListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> processFluidListItemCollaborationSummaries, ProjectDataStore?.Project?.Unit.UnitID).IsSuccess)
			{
				listItems = processFluidListItemCollaborationSummaries.Select((UserDefinedEntityListItemCollaborationSummary summary) => summary.ToProcessFluidListItem(ReferenceDataStore));
				return DataStoreFactory.GetNewProcessFluidListDataStore(listItems, ProjectDataStore, ReferenceDataStore);
			}
			List<ProcessFluidListItem> emptyItems = new List<ProcessFluidListItem>();
			return DataStoreFactory.GetNewProcessFluidListDataStore(emptyItems, ProjectDataStore, ReferenceDataStore);
		}

		/// <summary>
		/// Imports one server user-defined entity into the project. The list item's runtime type
		/// picks which one of the four fetch-and-build branches runs. Each branch downloads the
		/// full entity, builds a local copy over the reference store and links a new owner to it.
		/// It then hands the copy to the base ImportUDE together with the item's project child
		/// entity.
		/// </summary>
		public override void ImportUDE(IUDEListItem ude)
		{
			PipeTypeListItem pipeTypeItem = ude as PipeTypeListItem;
			HeatSinkListItem heatSinkItem = ude as HeatSinkListItem;
			InsulationTypeListItem insulationTypeItem = ude as InsulationTypeListItem;
			ProcessFluidListItem processFluidItem = ude as ProcessFluidListItem;
			// The new owner carries only the list item's client revision; the other owner fields
			// stay at their defaults.
			EntityOwner entityOwner = new EntityOwner
			{
				ClientRevision = ude.Owner.ClientRevision
			};
			if (processFluidItem != null)
			{
				CollaborationClient.GetUserDefinedEntityProcessFluid(ude.ID, out var processFluidWrapper);
				ProcessFluid processFluid = new ProcessFluid(processFluidWrapper.UserDefinedEntity, ReferenceDataStore);
				ProcessFluidOwner processFluidOwner = new ProcessFluidOwner(entityOwner, processFluid);
				processFluid.ProcessFluidOwner = processFluidOwner;
				ImportUDE(processFluid, ude.ProjectChildEntity);
			}
			if (insulationTypeItem != null)
			{
				CollaborationClient.GetUserDefinedEntityInsulationType(ude.ID, out var insulationTypeWrapper);
				InsulationType insulationType = new InsulationType(insulationTypeWrapper.UserDefinedEntity, ReferenceDataStore);
				InsulationTypeOwner insulationTypeOwner = new InsulationTypeOwner(entityOwner, insulationType);
				insulationType.InsulationTypeOwner = insulationTypeOwner;
				ImportUDE(insulationType, ude.ProjectChildEntity);
			}
			if (pipeTypeItem != null)
			{
				CollaborationClient.GetUserDefinedEntityPipeType(ude.ID, out var pipeTypeWrapper);
				PipeType pipeType = new PipeType(pipeTypeWrapper.UserDefinedEntity, ReferenceDataStore);
				PipeTypeOwner pipeTypeOwner = new PipeTypeOwner(entityOwner, pipeType);
				pipeType.PipeTypeOwner = pipeTypeOwner;
				ImportUDE(pipeType, ude.ProjectChildEntity);
			}
			if (heatSinkItem != null)
			{
				CollaborationClient.GetUserDefinedEntityHeatSink(ude.ID, out var heatSinkWrapper);
				HeatSink heatSink = new HeatSink(heatSinkWrapper.UserDefinedEntity, ReferenceDataStore);
				HeatSinkOwner heatSinkOwner = new HeatSinkOwner(entityOwner, heatSink);
				heatSink.HeatSinkOwner = heatSinkOwner;
				ImportUDE(heatSink, ude.ProjectChildEntity);
			}
		}

		/// <summary>
		/// Gathers the four inputs to GetSyncAction: local state and ownership from the entity,
		/// server state and ownership from the summary, with ownership judged against the current
		/// user's security identifier. The unsupported-case message is formatted up front so
		/// GetSyncAction can attach a specific reason to it. A None result becomes a
		/// SynchronizationException.
		/// </summary>
		private SyncItem GetSyncActionItem(IOwnedEntity entity, EntityCollaborationSummary entityCollaborationSummary)
		{
			e_CollaborationEntityState entityLocalState = entity.GetEntityLocalState();
			e_CollaborationEntityOwnership localOwnership = entity.GetEntityOwnership(CurrentUser.WindowsUserSecurityIdentifier);
			e_CollaborationEntityState entityServerState = entity.GetEntityServerState(entityCollaborationSummary);
			e_CollaborationEntityOwnership serverOwnership = entityCollaborationSummary.GetEntityOwnership(CurrentUser.WindowsUserSecurityIdentifier);
			string strUnsupportedCase = string.Format(ExternalMessages.EX_UnsupportedSynchronizationCase_FORMAT4, entityLocalState, localOwnership, entityServerState, serverOwnership);
			e_CollaborationSyncAction syncAction = GetSyncAction(entityLocalState, localOwnership, entityServerState, serverOwnership, strUnsupportedCase);
			if (syncAction == e_CollaborationSyncAction.None)
			{
				throw new SynchronizationException(new AgentActionResult(false, strUnsupportedCase), false);
			}
			return new SyncItem
			{
				Entity = entity,
				CollaborationSummary = entityCollaborationSummary,
				SyncAction = syncAction
			};
		}

		/// <summary>
		/// Turns a SynchronizationException from choosing or running the action into a logged
		/// failure result, so SyncUserDefinedEntities can stop on it without the exception
		/// escaping.
		/// </summary>
		private IAgentActionResult SyncEntity(IOwnedEntity entity, EntityCollaborationSummary entityCollaborationSummary)
		{
			try
			{
				return SyncEntity(GetSyncActionItem(entity, entityCollaborationSummary));
			}
			catch (SynchronizationException ex)
			{
				Logging.GetLogger(e_LoggingCategory.SyncAgent).ErrorException(ex.AgentActionResult.Message, ex);
				return ex.AgentActionResult;
			}
		}

		/// <summary>
		/// NoSync returns success without contacting the server. The other actions map one to one
		/// onto the helpers below, and an action outside the list throws NotImplementedException.
		/// </summary>
		private IAgentActionResult SyncEntity(SyncItem syncItem)
		{
			// For projects, external loads, panels, process fluids, insulation types, pipe types and
			// heat sinks a conflict is resolved by taking the server copy. Only the remaining types go
			// through CopyConflictEntity, and that method handles only circuits.
			return syncItem.SyncAction switch
			{
				e_CollaborationSyncAction.NoSync => AgentActionResult.Success, 
				e_CollaborationSyncAction.GetFromServer => GetFromServer(syncItem.CollaborationSummary), 
				e_CollaborationSyncAction.AddToServer => AddEntityToServer(syncItem.Entity), 
				e_CollaborationSyncAction.UpdateLocal => UpdateLocalEntity(syncItem.Entity), 
				e_CollaborationSyncAction.UpdateServer => UpdateServerEntity(syncItem.Entity), 
				e_CollaborationSyncAction.DeleteLocal => DeleteLocalEntity(syncItem.Entity), 
				e_CollaborationSyncAction.DeleteServer => DeleteServerEntity(syncItem.Entity), 
				e_CollaborationSyncAction.Conflict => (!(syncItem.Entity is Project)) ? ((syncItem.Entity is ExternalLoadCircuit || syncItem.Entity is Panel) ? UpdateLocalEntity(syncItem.Entity) : ((syncItem.Entity is ProcessFluid || syncItem.Entity is InsulationType || syncItem.Entity is PipeType || syncItem.Entity is HeatSink) ? UpdateLocalEntity(syncItem.Entity) : CopyConflictEntity(syncItem.Entity))) : UpdateLocalEntity(syncItem.Entity), 
				_ => throw new NotImplementedException("Sync action not supported: " + syncItem.SyncAction), 
			};
		}

		/// <summary>
		/// Fetches an entity that is missing locally. Projects go through ApplyProject, which
		/// attaches without submitting. Circuits, external loads and panels are downloaded and
		/// applied to DataStore, then ProjectDataStore is submitted. Any other summary type throws
		/// NotImplementedException, and a failed download returns its processed reply.
		/// </summary>
		private IAgentActionResult GetFromServer(EntityCollaborationSummary collaborationSummary)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Getting from server, type={0}, id={1}, name={2}", collaborationSummary.GetType(), collaborationSummary.ID, collaborationSummary.Name);
			if (collaborationSummary is ProjectCollaborationSummary)
			{
				return ApplyProject(collaborationSummary.ID);
			}
			CollaborationResponse collaborationResponse;
			if (collaborationSummary is CircuitCollaborationSummary)
			{
				collaborationResponse = CollaborationClient.GetCircuit(collaborationSummary.ID, out var circuitWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyCircuit(circuitWrapper, DataStore);
				}
				else
				{
					return ProcessResponse(collaborationResponse);
				}
			}
			else if (collaborationSummary is ExternalLoadCircuitCollaborationSummary)
			{
				collaborationResponse = CollaborationClient.GetExternalLoadCircuit(collaborationSummary.ID, out var externalLoadCircuitWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyExternalLoadCircuit(externalLoadCircuitWrapper, DataStore);
				}
				else
				{
					return ProcessResponse(collaborationResponse);
				}
			}
			else
			{
				if (!(collaborationSummary is PanelCollaborationSummary))
				{
					throw new NotImplementedException("Entity not supported");
				}
				collaborationResponse = CollaborationClient.GetPanel(collaborationSummary.ID, out var panelWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyPanel(panelWrapper, DataStore);
				}
				else
				{
					return ProcessResponse(collaborationResponse);
				}
			}
			if (collaborationResponse.IsSuccess)
			{
				ProjectDataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Adds a local entity to the server by type; anything other than a project, circuit,
		/// external load or panel is sent as a user-defined entity. On success the returned summary
		/// updates the owner, the client revision is set to the server revision and DataStore is
		/// submitted. A final DuplicateEntity reply raises the duplicate conflict event for this
		/// entity.
		/// </summary>
		private IAgentActionResult AddEntityToServer(IOwnedEntity entity)
		{
			CollaborationResponse collaborationResponse;
			EntityCollaborationSummary entityCollaborationSummary = null;
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Adding entity to server, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			if (entity is Project project)
			{
				collaborationResponse = CollaborationClient.AddProject(project, out var projectSummary);
				entityCollaborationSummary = projectSummary;
			}
			else if (entity is Circuit circuit)
			{
				collaborationResponse = CollaborationClient.AddCircuit(circuit.Project, circuit, out var circuitSummary);
				entityCollaborationSummary = circuitSummary;
				// On a duplicate name, every circuit in the project with that name is flagged as a
				// conflict and the add is retried once. Example: adding "C-1" is rejected, each
				// "C-1" in the project gets IsConflictEntity set, and the second reply is used as
				// the result.
				if (collaborationResponse.ResponseCode == e_CollaborationResponseCode.DuplicateEntity)
				{
					string circuitName = circuit.CircuitName;
					(from c in circuit.Project.Circuits
						where c.CircuitName == circuitName
						select c).ForEach(delegate(Circuit c)
					{
						c.IsConflictEntity = true;
					});
					collaborationResponse = CollaborationClient.AddCircuit(circuit.Project, circuit, out circuitSummary);
					entityCollaborationSummary = circuitSummary;
				}
			}
			else if (entity is ExternalLoadCircuit externalLoadCircuit)
			{
				collaborationResponse = CollaborationClient.AddExternalLoadCircuit(externalLoadCircuit.Project, externalLoadCircuit, out var externalLoadSummary);
				entityCollaborationSummary = externalLoadSummary;
				// Same duplicate handling as circuits, matching external loads by Name.
				if (collaborationResponse.ResponseCode == e_CollaborationResponseCode.DuplicateEntity)
				{
					string extloadName = externalLoadCircuit.Name;
					(from elc in externalLoadCircuit.Project.ExternalLoadCircuits
						where elc.Name == extloadName
						select elc).ForEach(delegate(ExternalLoadCircuit elc)
					{
						elc.IsConflictEntity = true;
					});
					collaborationResponse = CollaborationClient.AddExternalLoadCircuit(externalLoadCircuit.Project, externalLoadCircuit, out externalLoadSummary);
					entityCollaborationSummary = externalLoadSummary;
				}
			}
			else if (entity is Panel panel)
			{
				collaborationResponse = CollaborationClient.AddPanel(panel.Project, panel, out var panelSummary);
				entityCollaborationSummary = panelSummary;
				// Same duplicate handling as circuits, matching panels by PanelName.
				if (collaborationResponse.ResponseCode == e_CollaborationResponseCode.DuplicateEntity)
				{
					string panelName = panel.PanelName;
					(from c in panel.Project.Panels
						where c.PanelName == panelName
						select c).ForEach(delegate(Panel c)
					{
						c.IsConflictEntity = true;
					});
					collaborationResponse = CollaborationClient.AddPanel(panel.Project, panel, out panelSummary);
					entityCollaborationSummary = panelSummary;
				}
			}
			else
			{
				// Only a null entity is rejected here; every other unmatched type is sent as a
				// user-defined entity.
				if (entity == null)
				{
					throw new NotImplementedException("Entity not supported");
				}
				collaborationResponse = CollaborationClient.AddUserDefinedEntity(entity, out var udeSummary);
				entityCollaborationSummary = udeSummary;
			}
			// A success without a summary falls through to the reply handling below instead of
			// updating the owner.
			if (collaborationResponse.IsSuccess && entityCollaborationSummary != null)
			{
				entityCollaborationSummary.UpdateEntityOwner(entity, DataStore);
				entity.Owner.ClientRevision = entityCollaborationSummary.RevisionID;
				DataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (collaborationResponse.ResponseCode == e_CollaborationResponseCode.DuplicateEntity)
			{
				RaiseDuplicateEntityConflict(entity, new EventArgs());
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Replaces the local copy with the server's by fetching it by key, applying it to
		/// DataStore and submitting. Eight entity types are handled; any other throws. A failed
		/// fetch skips the apply and returns the processed reply.
		/// </summary>
		private IAgentActionResult UpdateLocalEntity(IOwnedEntity entity)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Updating local entity, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			CollaborationResponse collaborationResponse;
			if (entity is Project)
			{
				collaborationResponse = CollaborationClient.GetProjectMetadata(entity.Key, out var projectWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyProjectMetadata(projectWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is Circuit)
			{
				collaborationResponse = CollaborationClient.GetCircuit(entity.Key, out var circuitWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyCircuit(circuitWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is ExternalLoadCircuit)
			{
				collaborationResponse = CollaborationClient.GetExternalLoadCircuit(entity.Key, out var externalLoadCircuitWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyExternalLoadCircuit(externalLoadCircuitWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is Panel)
			{
				collaborationResponse = CollaborationClient.GetPanel(entity.Key, out var panelWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyPanel(panelWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is ProcessFluid)
			{
				collaborationResponse = CollaborationClient.GetUserDefinedEntityProcessFluid(entity.Key, out var processFluidWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyProcessFluid(processFluidWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is InsulationType)
			{
				collaborationResponse = CollaborationClient.GetUserDefinedEntityInsulationType(entity.Key, out var insulationTypeWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyInsulationType(insulationTypeWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else if (entity is PipeType)
			{
				collaborationResponse = CollaborationClient.GetUserDefinedEntityPipeType(entity.Key, out var pipeTypeWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyPipeType(pipeTypeWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			else
			{
				if (!(entity is HeatSink))
				{
					throw new NotImplementedException("Entity not supported");
				}
				collaborationResponse = CollaborationClient.GetUserDefinedEntityHeatSink(entity.Key, out var heatSinkWrapper);
				if (collaborationResponse.IsSuccess)
				{
					CollaborationClient.ApplyHeatSink(heatSinkWrapper, DataStore);
					DataStore.SubmitChanges();
					return AgentActionResult.Success;
				}
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Pushes a locally modified project, circuit, external load or panel to the server; any
		/// other type throws. On success the owner is updated from the returned summary, its client
		/// revision set to the server revision and DataStore submitted. A DuplicateEntity reply
		/// raises the conflict event.
		/// </summary>
		private IAgentActionResult UpdateServerEntity(IOwnedEntity entity)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Updating server entity, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			CollaborationResponse collaborationResponse;
			EntityCollaborationSummary entityCollaborationSummary;
			if (entity is Project project)
			{
				collaborationResponse = CollaborationClient.UpdateProjectMetadata(project, out var projectSummary);
				entityCollaborationSummary = projectSummary;
			}
			else if (entity is Circuit circuit)
			{
				collaborationResponse = CollaborationClient.UpdateCircuit(circuit, out var circuitSummary);
				entityCollaborationSummary = circuitSummary;
			}
			else if (entity is ExternalLoadCircuit externalLoadCircuit)
			{
				collaborationResponse = CollaborationClient.UpdateExternalLoadCircuit(externalLoadCircuit, out var externalLoadSummary);
				entityCollaborationSummary = externalLoadSummary;
			}
			else
			{
				if (!(entity is Panel panel))
				{
					throw new NotImplementedException("Entity not supported");
				}
				collaborationResponse = CollaborationClient.UpdatePanel(panel, out var panelSummary);
				entityCollaborationSummary = panelSummary;
			}
			if (collaborationResponse.IsSuccess && entityCollaborationSummary != null)
			{
				entityCollaborationSummary.UpdateEntityOwner(entity, DataStore);
				entity.Owner.ClientRevision = entityCollaborationSummary.RevisionID;
				DataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (collaborationResponse.ResponseCode == e_CollaborationResponseCode.DuplicateEntity)
			{
				RaiseDuplicateEntityConflict(entity, new EventArgs());
			}
			return ProcessResponse(collaborationResponse);
		}

		/// <summary>
		/// Deletes a circuit, external load or panel locally with Delete(false) and submits
		/// DataStore; there is no server call. Other types throw NotImplementedException.
		/// </summary>
		private IAgentActionResult DeleteLocalEntity(IOwnedEntity entity)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Deleting local entity, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			if (entity is Circuit)
			{
				((Circuit)entity).Delete(false);
				DataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (entity is ExternalLoadCircuit)
			{
				((ExternalLoadCircuit)entity).Delete(false);
				DataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (entity is Panel)
			{
				((Panel)entity).Delete(false);
				DataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			throw new NotImplementedException("Entity not supported");
		}

		/// <summary>
		/// The server delete comes first, and the local copy is removed and ProjectDataStore
		/// submitted only after the server accepts it. A rejected delete leaves the local entity
		/// untouched.
		/// </summary>
		private IAgentActionResult DeleteServerEntity(IOwnedEntity entity)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Deleting server entity, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			if (entity is Circuit)
			{
				Circuit circuit = (Circuit)entity;
				CollaborationResponse collaborationResponse = CollaborationClient.DeleteCircuit(circuit);
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				circuit.Delete(false);
				ProjectDataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (entity is ExternalLoadCircuit)
			{
				ExternalLoadCircuit externalLoadCircuit = (ExternalLoadCircuit)entity;
				CollaborationResponse collaborationResponse = CollaborationClient.DeleteExternalLoadCircuit(externalLoadCircuit);
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				externalLoadCircuit.Delete(false);
				ProjectDataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			if (entity is Panel)
			{
				Panel panel = (Panel)entity;
				CollaborationResponse collaborationResponse = CollaborationClient.DeletePanel(panel);
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				panel.Delete(false);
				ProjectDataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			throw new NotImplementedException("Entity not supported");
		}

		/// <summary>
		/// Resolves a circuit conflict by downloading the server's circuit by ID and applying it
		/// over the local data. Only circuits are handled; other types throw.
		/// </summary>
		private IAgentActionResult CopyConflictEntity(IOwnedEntity entity)
		{
			Logging.GetLogger(e_LoggingCategory.SyncAgent).Info("Copying conflicted entity, type={0}, id={1}, name={2}", entity.GetTypeName(), entity.Key, entity.Name);
			if (entity is Circuit)
			{
				Circuit circuit = (Circuit)entity;
				CollaborationResponse collaborationResponse = CollaborationClient.GetCircuit(circuit.CircuitID, out var circuitWrapper);
				if (!collaborationResponse.IsSuccess)
				{
					return ProcessResponse(collaborationResponse);
				}
				CollaborationClient.ApplyCircuit(circuitWrapper, DataStore);
				ProjectDataStore.SubmitChanges();
				return AgentActionResult.Success;
			}
			throw new NotImplementedException("Entity not supported");
		}

		/// <summary>
		/// Maps local state and ownership and server state and ownership to one sync action, or
		/// throws SynchronizationException naming the specific unsupported case. Combinations not
		/// covered below leave the result at None, which GetSyncActionItem also turns into an
		/// exception. Example: local Unmodified with server Modified gives UpdateLocal. Local
		/// Modified and owned with server Unmodified gives UpdateServer.
		/// </summary>
		private e_CollaborationSyncAction GetSyncAction(e_CollaborationEntityState entityLocalState, e_CollaborationEntityOwnership entityLocalOwnership, e_CollaborationEntityState entityServerState, e_CollaborationEntityOwnership entityServerOwnership, string strUnsupportedCase)
		{
			e_CollaborationSyncAction result = e_CollaborationSyncAction.None;
			// The caller's message gets a new line and a placeholder, which each throw below fills
			// with its own reason resource.
			string message = strUnsupportedCase + "\r\n{0}";
			switch (entityLocalState)
			{
			case e_CollaborationEntityState.Nonexistent:
				// Missing on both sides needs nothing. Missing locally but present and unmodified
				// on the server is downloaded, while a server copy in any other state is rejected.
				if (entityServerState == e_CollaborationEntityState.Nonexistent)
				{
					result = e_CollaborationSyncAction.NoSync;
				}
				else
				{
					if (entityServerState != e_CollaborationEntityState.Unmodified)
					{
						throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_ServerStateModified)), false);
					}
					result = e_CollaborationSyncAction.GetFromServer;
				}
				break;
			case e_CollaborationEntityState.Created:
				// A locally created, owned entity the server does not have is uploaded.
				if (entityLocalOwnership == e_CollaborationEntityOwnership.Owned && entityServerState == e_CollaborationEntityState.Nonexistent)
				{
					result = e_CollaborationSyncAction.AddToServer;
				}
				else if (entityServerState == e_CollaborationEntityState.Modified)
				{
					result = e_CollaborationSyncAction.Conflict;
				}
				else
				{
					// Otherwise the entity must be owned locally and unmodified on the server.
					// Server ownership then decides: owned gives UpdateLocal, not owned throws,
					// and any other value leaves None.
					if (entityLocalOwnership != e_CollaborationEntityOwnership.Owned || entityServerState != e_CollaborationEntityState.Unmodified)
					{
						throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_LocalStateCreatedNotOwned)), false);
					}
					if (entityServerOwnership == e_CollaborationEntityOwnership.Owned)
					{
						result = e_CollaborationSyncAction.UpdateLocal;
						break;
					}
					if (entityServerOwnership == e_CollaborationEntityOwnership.NotOwned)
					{
						throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_ServerStateUnmodifiedPartialSync)), false);
					}
				}
				break;
			case e_CollaborationEntityState.Unmodified:
				// Unchanged locally: a server deletion removes the local copy, a server change is
				// pulled, and a match needs nothing unless ownership differs between the sides.
				if (entityServerState == e_CollaborationEntityState.Nonexistent)
				{
					result = e_CollaborationSyncAction.DeleteLocal;
				}
				else if (entityServerState == e_CollaborationEntityState.Modified)
				{
					result = e_CollaborationSyncAction.UpdateLocal;
				}
				else if (entityServerState == e_CollaborationEntityState.Unmodified)
				{
					if (entityLocalOwnership != entityServerOwnership)
					{
						throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_LocalServerStateUnmodifiedOwnershipChange)), false);
					}
					result = e_CollaborationSyncAction.NoSync;
				}
				break;
			case e_CollaborationEntityState.Modified:
				// Local edits are accepted only for owned entities. A server copy that is missing
				// gets it added, a modified one gives Conflict, and an unmodified one is updated
				// on the server.
				if (entityLocalOwnership == e_CollaborationEntityOwnership.Owned)
				{
					if (entityServerState == e_CollaborationEntityState.Nonexistent)
					{
						result = e_CollaborationSyncAction.AddToServer;
					}
					else if (entityServerState == e_CollaborationEntityState.Modified)
					{
						result = e_CollaborationSyncAction.Conflict;
					}
					else if (entityServerState == e_CollaborationEntityState.Unmodified)
					{
						result = e_CollaborationSyncAction.UpdateServer;
					}
					break;
				}
				throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_ModifyNotOwned)), false);
			case e_CollaborationEntityState.Deleted:
				// Local deletes also require ownership. Missing on the server just deletes
				// locally, a server change is pulled back instead of deleting, and an unmodified
				// server copy is deleted there.
				if (entityLocalOwnership == e_CollaborationEntityOwnership.Owned)
				{
					if (entityServerState == e_CollaborationEntityState.Nonexistent)
					{
						result = e_CollaborationSyncAction.DeleteLocal;
					}
					else if (entityServerState == e_CollaborationEntityState.Modified)
					{
						result = e_CollaborationSyncAction.UpdateLocal;
					}
					else if (entityServerState == e_CollaborationEntityState.Unmodified)
					{
						result = e_CollaborationSyncAction.DeleteServer;
					}
					break;
				}
				throw new SynchronizationException(new AgentActionResult(false, string.Format(message, ExternalMessages.EX_UnsupportedSynchronizationCase_DeleteNotOwned)), false);
			}
			return result;
		}

		/// <summary>
		/// Keys of all local user-defined entities, produced by a lazy query that reads DataStore
		/// each time it is enumerated.
		/// </summary>
		private IEnumerable<Guid> GetLocalUserDefinedEntityGUIDs()
		{
			return from ude in DataStore.GetUserDefinedEntities()
				select ude.Key;
		}

		/// <summary>
		/// The reply is processed only for its online-status and event side effects. A null summary
		/// list becomes an empty ID list.
		/// </summary>
		private IEnumerable<Guid> GetUserDefinedCollaborationSummaryGUIDs()
		{
			IEnumerable<UserDefinedEntityCollaborationSummary> userDefinedEntityCollaborationSummaries;
			CollaborationResponse collaborationResponse = CollaborationClient.GetUserDefinedEntityCollaborationSummaries(out userDefinedEntityCollaborationSummaries);
			ProcessResponse(collaborationResponse);
			return from usec in userDefinedEntityCollaborationSummaries ?? new List<UserDefinedEntityCollaborationSummary>()
				select usec.ID;
		}

		/// <summary>
		/// Server IDs without a local match. The result is a lazy Except, evaluated when
		/// enumerated.
		/// </summary>
		private IEnumerable<Guid> GetServerOnlyUserDefinedEntityGUIDs()
		{
			IEnumerable<Guid> localIDs = GetLocalUserDefinedEntityGUIDs();
			IEnumerable<Guid> userDefinedCollaborationSummaryGUIDs = GetUserDefinedCollaborationSummaryGUIDs();
			return userDefinedCollaborationSummaryGUIDs.Except(localIDs);
		}

		/// <summary>
		/// Builds the result from the reply code. After updating online status, it adds a formatted
		/// message only for DuplicateEntity, IncompatibleVersions and SupercededVersion, reading
		/// details from the matching fault type. Every other code, including success, gets a null
		/// message.
		/// </summary>
		private AgentActionResult ProcessResponse(CollaborationResponse response, IOwnedEntity entity = null)
		{
			UpdateOnlineStatus(response.ResponseCode);
			string message = null;
			switch (response.ResponseCode)
			{
			case e_CollaborationResponseCode.DuplicateEntity:
			{
				DuplicateFault duplicateFault = response.CollaborationFault as DuplicateFault;
				message = string.Format(ExternalMessages.UI_Message_SyncConflict_DuplicateEntity_FORMAT2, duplicateFault.OperationName, duplicateFault.EntityDescription);
				break;
			}
			case e_CollaborationResponseCode.IncompatibleVersions:
			{
				ClientVersionFault clientVersionFault = response.CollaborationFault as ClientVersionFault;
				message = string.Format(ExternalMessages.UI_Message_SyncConflict_IncompatibleVersions_FORMAT2, clientVersionFault.ClientVersion, clientVersionFault.ServerVersion);
				break;
			}
			case e_CollaborationResponseCode.SupercededVersion:
			{
				SupercededVersionFault supercededVersionFault = response.CollaborationFault as SupercededVersionFault;
				// A superseded reply with a summary names the entity and its owner's display name;
				// without one, only the operation is named.
				message = ((supercededVersionFault.CollaborationSummary == null) ? string.Format(ExternalMessages.UI_Message_SyncConflict_SupercededVersion_FORMAT1, supercededVersionFault.OperationName) : string.Format(ExternalMessages.UI_Message_SyncConflict_SupercededVersion_FORMAT3, supercededVersionFault.OperationName, supercededVersionFault.CollaborationSummary.GetEntityDescription(), supercededVersionFault.CollaborationSummary.OwnerUserInformation.DisplayName));
				break;
			}
			}
			return new AgentActionResult(response.ResponseCode, message);
		}

		/// <summary>
		/// Same result for a bare code, with online status updated and no message.
		/// </summary>
		private AgentActionResult ProcessResponse(e_CollaborationResponseCode responseCode, IOwnedEntity entity = null)
		{
			UpdateOnlineStatus(responseCode);
			return new AgentActionResult(responseCode, null);
		}

		/// <summary>
		/// Copies the client's online flag. Timeouts raise their own event first, and the
		/// offline-status event is raised on every call, whether or not the flag changed.
		/// </summary>
		private void UpdateOnlineStatus(e_CollaborationResponseCode responseCode)
		{
			IsOnline = CollaborationClient.IsOnline;
			if (responseCode == e_CollaborationResponseCode.Timeout)
			{
				this.RaiseTimeoutEvent();
			}
			this.RaiseOfflineStatusChangedEvent(EventArgs.Empty);
		}

		/// <summary>
		/// Removes the project's copy from the sync database (the selector's disconnect, and a failed copy to the
		/// server); the server keeps the project.
		/// </summary>
		public override void DeleteProject(Project project)
		{
			ProjectDataStore.Delete(project);
		}

		/// <summary>
		/// Deletes by ID from ProjectDataStore without loading the project.
		/// </summary>
		public override void DeleteProject(ProjectListItem project)
		{
			ProjectDataStore.DeleteProjectByID(project.ProjectID);
		}

		/// <summary>
		/// Looks the project up in the reference store's list and returns null when it is absent.
		/// SingleOrDefault throws if more than one item shares the ID.
		/// </summary>
		public ProjectListItem CopyProject(Guid projectID, bool deep)
		{
			return ReferenceDataStore.ProjectList.SingleOrDefault((ProjectListItem p) => p.ProjectID == projectID);
		}

		/// <summary>
		/// The project is cloned into this agent's store under the local list item's name, and
		/// design data is removed from circuits that are not designed. It is saved and reloaded
		/// before the server sync. If the sync fails, the copy is handed to DeleteProject, which
		/// removes it from the sync database.
		/// </summary>
		public IAgentActionResult CopyLocalProjectToServer(ProjectListItem localProjectListItem, bool deleteLocalProjectAfterCopy, LocalAgent localAgent)
		{
			// The local agent loads the source project into its own store, and the clone is built
			// from that store using the local agent's reference data.
			localAgent.LoadNewProjectDataStore(localProjectListItem.ProjectID, "");
			Project project = CloneProvider.CloneProject(localAgent.ProjectDataStore.Project, CurrentUser, localAgent.ReferenceDataStore);
			project.ProjectName = localProjectListItem.ProjectName;
			foreach (Circuit circuit in project.Circuits)
			{
				if (!circuit.IsDesigned)
				{
					circuit.DeleteDesignCircuit();
				}
			}
			// The clone is saved into this agent's store and then loaded here, so DataStore holds
			// it when SaveProject exports it.
			ProjectDataStore.Save(project, CurrentUser);
			LoadNewProjectDataStore(project.ProjectID, "");
			IAgentActionResult agentActionResult = SaveProject(project);
			if (!agentActionResult.IsSuccessful)
			{
				// A failed sync hands the copy to DeleteProject, so the failed copy does not stay
				// in the sync database.
				DeleteProject(project);
			}
			return agentActionResult;
		}
	}

	/// <summary>
	/// A TransactionScope (Required) of the agent's synchronizations. Mono's SqlClient (mono/mono#16440)
	/// throws from the scope's Dispose after its commit or rollback went through, where the delegated
	/// transaction cleans up its already-released connection: that exception is let pass.
	/// </summary>
	internal sealed class SyncScope : IDisposable
	{
		private readonly System.Transactions.TransactionScope _scope;

		public SyncScope(TimeSpan timeout)
		{
			// Required joins an ambient transaction if one exists or starts a new one, ending with
			// the given timeout.
			_scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, timeout);
		}

		/// <summary>
		/// Without this call, disposing the scope rolls the transaction back.
		/// </summary>
		public void Complete() => _scope.Complete();

		public void Dispose()
		{
			// The filters match only that object name, either directly or as the inner exception
			// of a TransactionException. Any other exception from Dispose still propagates.
			try { _scope.Dispose(); }
			catch (ObjectDisposedException e) when (e.ObjectName == "SqlDelegatedTransaction") { }
			catch (System.Transactions.TransactionException e) when ((e.InnerException as ObjectDisposedException)?.ObjectName == "SqlDelegatedTransaction") { }
		}
	}
}
