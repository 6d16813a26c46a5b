/*
 * Carries one circuit's status within a project: its lock flag, temporary name, sequence number
 * and audit fields. It can be created empty with a fresh ID, or copied from either the domain
 * model or the data-access entity. The two copying constructors map the same fields, so a new
 * column must be added to both. Unlike the sibling classes, its properties are auto-properties
 * that raise no change events.
 */
using System;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ProjectCircuitStatus : DataObjectsPropertyEvents<ProjectCircuitStatus>
    {
        /// <summary>
        /// Returns null for a null model instead of throwing.
        /// </summary>
        public static ProjectCircuitStatus CreateFromModel(ProjectCircuitStatusModel other)
        {
            return other != null ? new ProjectCircuitStatus(other) : null;
        }
        /// <summary>
        /// Generates a new random Guid, so each fresh status starts with a distinct ID. The copying
        /// constructors do not call this one.
        /// </summary>
        public ProjectCircuitStatus()
        {
            ProjectCircuitStatusID = Guid.NewGuid();
        }
        public ProjectCircuitStatus(ProjectCircuitStatusModel model)
        {
            // The source's ID becomes ProjectCircuitStatusID, and its CircuitItemID becomes
            // ItemID.
            ProjectCircuitStatusID = model.ID;
            ProjectID = model.ProjectID;
            CircuitID = model.CircuitID;
            UserID = model.UserID;
            TemporaryName = model.TemporaryName;
            SequenceNumber = model.SequenceNumber;
            IsLocked = model.IsLocked;
            CreatedByUserID = model.CreatedByUserID;
            UpdatedByUserID = model.UpdatedByUserID;
            DeletedByUserID = model.DeletedByUserID;
            ItemID = model.CircuitItemID;
            IsActive = model.IsActive;
            CreatedOn = model.CreatedOn;
            CreatedBy = model.CreatedBy;
            UpdatedOn = model.UpdatedOn;
            UpdatedBy = model.UpdatedBy;
        }

        public ProjectCircuitStatus(Common.EFDataAccess.Model.ProjectCircuitStatus entity)
        {
            ProjectCircuitStatusID = entity.ID;
            ProjectID = entity.ProjectID;
            CircuitID = entity.CircuitID;
            UserID = entity.UserID;
            TemporaryName = entity.TemporaryName;
            SequenceNumber = entity.SequenceNumber;
            IsLocked = entity.IsLocked;
            CreatedByUserID = entity.CreatedByUserID;
            UpdatedByUserID = entity.UpdatedByUserID;
            DeletedByUserID = entity.DeletedByUserID;
            ItemID = entity.CircuitItemID;
            IsActive = entity.IsActive;
            CreatedOn = entity.CreatedOn;
            CreatedBy = entity.CreatedBy;
            UpdatedOn = entity.UpdatedOn;
            UpdatedBy = entity.UpdatedBy;
        }

        /// <summary>
        /// Neither copying constructor sets this, so it keeps its default unless assigned
        /// afterwards.
        /// </summary>
        public Guid ItemInstanceId { get; set; }
        public Guid ProjectCircuitStatusID { get; set; }
        public Guid ProjectID { get; set; }
        public Guid CircuitID { get; set; }
        public Guid UserID { get; set; }
        public string TemporaryName { get; set; }
        /// <summary>
        /// Nullable and copied as is, so a missing sequence number stays null.
        /// </summary>
        public int? SequenceNumber { get; set; }
        public bool IsLocked { get; set; }
        public Guid CreatedByUserID { get; set; }
        public Guid? UpdatedByUserID { get; set; }
        public Guid? DeletedByUserID { get; set; }
        public Guid? ItemID { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
    }
}
