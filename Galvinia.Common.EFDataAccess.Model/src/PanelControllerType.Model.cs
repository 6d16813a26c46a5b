/*
 * Lookup of panel controller types, each with a required name of at most 50 characters, plus the
 * panels that point to it through their nullable PanelControllerTypeID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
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
