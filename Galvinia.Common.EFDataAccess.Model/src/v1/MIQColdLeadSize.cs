/*
 * Holds an integer cold lead size with a default flag, and the three kinds of rows that point to
 * it: connection specifications, default specifications and circuit overrides.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQColdLeadSize
    {
        /// <summary>
        /// All three collections start empty, so a new size has no dependants until they are added.
        /// </summary>
        public MIQColdLeadSize()
        {
            this.ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            this.DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
            this.MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }
    
        public int MIQColdLeadSizeID { get; set; }
        public int Size { get; set; }
        public bool IsDefault { get; set; }
    
        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
