/*
 * Copies a user's ID, names, created and last-activity dates, Windows security identifier and
 * change-tracking flags from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class UserMapper : User
    {
        public UserMapper()
        {
        }

        public UserMapper(IUser source)
        {
            if (source == null) return;
            UserID = source.UserID;
            Username = source.Username;
            DisplayName = source.DisplayName;
            // Both dates are copied as-is. Nothing here adjusts time zones.
            CreatedDate = source.CreatedDate;
            LastActivityDate = source.LastActivityDate;
            WindowsUserSecurityIdentifier = source.WindowsUserSecurityIdentifier;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
