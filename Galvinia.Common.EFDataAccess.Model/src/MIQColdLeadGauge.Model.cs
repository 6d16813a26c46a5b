/*
 * Lookup mapped to the Report-qualified MIQColdLeadGauge table. Each row holds a required gauge
 * label of up to 50 characters and the fitting-size combination rows that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.MIQColdLeadGauge")]
    public class MIQColdLeadGauge
    {
        public MIQColdLeadGauge()
        {
            // Starts empty so rows can be added without a null check.
            MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(50)]
        public string Gauge { get; set; }

        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
    }
}
