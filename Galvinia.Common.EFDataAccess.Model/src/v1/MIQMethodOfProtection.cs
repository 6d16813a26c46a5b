/*
 * Holds a method-of-protection type under an integer ID, along with the connection and default
 * specifications that refer to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQMethodOfProtection
    {
        /// <summary>
        /// Both collections are created empty, so callers can add specifications without first
        /// checking for null.
        /// </summary>
        public MIQMethodOfProtection()
        {
            this.ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            this.DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
        }
    
        public int MIQMethodOfProtectionID { get; set; }
        public string MethodOfProtectionType { get; set; }
    
        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }
        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
    }
}
