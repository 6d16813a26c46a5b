using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Links a design error to one suggested solution, in the given Order. Its IDs are given by the
    /// caller.
    /// </summary>
    [Table("DesignErrorSuggestedSolutionEntry")]
    public class DesignErrorSuggestedSolutionEntry
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DesignErrorSuggestedSolutionEntryID { get; set; }

        public int DesignErrorSuggestedSolutionID { get; set; }

        public int DesignErrorID { get; set; }

        public int Order { get; set; }

        public bool IsParallelHeater { get; set; }

        public virtual DesignError DesignError { get; set; }

        public virtual DesignErrorSuggestedSolution DesignErrorSuggestedSolution { get; set; }
    }
}
