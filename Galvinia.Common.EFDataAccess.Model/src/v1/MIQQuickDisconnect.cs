/*
 * Holds a quick disconnect type and its description, and gathers the connection specifications,
 * default specifications and circuit overrides that point to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQQuickDisconnect
    {
        /// <summary>
        /// Each collection starts empty, and a HashSet ignores a second Add of the same instance,
        /// so a specification is listed only once.
        /// </summary>
        public MIQQuickDisconnect()
        {
            this.ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            this.DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
            this.MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }
    
        public int MIQQuickDisconnectID { get; set; }
        public string QuickDisconnectType { get; set; }
        public string QuickDisconnectionDescription { get; set; }
    
        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
