/*
 * Stores one user's defaults: an optional unit and electrical standards agency, a required paper
 * type and a default file name, with each ID paired with a related object.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class UserSetting
    {
        public int UserSettingsID { get; set; }
        public string Username { get; set; }
        public Nullable<int> DefaultUnitID { get; set; }
        public string VisiTraceDefaultFilename { get; set; }
        public Nullable<int> DefaultElectricalStandardsAgencyId { get; set; }
        /// <summary>
        /// Unlike the two nullable IDs above, this ID is required, so every setting carries a paper
        /// type.
        /// </summary>
        public int UserSettingDefaultPaperTypeID { get; set; }
    
        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual UserSettingDefaultPaperType UserSettingDefaultPaperType { get; set; }
    }
}
