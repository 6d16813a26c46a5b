/*
 * Maps a lookup row holding the text of one suggested solution. It is tied to errors through
 * DesignErrorSuggestedSolutionEntry rows, so one text can serve several errors.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignErrorSuggestedSolution")]
    public class DesignErrorSuggestedSolution
    {
        public DesignErrorSuggestedSolution()
        {
            DesignErrorSuggestedSolutionEntries = new HashSet<DesignErrorSuggestedSolutionEntry>();
        }

        /// <summary>
        /// Supplied by the caller, not generated by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DesignErrorSuggestedSolutionID { get; set; }

        [Required]
        [StringLength(500)]
        public string DesignErrorSuggestedSolutionText { get; set; }

        public virtual ICollection<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
    }
}
