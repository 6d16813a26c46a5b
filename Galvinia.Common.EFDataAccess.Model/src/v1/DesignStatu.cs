/*
 * Lookup of design statuses by integer ID and name. The constructor starts DesignCircuits as an
 * empty set, so circuits can be added without a null check.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class DesignStatu
    {
        public DesignStatu()
        {
            this.DesignCircuits = new HashSet<DesignCircuit>();
        }
    
        public int DesignStatusID { get; set; }
        public string StatusName { get; set; }
    
        public virtual ICollection<DesignCircuit> DesignCircuits { get; set; }
    }
}
