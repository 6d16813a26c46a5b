/*
 * Report-qualified unit-type lookup with a required code of up to 50 characters and a name of up
 * to 100. It links to fitting sizes and to fitting-size combination rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.MIQUnitType")]
    public class MIQUnitType
    {
        public MIQUnitType()
        {
            MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
            MIQFittingSizes = new HashSet<MIQFittingSize>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(50)]
        public string UnitCode { get; set; }

        [Required]
        [StringLength(100)]
        public string UnitName { get; set; }

        /// <summary>
        /// Nullable, so a unit type can be metric, non-metric or left unset. Code that reads it
        /// must handle null rather than assume false.
        /// </summary>
        public bool? IsMetric { get; set; }

        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }

        public virtual ICollection<MIQFittingSize> MIQFittingSizes { get; set; }
    }
}
