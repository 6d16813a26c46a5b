/*
 * Pairs one TClass with one ElectricalStandardsClass through integer IDs, and lists the cable part
 * compatibilities attached to that pairing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("TClassCompatibility")]
    public class TClassCompatibility
    {
        public TClassCompatibility()
        {
            CablePartTClassCompatibilities = new HashSet<CablePartTClassCompatibility>();
        }

        public int TClassCompatibilityID { get; set; }

        /// <summary>
        /// Both IDs are non-nullable, so every row needs a value for each.
        /// </summary>
        public int TClassID { get; set; }

        public int ElectricalStandardsClassID { get; set; }

        public virtual ICollection<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual TClass TClass { get; set; }
    }
}
