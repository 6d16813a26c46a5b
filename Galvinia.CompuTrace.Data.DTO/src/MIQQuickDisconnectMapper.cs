/*
 * Copies a quick disconnect option's ID, type and description, along with its change-tracking
 * flags, from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQQuickDisconnectMapper : MIQQuickDisconnect
    {
        public MIQQuickDisconnectMapper()
        {
        }

        public MIQQuickDisconnectMapper(IMIQQuickDisconnect source)
        {
            // With a null source every field keeps its base default.
            if (source == null) return;
            MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            QuickDisconnectType = source.QuickDisconnectType;
            QuickDisconnectionDescription = source.QuickDisconnectionDescription;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
