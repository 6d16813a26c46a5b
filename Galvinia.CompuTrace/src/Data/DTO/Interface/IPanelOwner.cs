/*
 * Links a panel to a user and holds that owner's sync state: server and client revision Guids, a
 * server revision date, a stored hash and a nullable conflict flag.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    /// <summary>
    /// Revisions
    /// </summary>
    public interface IPanelOwner : INullableGuid
    {
        #region Attributes
        [Required]
        Guid PanelID { get; set; }

        [Required]
        Guid UserID { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        Guid? ServerRevision { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// MaxLength on a byte array limits the element count, so the hash may hold up to 128
        /// bytes; null is allowed.
        /// </summary>
        [MaxLength(128)]
        byte[] HashValue { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        Guid? ClientRevision { get; set; }

        bool? IsConflict { get; set; }

        #endregion

        #region Navigation Properties
        User User { get; set; }

        #endregion

    }
}
