/*
 * Join row tying one CablePart to one TClassCompatibility; each integer ID pairs with the virtual
 * navigation named after it, which EF proxies can load on demand.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CablePartTClassCompatibility")]
    public class CablePartTClassCompatibility
    {
        public int CablePartTClassCompatibilityID { get; set; }

        public int CablePartID { get; set; }

        public int TClassCompatibilityID { get; set; }

        public virtual CablePart CablePart { get; set; }

        public virtual TClassCompatibility TClassCompatibility { get; set; }
    }
}
