/*
 * Copies an IPanelOwner domain object, with its revision data, hash and conflict flag, into a
 * PanelOwner data object.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PanelOwnerMapper : PanelOwner
    {
        public PanelOwnerMapper()
        {
        }

        public PanelOwnerMapper(Domain.Interface.IPanelOwner source)
        {
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            PanelID = source.PanelID;
            UserID = source.UserID;
            ServerRevision = source.ServerRevision;
            ServerRevisionDate = source.ServerRevisionDate;
            // ToArray gives the data object its own array, so later changes to the source hash do
            // not reach it; a null hash stays null.
            HashValue = source?.HashValue?.ToArray();
            ClientRevision = source.ClientRevision;
            IsConflict = source.IsConflict;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
