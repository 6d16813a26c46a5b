/*
 * Stores an installation method: an id, a name of at most 100 characters, and its linked
 * connections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InstallationMethod : DomainKeyEntity, IInstallationMethod, INullableGuid
    {
        public virtual List<Connection> Connections { get; set; } = new List<Connection>();

        public InstallationMethod() : base()
        {
        }

        /// <summary>
        /// A null source leaves the id at 0, the name null and Connections empty. Otherwise
        /// Connections becomes whatever AddToList returns for the source list and the new empty
        /// one.
        /// </summary>
        public InstallationMethod(IInstallationMethod source) : base()
        {
            if (null != source)
            {
                this.InstallationMethodID = source.InstallationMethodID;
                this.InstallationMethodName = source.InstallationMethodName;
                this.Connections = this.AddToList(source?.Connections, this.Connections);
            }
        }

        [Required]
        public virtual int InstallationMethodID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string InstallationMethodName { get; set; }
    }
}
