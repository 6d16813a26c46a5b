using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    /// <summary>
    /// Revisions
    /// </summary>
    public interface IProjectOwner : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectID { get; set; }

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
        /// MaxLength limits the byte count, so a 128-byte hash passes and 129 bytes fails. A null
        /// hash passes.
        /// </summary>
        [MaxLength(128)]
        byte[] HashValue { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        Guid? ClientRevision { get; set; }

        /// <summary>
        /// Nullable, so null means the client has no recorded synchronisation date.
        /// </summary>
        DateTime? ClientLastSynchronizedDate { get; set; }

        /// <summary>
        /// A nullable bool, so null is a third state alongside false and true.
        /// </summary>
        bool? IsDeactivated { get; set; }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// The project on this project owner record
        /// </summary>
        Project Project { get; set; }

        /// <summary>
        /// The user on this project owner record
        /// </summary>
        User User { get; set; }

        #endregion

    }
}
