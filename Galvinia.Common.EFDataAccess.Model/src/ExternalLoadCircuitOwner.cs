/*
 * Records which user owns an external load circuit, together with server and client revision ids,
 * a revision date, a hash of at most 128 bytes and a nullable conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ExternalLoadCircuitOwner")]
    public partial class ExternalLoadCircuitOwner
    {
        /// <summary>
        /// The key is the circuit's own id, so there is at most one owner row per circuit.
        /// </summary>
        [Key]
        public Guid ExternalLoadCircuitID { get; set; }

        public Guid UserID { get; set; }

        public Guid? ServerRevision { get; set; }

        public DateTime? ServerRevisionDate { get; set; }

        [MaxLength(128)]
        public byte[] HashValue { get; set; }

        public Guid? ClientRevision { get; set; }

        public bool? IsConflict { get; set; }

        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }

        public virtual User User { get; set; }
    }
}
