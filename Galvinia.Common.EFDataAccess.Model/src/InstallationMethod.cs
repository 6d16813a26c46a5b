/*
 * Lookup entity for the InstallationMethod table: an int id and a required name of up to 100
 * characters, with the connections that use the method in a collection that the constructor starts
 * empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InstallationMethod")]
    public partial class InstallationMethod
    {
        public InstallationMethod()
        {
            Connections = new HashSet<Connection>();
        }

        public int InstallationMethodID { get; set; }

        [Required]
        [StringLength(100)]
        public string InstallationMethodName { get; set; }

        public virtual ICollection<Connection> Connections { get; set; }
    }
}
