/*
 * Lookup of quick-disconnect types with a required code of up to 30 characters and an optional
 * description of up to 60. Connection specifications, default specifications and circuit overrides
 * all reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQQuickDisconnect")]
    public class MIQQuickDisconnect
    {
        public MIQQuickDisconnect()
        {
            ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
            MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }

        /// <summary>
        /// An int key named after the class, so EF treats it as the key and, by convention, as a
        /// store-generated identity.
        /// </summary>
        public int MIQQuickDisconnectID { get; set; }

        [Required]
        [StringLength(30)]
        public string QuickDisconnectType { get; set; }

        [StringLength(60)]
        public string QuickDisconnectionDescription { get; set; }

        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
