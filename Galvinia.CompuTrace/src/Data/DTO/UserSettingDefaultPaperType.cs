namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// UserSettingDefaultPaperType.cs
    /// This file implements the IUserSettingDefaultPaperType interface.
    /// </summary>
    public class UserSettingDefaultPaperType : DomainKeyEntity, IUserSettingDefaultPaperType, INullableGuid
    {
        /// <summary>
        /// The list of settings starts empty so callers can add or enumerate without a null check.
        /// </summary>
        public virtual List<UserSettings> UserSettingsList { get; set; } = new List<UserSettings>();

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingDefaultPaperType"/> class.
        /// Basic initialization.
        /// </summary>
        public UserSettingDefaultPaperType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingDefaultPaperType"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public UserSettingDefaultPaperType(IUserSettingDefaultPaperType source)
        {
            // A null source gives an object with key zero and a null name, which the Required
            // attribute would reject on validation.
            if (source == null)
            {
                return;
            }

            this.UserSettingDefaultPaperTypeID = source.UserSettingDefaultPaperTypeID;
            this.UserSettingDefaultPaperTypeName = source.UserSettingDefaultPaperTypeName;
            // The settings list is filled from the source through AddToList; the settings objects
            // are not deep copied here.
            this.UserSettingsList = this.AddToList(source?.UserSettingsList, this.UserSettingsList);
        }

        /// <inheritdoc />
        [Required]
        public virtual int UserSettingDefaultPaperTypeID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(50)]
        public virtual string UserSettingDefaultPaperTypeName { get; set; }
    }
}
