/*
 * Records which user owns a heat sink, with nullable server and client revision ids, a revision
 * date and a hash of at most 128 bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("HeatSinkOwner")]
    public partial class HeatSinkOwner
    {
        /// <summary>
        /// Keyed by the heat sink's id, so each heat sink has at most one owner row.
        /// </summary>
        [Key]
        public Guid HeatSinkID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public virtual HeatSink HeatSink { get; set; }

        public virtual User User { get; set; }
    }
}
