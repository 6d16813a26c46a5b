/*
 * Lookup entity with a required name of up to 50 characters and the integer AutoIgnitionTempF. It
 * also holds the circuits, external load circuits and compatibilities that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("TClass")]
    public class TClass
    {
        public TClass()
        {
            // Created empty so a new instance never exposes null collections.
            Circuits = new HashSet<Circuit>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
            TClassCompatibilities = new HashSet<TClassCompatibility>();
        }

        public int TClassID { get; set; }

        [Required]
        [StringLength(50)]
        public string TClassName { get; set; }

        public int AutoIgnitionTempF { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }

        public virtual ICollection<TClassCompatibility> TClassCompatibilities { get; set; }
    }
}
