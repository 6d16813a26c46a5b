/*
 * Wraps a project record for editing. The name and number write straight to the entity, the ID and
 * the last-modified time are read-only, and only ProjectName is reported as editable. The snapshot
 * hooks are empty, so this class keeps no old values of its own.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Entity = Galvinia.Common.DomainObjects.DataObjects.Project;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableProject : EditableDetailEntity<Entity>
    {
        #region Public Properties

        #region Unique Identifier

        public Guid ProjectID
        {
            get
            {
                return Entity.ProjectID;
            }
        }

        #endregion

        #region Project Name

        public string ProjectName
        {
            get
            {
                return Entity.ProjectName;
            }

            // Only assigns the entity value; no change notification is raised from this setter,
            // and the same holds for ProjectNumber.
            set
            {
                Entity.ProjectName = value;
            }
        }

        #endregion

        #region Project Number

        public string ProjectNumber
        {
            get
            {
                return Entity.ProjectNumber;
            }

            set
            {
                Entity.ProjectNumber = value;
            }
        }

        #endregion

        #region LastModified

        /// <summary>
        /// Returns the entity's LastModifiedLocal value, giving callers the local-time form; there
        /// is no setter.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return Entity.LastModifiedLocal;
            }
        }

        #endregion
        #endregion

        #region Constructors

        public EditableProject()
        {
            
        }

        public EditableProject(Entity project) : base(project)
        {
        }

        #endregion

        #region Public Methods/Functions

        #region IEditableEntity<Project>

        /// <summary>
        /// ProjectNumber has a setter but is not yielded here; ProjectName is the only editable
        /// member listed.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Entity.PropertyMembers.ProjectName;
            }
        }
        #endregion
        #endregion

        #region Protected Methods
        protected override void SaveOldValues()
        {
        }

        /// <summary>
        /// Nothing was saved, so a restore leaves ProjectName and ProjectNumber at whatever values
        /// were last assigned.
        /// </summary>
        protected override void RestoreOldValues()
        {
        }

        protected override void ResetOldValues()
        {
        }
        #endregion
    }
}
