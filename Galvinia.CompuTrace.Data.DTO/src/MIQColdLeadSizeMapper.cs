/*
 * Copies a cold lead size option into the DTO, including its ID, size, default flag and
 * change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQColdLeadSizeMapper : MIQColdLeadSize
    {
        public MIQColdLeadSizeMapper()
        {
        }

        public MIQColdLeadSizeMapper(IMIQColdLeadSize source)
        {
            // A null source leaves the DTO with only its base defaults.
            if (source == null) return;
            MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            Size = source.Size;
            IsDefault = source.IsDefault;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
