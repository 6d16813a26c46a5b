/*
 * Maps CircuitOwner, one row per circuit keyed by CircuitID. Each row records the owning user,
 * server and client revision ids, a revision date, a hash of up to 128 bytes and a nullable
 * conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircuitOwner")]
    public class CircuitOwner
    {
        [Key]
        public System.Guid CircuitID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        [MaxLength(128)]
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    
        public virtual Circuit Circuit { get; set; }
        public virtual User User { get; set; }
    }
}
