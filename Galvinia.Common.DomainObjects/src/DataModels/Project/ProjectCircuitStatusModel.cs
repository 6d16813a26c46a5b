/*
 * Tracks the status of a circuit in a project for a user. It holds an optional temporary name and
 * sequence number, lock and active flags, and audit fields for who created, updated or deleted the
 * record and when.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectCircuitStatusModel
    {
        [Required]
        public System.Guid ID { get; set; }
        [Required]
        public System.Guid ProjectID { get; set; }
        [Required]
        public System.Guid CircuitID { get; set; }
        [Required]
        public System.Guid UserID { get; set; }
        [MaxLength(100)]
        public string TemporaryName { get; set; }
        public Nullable<int> SequenceNumber { get; set; }
        [Required]
        public bool IsLocked { get; set; }
        [Required]
        public bool IsActive { get; set; }
        /// <summary>
        /// CreatedByUserID is a required Guid and CreatedBy is a required, non-blank string of at
        /// most 128 characters; the Updated fields repeat this pairing, but all of them are
        /// optional.
        /// </summary>
        [Required]
        public System.Guid CreatedByUserID { get; set; }
        public Nullable<System.Guid> UpdatedByUserID { get; set; }
        /// <summary>
        /// DeletedByUserID has no matching time or name field in this model.
        /// </summary>
        public Nullable<System.Guid> DeletedByUserID { get; set; }
        public Nullable<System.Guid> CircuitItemID { get; set; }
        [Required]
        public System.DateTime CreatedOn { get; set; }
        [Required]
        [MaxLength(128)]
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedOn { get; set; }
        [MaxLength(128)]
        public string UpdatedBy { get; set; }
    }
}
