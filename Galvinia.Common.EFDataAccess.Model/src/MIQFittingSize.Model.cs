/*
 * Fitting-size lookup in the Report-qualified table. Each row holds a required size label, an
 * optional description, a required unit type and the combination rows that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.MIQFittingSize")]
    public class MIQFittingSize
    {
        public MIQFittingSize()
        {
            MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }

        public int ID { get; set; }

        /// <summary>
        /// Key of the MIQUnitType row. Its name does not follow the navigation-plus-key pattern EF
        /// uses to pair foreign keys with navigations.
        /// </summary>
        public int UnitTypeID { get; set; }

        [Required]
        [StringLength(50)]
        public string Size { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }

        public virtual MIQUnitType MIQUnitType { get; set; }
    }
}
