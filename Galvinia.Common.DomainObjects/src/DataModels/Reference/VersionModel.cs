using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a version.
    /// </summary>
    public class VersionModel
    {
        /// <summary>
        /// The URL identifier.
        /// </summary>
        [Required]
        public Int32 VersionID { get; set; }

        /// <summary>
        /// Major number.
        /// </summary>
        [Required]
        public Int32 MajorNumber { get; set; }

        /// <summary>
        /// Minor number.
        /// </summary>
        [Required]
        public Int32 MinorNumber { get; set; }

        /// <summary>
        /// Build number.
        /// </summary>
        [Required]
        public Int32 BuildNumber { get; set; }

        /// <summary>
        /// Revision number.
        /// </summary>
        [Required]
        public Int32 RevisionNumber { get; set; }

        /// <summary>
        /// Description of the version such as alpha, beta or release candidate.
        /// </summary>
        [Required, MaxLength(200)]
        public String Description { get; set; }

        /// <summary>
        /// Date the software was released to the public.
        /// </summary>
        [Required]
        public DateTime ReleaseDate { get; set; }

        /// <summary>
        /// Date this version of the software was installed.
        /// </summary>
        public DateTime? InstallDate { get; set; }
    }
}
