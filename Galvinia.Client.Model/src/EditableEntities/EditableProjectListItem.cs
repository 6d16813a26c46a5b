/*
 * Wraps a ProjectListItem for binding in a project list, with name and number editable and the
 * rest read-only. The three snapshot hooks are empty, so BeginEdit, CancelEdit and EndEdit only
 * toggle the base Editing flag, and CancelEdit leaves edits on the entity.
 */
namespace Galvinia.Client.Model.EditableEntities
{
    using System;
    using System.Collections.Generic;

    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

    public class EditableProjectListItem : EditableDetailEntity<ProjectListItem>
    {
        #region Properties

        public Guid ProjectID { get { return Entity.ProjectID; } }

        public string ProjectName { get { return Entity.ProjectName; } set { Entity.ProjectName = value; } }

        public string ProjectNumber { get { return Entity.ProjectNumber; } set { Entity.ProjectNumber = value; } }
        public DateTime LastModified { get { return Entity.LastModifiedLocal; } }
        public string DatabaseName { get { return Entity.DatabaseName; } }
        public string DatabaseSchemaVersion { get { return Entity.DatabaseSchemaVersion; } }
        #endregion

        public EditableProjectListItem() { }
        public EditableProjectListItem(ProjectListItem project)
            : base(project)
        {
        }

        /// <summary>
        /// Uses Project's member names, so forwarded events carry "Name" and "Number", the names
        /// matched against the entity's change notifications, not ProjectName or ProjectNumber.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Project.PropertyMembers.Name;
                yield return Project.PropertyMembers.Number;
            }
        }

        protected override void SaveOldValues() { }

        protected override void RestoreOldValues() { }

        protected override void ResetOldValues() { }
    }
}
