/*
 * Extension methods that move collaboration data between the local domain model and the
 * serializable summaries exchanged with the collaboration server. Server summaries flow into local
 * owners through UpdateProjectOwner and UpdateEntityOwner, which resolve the owning user with
 * ToUser. Local owners flow back out through ToCollaborationSummary, which converts the user with
 * ToUserInformation. The state helpers compare the revision GUIDs kept on each owner:
 * ServerRevision against ClientRevision gives the local state, and ServerRevision against a
 * summary's RevisionID gives the server state. GetEntityOwners flattens a project's owned entities
 * into EntityOwner records.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base.FileAccess;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Resources;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;

namespace Galvinia.Collaboration.Common.Data
{
    public static class CollaborationExtensions
    {
        /// <summary>
        /// Creates and attaches a ProjectOwner when the project has none, then copies the revision,
        /// date, hash, deactivation flag and user from the summary, so the owner mirrors the
        /// server's view of the project.
        /// </summary>
        public static void UpdateProjectOwner(this ProjectCollaborationSummary collaborationSummary, Project project, IReferenceDataStore referenceDataStore)
        {
            var owner = project.ProjectOwner;
            if (owner == null)
            {
                owner = new ProjectOwner();
                project.ProjectOwner = owner;
            }

            owner.ServerRevision = collaborationSummary.RevisionID;
            owner.ServerRevisionDate = collaborationSummary.RevisionDate;
            owner.HashValue = collaborationSummary.HashValue;
            owner.IsDeactivated = collaborationSummary.IsDeactivated;

            // ToUser may add a new User to the reference data store when no user with this Windows
            // security identifier exists yet.
            var user = ToUser(collaborationSummary.OwnerUserInformation, referenceDataStore);
            owner.User = user;
        }

        /// <summary>
        /// Copies the revision, date, hash and user, but not any deactivation flag; when the entity
        /// has no owner, one is obtained from the entity's NewOwner method.
        /// </summary>
        public static void UpdateEntityOwner(this EntityCollaborationSummary collaborationSummary, IOwnedEntity entity, IReferenceDataStore referenceDataStore)
        {
            var owner = entity.Owner;
            if (owner == null)
            {
                owner = entity.NewOwner();                
            }
            
            owner.ServerRevision = collaborationSummary.RevisionID;
            owner.ServerRevisionDate = collaborationSummary.RevisionDate;
            owner.HashValue = collaborationSummary.HashValue;

            var user = ToUser(collaborationSummary.OwnerUserInformation, referenceDataStore);
            owner.User = user;
        }

        /// <summary>
        /// Builds the summary type that matches the runtime owner type, and returns null for a null
        /// owner or any other owner type. A project owner recurses into its circuits, external load
        /// circuits and panels through the generic overload, so a child whose summary is null or of
        /// another type appears as a null entry in those lists. The hash is left null, a missing
        /// server revision becomes the empty GUID, and a missing revision date becomes the current
        /// UTC time.
        /// </summary>
        public static EntityCollaborationSummary ToCollaborationSummary(this IOwner owner)
        {
            if (owner == null)
                return null;

            EntityCollaborationSummary collaborationSummary;

            if (owner is ProjectOwner)
            {
                var projectOwner = (ProjectOwner)owner;
                collaborationSummary = new ProjectCollaborationSummary()
                {
                    ProjectNumber = projectOwner.Project.ProjectNumber,
                    IsDeactivated = projectOwner.IsDeactivated ?? false,
                    CircuitCollaborationSummaries = projectOwner.Project.Circuits.Select(c => c.Owner.ToCollaborationSummary<CircuitCollaborationSummary>()).ToList(),
                    ExternalLoadCircuitCollaborationSummaries = projectOwner.Project.ExternalLoadCircuits.Select(elc => elc.Owner.ToCollaborationSummary<ExternalLoadCircuitCollaborationSummary>()).ToList(),
                    PanelCollaborationSummaries = projectOwner.Project.Panels.Select(p => p.Owner.ToCollaborationSummary<PanelCollaborationSummary>()).ToList()
                };
            }
            else if (owner is CircuitOwner)
                collaborationSummary = new CircuitCollaborationSummary();
            else if (owner is ExternalLoadCircuitOwner)
                collaborationSummary = new ExternalLoadCircuitCollaborationSummary();
            else if (owner is PanelOwner)
                collaborationSummary = new PanelCollaborationSummary();
            else if (owner is HeatSinkOwner || owner is InsulationTypeOwner || owner is PipeTypeOwner || owner is ProcessFluidOwner)
            {
                // The display name is the localized resource named "UI_EntityName_" plus the
                // entity's type name, so a type name X looks up "UI_EntityName_X".
                var typeName = owner.OwnedEntity.GetTypeName();
                var typeDescription = ExternalMessages.ResourceManager.GetString("UI_EntityName_" + typeName);
                collaborationSummary = new UserDefinedEntityCollaborationSummary()
                {
                    UserDefinedEntityTypeName = typeDescription
                };
            }
            else
                return null;

            // These common fields are filled for every branch that did not return, and owner.User
            // must be non-null at this point.
            collaborationSummary.ID = owner.OwnedEntity.Key;
            collaborationSummary.Name = owner.OwnedEntity.Name;
            collaborationSummary.OwnerUserInformation = owner.User.ToUserInformation();
            collaborationSummary.HashValue = null;
            collaborationSummary.RevisionID = owner.ServerRevision ?? default(Guid);
            collaborationSummary.RevisionDate = owner.ServerRevisionDate ?? DateTime.UtcNow;
            return collaborationSummary;
        }

        /// <summary>
        /// The as cast yields null when the owner maps to a different summary type or to none, so
        /// callers must expect null.
        /// </summary>
        public static TCollaborationSummary ToCollaborationSummary<TCollaborationSummary>(this IOwner owner)
            where TCollaborationSummary : EntityCollaborationSummary, new()
        {
            return ToCollaborationSummary(owner) as TCollaborationSummary;
        }

        /// <summary>
        /// Matches users only by Windows security identifier. When none matches, a new User is
        /// built from the information, stamped with the current UTC time as both its created and
        /// last-activity date, and added to the store's Users.
        /// </summary>
        public static User ToUser(this IUserInformation userInformation, IReferenceDataStore referenceDataStore)
        {
            var user = referenceDataStore.Users.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == userInformation.WindowsUserSecurityIdentifier);
            if(user == null)
            {
                user = new User()
                {
                    UserID = userInformation.UniqueUserID,
                    Username = userInformation.WindowsUserName,
                    DisplayName = userInformation.DisplayName,
                    WindowsUserSecurityIdentifier = userInformation.WindowsUserSecurityIdentifier,
                    CreatedDate = DateTime.UtcNow,
                    LastActivityDate = DateTime.UtcNow
                };
                referenceDataStore.Users.Add(user);
            }

            return user;
        }

        /// <summary>
        /// The report directory and the XML path come from this method itself, not from the user.
        /// </summary>
        public static IUserInformation ToUserInformation(this User user)
        {
            return new UserInformation(user.UserID, user.Username, user.DisplayName, user.WindowsUserSecurityIdentifier, ReportFileAccess.GetDefaultReportDirectoryPath(), "C:\\Galvinia\\VisiTrace3.0\\programs\\tmp\\visitrace.xml");
        }

        /// <summary>
        /// Returns Undefined for a null summary; otherwise returns Owned only when the owner's
        /// security identifier equals currentUserSID by ordinal string equality, so
        /// OwnerUserInformation must be set.
        /// </summary>
        public static e_CollaborationEntityOwnership GetEntityOwnership(this EntityCollaborationSummary entityCollaborationSummary, string currentUserSID)
        {
            if (entityCollaborationSummary != null)
            {
                if (entityCollaborationSummary.OwnerUserInformation.WindowsUserSecurityIdentifier != currentUserSID)
                    return e_CollaborationEntityOwnership.NotOwned;
                else
                    return e_CollaborationEntityOwnership.Owned;
            }
            else
                return e_CollaborationEntityOwnership.Undefined;
        }

        /// <summary>
        /// Checks in order: no owner or no server revision gives Created, a server revision without
        /// a client revision gives Deleted, differing revisions give Modified, and equal revisions
        /// give Unmodified. For example, ServerRevision A with ClientRevision B gives Modified.
        /// </summary>
        public static e_CollaborationEntityState GetEntityLocalState(this IOwnedEntity entity)
        {
            if (entity == null)
                return e_CollaborationEntityState.Nonexistent;

            if (entity.Owner == null || !entity.Owner.ServerRevision.HasValue)
                return e_CollaborationEntityState.Created;

            if (!entity.Owner.ClientRevision.HasValue)
                return e_CollaborationEntityState.Deleted;

            if (entity.Owner.ServerRevision.Value != entity.Owner.ClientRevision.Value)
                return e_CollaborationEntityState.Modified;
            
            return e_CollaborationEntityState.Unmodified;
        }

        /// <summary>
        /// Returns Modified only when a local owner exists and its ServerRevision differs from the
        /// summary's RevisionID. A null ServerRevision counts as different, because lifted != on
        /// Guid? is true when one side is null. An entity without an owner counts as Unmodified.
        /// </summary>
        public static e_CollaborationEntityState GetEntityServerState(this IOwnedEntity entity, EntityCollaborationSummary collaborationSummary)
        {
            if (collaborationSummary == null)
                return e_CollaborationEntityState.Nonexistent;

            if (entity != null && entity.Owner != null)
            {
                if (entity.Owner.ServerRevision != collaborationSummary.RevisionID)
                    return e_CollaborationEntityState.Modified;
            }

            return e_CollaborationEntityState.Unmodified;
        }

        /// <summary>
        /// A non-null entity must have an owner with a user, because Owner.User is read without a
        /// check.
        /// </summary>
        public static e_CollaborationEntityOwnership GetEntityOwnership(this IOwnedEntity entity, string currentUserSID)
        {
            if (entity != null)
            {
                if (entity.Owner.User.WindowsUserSecurityIdentifier != currentUserSID)
                    return e_CollaborationEntityOwnership.NotOwned;
                else
                    return e_CollaborationEntityOwnership.Owned;
            }
            else
                return e_CollaborationEntityOwnership.Undefined;
        }

        /// <summary>
        /// Returns null for a null project. Otherwise the project itself comes first, followed by
        /// its circuits, panels and external load circuits that have an owner. Each record copies
        /// the key, the owner's user details and its revision fields, so the project's own Owner
        /// and every owner's User must be set.
        /// </summary>
        public static List<EntityOwner> GetEntityOwners(this Project project)
        {
            var owners = new List<IOwnedEntity>();

            if (project == null)
                return null;

            owners.Add(project);
            owners.AddRange(project.Circuits?.Where(c => c.CircuitOwner != null));
            owners.AddRange(project.Panels?.Where(p => p.PanelOwner != null));
            owners.AddRange(project.ExternalLoadCircuits.Where(e=>e.ExternalLoadCircuitOwner != null));

            var entityOwners = owners.Select(owned => 
            
                new EntityOwner()
                {
                    ID = owned.Key,
                    UserID = owned.Owner.User.UserID,
                    Username = owned.Owner.User.Username,
                    UserDisplayName = owned.Owner.User.DisplayName,
                    WindowsUserSecurityIdentifier = owned.Owner.User.WindowsUserSecurityIdentifier,
                    ClientRevision = owned.Owner.ClientRevision,
                    ServerRevision = owned.Owner.ServerRevision,
                    ServerRevisionDate = owned.Owner.ServerRevisionDate
                }
            
            ).ToList();

            return entityOwners;
        }
    }
}
