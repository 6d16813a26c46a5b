/*
 * Lookup of installation methods by integer ID and name, with the Connection rows that use each
 * one. The constructor starts that set empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class InstallationMethod
    {
        public InstallationMethod()
        {
            this.Connections = new HashSet<Connection>();
        }
    
        public int InstallationMethodID { get; set; }
        public string InstallationMethodName { get; set; }
    
        public virtual ICollection<Connection> Connections { get; set; }
    }
}
