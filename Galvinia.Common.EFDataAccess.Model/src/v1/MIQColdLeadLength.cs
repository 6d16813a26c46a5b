/*
 * Holds a cold lead length as a decimal, with flags for metric units and for being the default,
 * plus the circuit overrides that use it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQColdLeadLength
    {
        public MIQColdLeadLength()
        {
            this.MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }
    
        public int MIQColdLeadLengthID { get; set; }
        public decimal Length { get; set; }
        public bool IsMetric { get; set; }
        public bool IsDefault { get; set; }
    
        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
