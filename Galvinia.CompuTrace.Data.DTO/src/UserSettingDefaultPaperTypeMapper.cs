/*
 * Copies a default paper type setting's ID, name and change-tracking flags from the domain
 * interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class UserSettingDefaultPaperTypeMapper : UserSettingDefaultPaperType
    {
        public UserSettingDefaultPaperTypeMapper()
        {
        }

        public UserSettingDefaultPaperTypeMapper(IUserSettingDefaultPaperType source)
        {
            // A null source leaves every property at its base default.
            if (source == null) return;
            UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
            UserSettingDefaultPaperTypeName = source.UserSettingDefaultPaperTypeName;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
