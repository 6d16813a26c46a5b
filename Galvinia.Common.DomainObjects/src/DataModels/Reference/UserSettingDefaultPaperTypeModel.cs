using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a user default paper type.
    /// </summary>
    public class UserSettingDefaultPaperTypeModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 UserSettingDefaultPaperTypeID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String UserSettingDefaultPaperTypeName { get; set; }
    }
}
