using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a user.
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Guid UserID { get; set; }

        /// <summary>
        /// Username.
        /// </summary>
        [Required, MaxLength(128)]
        public String Username { get; set; }

        /// <summary>
        /// Displayed employee name.
        /// </summary>
        [Required, MaxLength(128)]
        public String DisplayName { get; set; }

        /// <summary>
        /// Date created.
        /// </summary>
        [Required]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Last activity.
        /// </summary>
        [Required]
        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// Windows user security identifier (SID) string.
        /// </summary>
        [Required, MaxLength(128)]
        public String WindowsUserSecurityIdentifier { get; set; }
    }
}
