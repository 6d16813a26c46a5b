/*
 * Links one TClass to one electrical standards class through two integer IDs and the related
 * objects. It also holds a set of cable part compatibilities, which the constructor starts as an
 * empty HashSet.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class TClassCompatibility
    {
        public TClassCompatibility()
        {
            this.CablePartTClassCompatibilities = new HashSet<CablePartTClassCompatibility>();
        }

        public int TClassCompatibilityID { get; set; }
        public int TClassID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
    
        public virtual ICollection<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }
        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public virtual TClass TClass { get; set; }
    }
}
