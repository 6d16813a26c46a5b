/*
 * Maps one user's default unit, standards agency, paper type and file name. The nullable IDs may
 * be left empty, but UserSettingDefaultPaperTypeID is a non-nullable int, so every row carries a
 * paper type ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Per-user defaults, matched by Username. The key is UserSettingsID (set in OnModelCreating).
    /// </summary>
    [Table("UserSettings")]
    public class UserSetting
    {
        public int UserSettingsID { get; set; }

        [StringLength(50)]
        public string Username { get; set; }

        /// <summary>
        /// Null leaves the user without a default Unit. A value names a UnitID, which the Unit
        /// navigation property loads.
        /// </summary>
        public int? DefaultUnitID { get; set; }

        [StringLength(512)]
        public string VisiTraceDefaultFilename { get; set; }

        public int? DefaultElectricalStandardsAgencyId { get; set; }

        public int UserSettingDefaultPaperTypeID { get; set; }

        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual UserSettingDefaultPaperType UserSettingDefaultPaperType { get; set; }
    }
}
