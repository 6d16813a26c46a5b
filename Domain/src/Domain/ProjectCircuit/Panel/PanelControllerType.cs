/*
 * Lookup row for panel controller types, with an int key and a required name; PanelContext makes
 * every panel require one and blocks deleting a type that panels still use.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("PanelControllerType")]
    public class PanelControllerType
    {
        public PanelControllerType()
        {
            Panels = new HashSet<Panel>();
        }
    
        public int PanelControllerTypeID { get; set; }
        [Required]
        [StringLength(50)]
        public string PanelControllerTypeName { get; set; }
    
        public virtual ICollection<Panel> Panels { get; set; }
    }
}
