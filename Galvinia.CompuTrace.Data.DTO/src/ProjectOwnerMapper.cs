/*
 * Maps a domain project owner onto its API transfer object: project and user keys, server and
 * client revision data, the last client synchronization date, the deactivation flag and the
 * change-tracking flags; a null source leaves defaults.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ProjectOwnerMapper : ProjectOwner
    {
        public ProjectOwnerMapper() : base()
        {

        }

        public ProjectOwnerMapper(IProjectOwner source)
        {
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.ProjectID = source.ProjectID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // ToArray gives the DTO its own copy of the hash, and a null hash stays null.
            this.HashValue = source?.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
            this.ClientLastSynchronizedDate = source.ClientLastSynchronizedDate;
            this.IsDeactivated = source.IsDeactivated;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
