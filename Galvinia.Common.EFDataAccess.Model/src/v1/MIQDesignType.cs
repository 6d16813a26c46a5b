/*
 * Holds a design type name and description under an integer ID, together with the fitting-size
 * link rows that use it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQDesignType
    {
        public MIQDesignType()
        {
            // The collection starts empty rather than null, so code can enumerate it or add to it
            // at once.
            this.MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }
    
        public int ID { get; set; }
        public string DesignType { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
    }
}
