/*
 * Holds a fitting size, stored as text, that belongs to one unit type and is used by the cold lead
 * fitting-size link rows.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQFittingSize
    {
        public MIQFittingSize()
        {
            this.MIQColdLeadGlandConnectorUnitDesignFittingSizes = new HashSet<MIQColdLeadGlandConnectorUnitDesignFittingSize>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// Key of the owning MIQUnitType, whose MIQFittingSizes collection lists the sizes that
        /// carry a given value.
        /// </summary>
        public int UnitTypeID { get; set; }
        public string Size { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<MIQColdLeadGlandConnectorUnitDesignFittingSize> MIQColdLeadGlandConnectorUnitDesignFittingSizes { get; set; }
        public virtual MIQUnitType MIQUnitType { get; set; }
    }
}
