/*
 * Holds one cold lead gauge row, identified by an integer ID, and the fitting-size entries that
 * refer to it through ColdLeadGaugeID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQColdLeadGauge
    {
        public MIQColdLeadGauge()
        {
            // Starting with an empty set lets callers add related entries without first checking
            // for null.
            this.MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }
    
        public int ID { get; set; }
        public string Gauge { get; set; }
    
        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
    }
}
