/*
 * Holds one user's settings record: a username of at most 50 characters, optional default unit and
 * default agency IDs, a default file name of at most 512 characters and a required paper type ID.
 * The copy constructor fills it from any IUserSettings.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class UserSettings : DomainKeyEntity, IUserSettings
    {
        public UserSettings() { }
        
        /// <summary>
        /// Copies all six values. A null source returns early, leaving UserSettingsID and
        /// UserSettingDefaultPaperTypeID at 0 and the other four null.
        /// </summary>
        public UserSettings
        (
            IUserSettings source
        )
        {
            if (source == null)
            {
                return;
            }

            UserSettingsID = source.UserSettingsID;
            Username = source.Username;
            DefaultUnitID = source.DefaultUnitID;
            VisiTraceDefaultFilename = source.VisiTraceDefaultFilename;
            // A nullable int, so a user may have no default agency. ElectricalStandardsAgency
            // keeps its own UserSettingsList of these objects, which this constructor does not
            // touch.
            DefaultElectricalStandardsAgencyId = source.DefaultElectricalStandardsAgencyId;
            UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
        }

        /// <inheritdoc cref="IUserSettings.UserSettingsID"/>
        [Required]
        public virtual int UserSettingsID { get; set; }

        /// <inheritdoc cref="IUserSettings.Username"/>
        [MaxLength(50)]
        public virtual string Username { get; set; }

        /// <inheritdoc cref="IUserSettings.DefaultUnitID"/>
        public virtual int? DefaultUnitID { get; set; }

        /// <inheritdoc cref="IUserSettings.VisiTraceDefaultFilename"/>
        [MaxLength(512)]
        public virtual string VisiTraceDefaultFilename { get; set; }

        /// <inheritdoc cref="IUserSettings.DefaultElectricalStandardsAgencyId"/>
        public virtual int? DefaultElectricalStandardsAgencyId { get; set; }

        /// <inheritdoc cref="IUserSettings.UserSettingDefaultPaperTypeID"/>
        [Required]
        public virtual int UserSettingDefaultPaperTypeID { get; set; }
    }
}
