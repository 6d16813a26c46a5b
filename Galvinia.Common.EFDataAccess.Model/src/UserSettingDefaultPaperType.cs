/*
 * Lookup entity for default paper types, each with an application-assigned ID and a required name,
 * listing the user settings that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("UserSettingDefaultPaperType")]
    public class UserSettingDefaultPaperType
    {
        public UserSettingDefaultPaperType()
        {
            UserSettings = new HashSet<UserSetting>();
        }

        /// <summary>
        /// None means the database generates no value, so each new row needs its ID set in code,
        /// and a repeated ID fails as a key conflict.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UserSettingDefaultPaperTypeID { get; set; }

        [Required]
        [StringLength(50)]
        public string UserSettingDefaultPaperTypeName { get; set; }

        public virtual ICollection<UserSetting> UserSettings { get; set; }
    }
}
