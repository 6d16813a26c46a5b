/*
 * Holds a panel controller type name under an integer ID and the panels that use it, starting with
 * an empty set.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class PanelControllerType
    {
        public PanelControllerType()
        {
            this.Panels = new HashSet<Panel>();
        }
    
        public int PanelControllerTypeID { get; set; }
        public string PanelControllerTypeName { get; set; }
    
        public virtual ICollection<Panel> Panels { get; set; }
    }
}
