/*
 * Ownership record for a pipe type, keyed by the pipe type's own ID, so each pipe type has at most
 * one. It names the owning user and holds revision stamps and a hash of up to 128 bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("PipeTypeOwner")]
    public class PipeTypeOwner
    {
        [Key]
        public Guid PipeTypeID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public virtual PipeType PipeType { get; set; }

        public virtual User User { get; set; }
    }
}
