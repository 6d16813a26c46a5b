/*
 * Maps the lookup table of breaker phase types: an int key, a required name of at most 50
 * characters, and the breakers that point at each type through their nullable BreakerPhaseTypeID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("BreakerPhaseType")]
    public class BreakerPhaseType
    {
        public BreakerPhaseType()
        {
            Breakers = new HashSet<Breaker>();
        }

        public int BreakerPhaseTypeID { get; set; }

        [Required]
        [StringLength(50)]
        public string BreakerPhaseTypeName { get; set; }

        public virtual ICollection<Breaker> Breakers { get; set; }
    }
}
