/*
 * Lookup of design types mapped to the Report-qualified MIQDesignType table. Each row has a
 * required code of at most 10 characters, an optional description of up to 200, and the
 * fitting-size combination rows that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.MIQDesignType")]
    public class MIQDesignType
    {
        public MIQDesignType()
        {
            MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(10)]
        public string DesignType { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
    }
}
