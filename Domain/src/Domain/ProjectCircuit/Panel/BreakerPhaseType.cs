/*
 * Lookup row for the BreakerPhaseType table: an integer key, a required name of at most 50
 * characters, and the breakers whose BreakerPhaseTypeID points at it, gathered in the Breaker set.
 */
using System.Collections.Generic;
namespace Domain.ProjectCircuit.Panel
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

    [Table("BreakerPhaseType")]
    public class BreakerPhaseType
    {
        public BreakerPhaseType()
        {
            this.Breaker = new HashSet<Breaker>();
        }

        public int BreakerPhaseTypeID { get; set; }

        [Required]
        [StringLength(50)]
		public string BreakerPhaseTypeName { get; set; }

        public virtual ICollection<Breaker> Breaker { get; set; }
    }
}
