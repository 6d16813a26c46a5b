/*
 * Records which user owns an insulation type, with revision ids, a revision date and a hash of at
 * most 128 bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InsulationTypeOwner")]
    public partial class InsulationTypeOwner
    {
        /// <summary>
        /// Keyed by the insulation type's id, which allows at most one owner row per type.
        /// </summary>
        [Key]
        public Guid InsulationTypeID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public virtual InsulationType InsulationType { get; set; }

        public virtual User User { get; set; }
    }
}
