/*
 * Ownership record for a process fluid that shares the fluid's key, so there is at most one per
 * fluid. It names a user and holds revision stamps and a hash of up to 128 bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProcessFluidOwner")]
    public class ProcessFluidOwner
    {
        [Key]
        public Guid ProcessFluidID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public virtual ProcessFluid ProcessFluid { get; set; }

        public virtual User User { get; set; }
    }
}
