/*
 * Entity holding one suggested solution text by int ID. Its entries collection uses the same entry
 * type that DesignError also holds, and starts empty so additions need no null check.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignErrorSuggestedSolution
    {
        public DesignErrorSuggestedSolution()
        {
            this.DesignErrorSuggestedSolutionEntries = new HashSet<DesignErrorSuggestedSolutionEntry>();
        }
    
        public int DesignErrorSuggestedSolutionID { get; set; }
        public string DesignErrorSuggestedSolutionText { get; set; }
    
        public virtual ICollection<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
    }
}
