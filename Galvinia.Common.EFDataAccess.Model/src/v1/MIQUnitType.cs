/*
 * Holds a unit type, with a code, a name and an optional metric flag, and lists the fitting sizes
 * and fitting-size link rows that belong to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class MIQUnitType
    {
        public MIQUnitType()
        {
            this.MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
            this.MIQFittingSizes = new HashSet<MIQFittingSize>();
        }
    
        public int ID { get; set; }
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false, or null when the value is not recorded;
        /// callers must handle null.
        /// </summary>
        public Nullable<bool> IsMetric { get; set; }
    
        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
        public virtual ICollection<MIQFittingSize> MIQFittingSizes { get; set; }
    }
}
