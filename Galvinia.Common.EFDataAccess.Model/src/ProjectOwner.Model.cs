/*
 * Ownership record for a project, keyed by the project's own ID so there is at most one per
 * project. It holds the owning user, server and client revision stamps, a hash of up to 128 bytes,
 * a last-synchronized date and a nullable deactivated flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProjectOwner")]
    public class ProjectOwner
    {
        [Key]
        public Guid ProjectID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public DateTime? ClientLastSynchronizedDate { get; set; }

        public bool? IsDeactivated { get; set; }

        public virtual Project Project { get; set; }

        public virtual User User { get; set; }
    }
}
