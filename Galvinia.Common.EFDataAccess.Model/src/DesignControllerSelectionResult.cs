/*
 * Maps a lookup row describing a controller-selection outcome, which connection components point
 * to through a nullable ID.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignControllerSelectionResult")]
    public class DesignControllerSelectionResult
    {
        public DesignControllerSelectionResult()
        {
            ConnectionComponents = new HashSet<ConnectionComponent>();
        }

        /// <summary>
        /// Supplied by the caller rather than generated. ResultDescription is required and limited
        /// to 100 characters.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DesignControllerSelectionResultID { get; set; }

        [Required]
        [StringLength(100)]
        public string ResultDescription { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }
    }
}
