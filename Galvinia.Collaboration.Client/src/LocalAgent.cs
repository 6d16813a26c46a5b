using System;
using System.Linq;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Collaboration.Common.Data;

namespace Galvinia.Collaboration.Client
{
	/// <summary>
	/// Agent working against the private project database; list updates happen through project
	/// saves, so several operations are no-ops here.
	/// </summary>
	public class LocalAgent : AAgent
	{
		public LocalAgent(IProjectDatabase privateProjectsDatabase, 
							DataStoreFactory dataStoreFactory, 
							User currentUser)
			: base(privateProjectsDatabase, dataStoreFactory, currentUser)
			{ }

		#region Public Properties

		public override e_AgentType AgentType
		{
			get { return e_AgentType.Local; }
		}

		public override string DatabaseName
		{
			get	{ return ExternalMessages.UI_Agent_LocalDatabase + ProjectDatabase.DatabaseName; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Creates the new project in the DB as well as it's list reference
		/// Note: It is assumed that the passed project does not exist yet	
		/// </summary>
		public override IAgentActionResult CreateProject(Project project)
		{
			ProjectDataStore.Create(project);

			return AgentActionResult.Success;
		}

		/// <summary>
		/// Checks to see whether a project name is unique (project ID excluded).
		/// IsSuccess = true if no matching project name found, false if found.
		/// </summary>
		public override IAgentActionResult IsProjectNameUnique(Project project, out bool isUnique)
		{
			// Excluding the same ProjectID lets a project keep its own name when renamed or
			// re-saved; only another project holding the name counts as a clash.
			isUnique = !ApplicationDataStore.ProjectList
					.Any(p => p.ProjectName == project.ProjectName && p.ProjectID != project.ProjectID);

			// The DuplicateFault text travels with the result, so a failed check carries the
			// duplicate message.
			return new AgentActionResult(isUnique, e_CollaborationResponseCode.DuplicateEntity.ToDescription());
		}

		/// <summary>
		/// Checks to see whether a project name is unique (project ID excluded).
		/// IsSuccess = true if no matching project name found, false if found.
		/// </summary>
		public override IAgentActionResult IsProjectNameUnique(ProjectListItem project, out bool isUnique)
		{
			isUnique = !ApplicationDataStore.ProjectList
					.Any(p => p.ProjectName == project.ProjectName && p.ProjectID != project.ProjectID);

			return new AgentActionResult(isUnique, e_CollaborationResponseCode.DuplicateEntity.ToDescription());
		}

		public override IAgentActionResult SaveProject(ProjectListItem project)
		{
			//Update is handled by saving projects
			return AgentActionResult.Success;
		}

		public override void DeleteProject(Project project)
		{
			// With no reference projects loaded there is nothing to delete, so the call returns
			// quietly.
			if (ReferenceDataStore.Projects == null)
				return;

			ProjectDataStore.Delete(project);
		}

		public override void DeleteProject(ProjectListItem projectListItem)
		{
			//No project by the ID
			var listItem = ReferenceDataStore.ProjectList.SingleOrDefault(p => p.ProjectID == projectListItem.ProjectID);
			if (listItem == null)
				return;
			ProjectDataStore.DeleteProjectByID(listItem.ProjectID);
		}

		public override void DeleteCircuit(Circuit circuit)
		{
			// Every local delete passes false to the domain object's own Delete.
			circuit.Delete(false);
		}

		public override void DeleteExternalLoad(ExternalLoadCircuit load)
		{
			load.Delete(false);
		}

		public override void DeletePanel(Panel panel)
		{
			panel.Delete(false);
		}

		/// <summary>
		/// Active status is only managed on the server, so this throws if called locally.
		/// </summary>
		public override IAgentActionResult ChangeProjectActiveStatus(Project project, bool isActive)
		{
			throw new NotImplementedException("Operation not implemented.  Should not happen locally");
		}

		#endregion
	}
}
