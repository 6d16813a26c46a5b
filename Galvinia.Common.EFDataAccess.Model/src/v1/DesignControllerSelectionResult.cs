/*
 * Entity naming one controller selection outcome by int ID and description, with the connection
 * components that record it, held in a set that starts empty.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignControllerSelectionResult
    {
        public DesignControllerSelectionResult()
        {
            this.ConnectionComponents = new HashSet<ConnectionComponent>();
        }
    
        public int DesignControllerSelectionResultID { get; set; }
        public string ResultDescription { get; set; }
    
        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }
    }
}
