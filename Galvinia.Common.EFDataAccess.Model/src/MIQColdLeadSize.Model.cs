/*
 * Lookup of integer cold-lead sizes. Three kinds of row reference it (connection specifications,
 * default specifications and circuit overrides), each through its own inverse collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQColdLeadSize")]
    public class MIQColdLeadSize
    {
        /// <summary>
        /// All three collections are created empty, so a new size can have rows added to them
        /// before it is saved without null checks.
        /// </summary>
        public MIQColdLeadSize()
        {
            ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
            MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }

        public int MIQColdLeadSizeID { get; set; }

        public int Size { get; set; }

        public bool IsDefault { get; set; }

        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
