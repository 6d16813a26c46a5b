/*
 * Entity describing a design error by int ID, name, description and developer notes. It is
 * reachable from the design connections, segments and circuits that report it, and from its
 * suggested-solution entries.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignError
    {
        /// <summary>
        /// All four inverse collections start empty, so a new error can be linked to rows before it
        /// is saved.
        /// </summary>
        public DesignError()
        {
            this.DesignConnections = new HashSet<DesignConnection>();
            this.DesignErrorSuggestedSolutionEntries = new HashSet<DesignErrorSuggestedSolutionEntry>();
            this.DesignSegments = new HashSet<DesignSegment>();
            this.DesignCircuits = new HashSet<DesignCircuit>();
        }
    
        public int DesignErrorID { get; set; }
        public string ErrorName { get; set; }
        public string ErrorDescription { get; set; }
        public string DeveloperNotes { get; set; }
    
        public virtual ICollection<DesignConnection> DesignConnections { get; set; }
        public virtual ICollection<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; }
        public virtual ICollection<DesignSegment> DesignSegments { get; set; }
        public virtual ICollection<DesignCircuit> DesignCircuits { get; set; }
    }
}
