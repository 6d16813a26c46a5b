/*
 * Adds collaboration data to the project wrapper: the client and server revision IDs stored on the
 * entity's Owner, the owner's display name, and a ProjectCollaborationSummary supplied by the
 * caller. IsServerProjectModified first compares these revisions for the project itself. It then
 * checks each owner entry in the summary against the matching circuit, external load circuit or
 * panel, and returns true at the first mismatch it finds.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Collaboration.Common.Data;
using EntityOwner = Galvinia.Common.ImportExportObjects.Models.EntityOwner;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableSyncProject : EditableProject
    {
        #region Public Properties

        #region ClientRevision

        public Guid? ClientRevision
        {
            // The getter returns null when Owner is null, but the setter dereferences Owner and so
            // needs it to exist.
            get { return Entity.Owner?.ClientRevision; }
            set { Entity.Owner.ClientRevision = value; }
        }
        #endregion

        #region ServerRevision

        public Guid? ServerRevision
        {
            get { return Entity?.Owner?.ServerRevision; }
            set { Entity.Owner.ServerRevision = value; }
        }
        #endregion

        #region OwnerUserName

        public string OwnerUserName
        {
            get { return Entity.Owner?.User?.DisplayName; }
        }
        #endregion

        #region ProjectCollaborationSummary

        public ProjectCollaborationSummary ProjectCollaborationSummary { get; set; }

        #endregion

        #region IsServerProjectModified

        /// <summary>
        /// Requires ProjectCollaborationSummary to be set, because it is dereferenced without a
        /// check; Guid? comparisons treat two nulls as equal. For example, ServerRevision A,
        /// summary RevisionID A and ClientRevision B return true at the first test, and only when
        /// all three are A are the child owners checked.
        /// </summary>
        public Boolean IsServerProjectModified
        {
            get
            {
                // Check if the parent project entity has modified
                if (ServerRevision != ProjectCollaborationSummary.RevisionID
                    || ServerRevision != ClientRevision)
                {
                    return true;
                }

                if (ProjectCollaborationSummary.Owners == null)
                {
                    return false;
                }

                // Check down the child tree of entities; if any entity has modified then the project will be highlighted as a server modified project
                foreach (EntityOwner owner in ProjectCollaborationSummary.Owners)
                {
                    // An owner entry whose ID matches no circuit, external load circuit or panel
                    // adds nothing; a match counts only when its ClientRevision differs from the
                    // entry's.
                    if (Entity.Circuits.Any(c => c.CircuitID == owner.ID && c.CircuitOwner.ClientRevision != owner.ClientRevision))
                    {
                        return true;
                    }

                    if (Entity.ExternalLoadCircuits.Any(c => c.ExternalLoadCircuitID == owner.ID && c.ExternalLoadCircuitOwner.ClientRevision != owner.ClientRevision))
                    {
                        return true;
                    }

                    if (Entity.Panels.Any(c => c.PanelID == owner.ID && c.PanelOwner.ClientRevision != owner.ClientRevision))
                    {
                        return true;
                    }
                }

                return false;
            }
        }


        #endregion
        #endregion

        #region Constructors

        public EditableSyncProject()
        {
        }

        public EditableSyncProject(Project project, ProjectCollaborationSummary collaborationSummary) : base(project)
        {
            ProjectCollaborationSummary = collaborationSummary;
        }

        /// <summary>
        /// Only the summary is stored; the base is built through its parameterless constructor, and
        /// no entity is taken from the list item here.
        /// </summary>
        public EditableSyncProject(ProjectListItem project, ProjectCollaborationSummary collaborationSummary) : base()
        {
            ProjectCollaborationSummary = collaborationSummary;
        }
        #endregion
    }
}
