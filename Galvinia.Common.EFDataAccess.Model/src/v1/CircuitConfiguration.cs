/*
 * Lookup row naming a circuit configuration; each Circuit needs one through its required
 * CircuitConfigurationID, and Circuits lists those rows back.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CircuitConfiguration
    {
        public CircuitConfiguration()
        {
            this.Circuits = new HashSet<Circuit>();
        }
    
        public int CircuitConfigurationID { get; set; }
        public string CircuitConfigurationName { get; set; }
    
        public virtual ICollection<Circuit> Circuits { get; set; }
    }
}
