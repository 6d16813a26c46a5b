/*
 * Ownership record for a panel. It names a user and holds revision stamps, a hash of up to 128
 * bytes and a nullable conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("PanelOwner")]
    public class PanelOwner
    {
        /// <summary>
        /// Needed because PanelID matches neither ID nor PanelOwnerID. Sharing the panel's key
        /// allows at most one owner row per panel.
        /// </summary>
        [Key]
        public Guid PanelID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public bool? IsConflict { get; set; }

        public virtual Panel Panel { get; set; }

        public virtual User User { get; set; }
    }
}
