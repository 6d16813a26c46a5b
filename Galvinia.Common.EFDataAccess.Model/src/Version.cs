using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Release record; the four numbers form a major.minor.build.revision version.
    /// </summary>
    [Table("Version")]
    public class Version
    {
        public int VersionID { get; set; }

        public int MajorNumber { get; set; }

        public int MinorNumber { get; set; }

        public int BuildNumber { get; set; }

        public int RevisionNumber { get; set; }

        [Required]
        [StringLength(200)]
        public string Description { get; set; }

        public DateTime ReleaseDate { get; set; }

        /// <summary>
        /// Null until that release has been installed.
        /// </summary>
        public DateTime? InstallDate { get; set; }
    }
}
