using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of user settings.
    /// </summary>
    public class UserSettingsModel
    {
        /// <summary>
        /// The URL identifier.
        /// </summary>
        [Required]
        public Int32 UserSettingsID { get; set; }

        /// <summary>
        /// Username.
        /// </summary>
        [MaxLength(50)]
        public String Username { get; set; }

        /// <summary>
        /// The default unit.
        /// </summary>
        public Int32? DefaultUnitID { get; set; }

        /// <summary>
        /// Default filename for visitrace export files.
        /// </summary>
        [MaxLength(512)]
        public String VisiTraceDefaultFilename { get; set; }

        /// <summary>
        /// Electrical standards agency.
        /// </summary>
        public Int32? DefaultElectricalStandardsAgencyId { get; set; }

        /// <summary>
        /// Default paper type.
        /// </summary>
        [Required]
        public Int32 UserSettingDefaultPaperTypeID { get; set; }
    }
}
