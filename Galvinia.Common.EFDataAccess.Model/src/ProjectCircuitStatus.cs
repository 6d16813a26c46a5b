/*
 * Entity Framework entity for ProjectCircuitStatus, recording per project and circuit the user,
 * optional temporary name and sequence number, lock and active flags, and who created, updated or
 * deleted it and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProjectCircuitStatus")]
    public partial class ProjectCircuitStatus
    {
        /// <summary>
        /// With no [Key] attribute, Entity Framework takes this ID property as the primary key by
        /// naming convention.
        /// </summary>
        [Required]
        public Guid ID { get; set; }
        [Required]
        public Guid ProjectID { get; set; }
        [Required]
        public Guid CircuitID { get; set; }
        [Required]
        public Guid UserID { get; set; }

        [MaxLength(100)]
        public string TemporaryName { get; set; }

        public int? SequenceNumber { get; set; }
        [Required]
        public bool IsLocked { get; set; }

        [Required]
        public Guid CreatedByUserID { get; set; }
        /// <summary>
        /// Nullable, unlike CreatedByUserID, so rows can be saved without these.
        /// </summary>
        public Guid? UpdatedByUserID { get; set; }
        public Guid? DeletedByUserID { get; set; }

        public Guid? CircuitItemID { get; set; }

        [Required]
        public bool IsActive { get; set; }

        [Required]
        public DateTime CreatedOn { get; set; }
        [Required]
        [MaxLength(128)]
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        [MaxLength(128)]
        public string UpdatedBy { get; set; }
    }
}
