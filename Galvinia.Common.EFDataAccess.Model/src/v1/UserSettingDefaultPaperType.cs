/*
 * Names one default paper type with an integer ID and a name, and holds the UserSetting records
 * that refer to it in a set the constructor starts empty.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class UserSettingDefaultPaperType
    {
        public UserSettingDefaultPaperType()
        {
            this.UserSettings = new HashSet<UserSetting>();
        }

        public int UserSettingDefaultPaperTypeID { get; set; }
        public string UserSettingDefaultPaperTypeName { get; set; }
    
        public virtual ICollection<UserSetting> UserSettings { get; set; }
    }
}
