/*
 * Maps a lookup row for a design error, which circuit, connection and segment design results refer
 * to. Errors are linked to suggested solutions through DesignErrorSuggestedSolutionEntry rows. The
 * constructor starts all four collections empty, so none is null on a new instance.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignError")]
    public class DesignError
    {
        public DesignError()
        {
            DesignCircuits = new HashSet<DesignCircuit>();
            DesignConnections = new HashSet<DesignConnection>();
            DesignErrorSuggestedSolutionEntries = new HashSet<DesignErrorSuggestedSolutionEntry>();
            DesignSegments = new HashSet<DesignSegment>();
        }

        /// <summary>
        /// Assigned by the caller, not the database. ErrorName and ErrorDescription are required,
        /// and DataAnnotations validation also rejects empty strings for them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DesignErrorID { get; set; }

        [Required]
        [StringLength(100)]
        public string ErrorName { get; set; }

        [Required]
        [StringLength(100)]
        public string ErrorDescription { get; set; }

        [StringLength(2000)]
        public string DeveloperNotes { get; set; }

        public virtual ICollection<DesignCircuit> DesignCircuits { get; set; }

        public virtual ICollection<DesignConnection> DesignConnections { get; set; }

        public virtual ICollection<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }

        public virtual ICollection<DesignSegment> DesignSegments { get; set; }
    }
}
