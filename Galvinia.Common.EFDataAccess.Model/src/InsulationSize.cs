/*
 * Lookup entity for the InsulationSize table: an int id and a required name of up to 40
 * characters, with the segments that use the size in a collection that starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InsulationSize")]
    public partial class InsulationSize
    {
        public InsulationSize()
        {
            Segments = new HashSet<Segment>();
        }

        public int InsulationSizeID { get; set; }

        [Required]
        [StringLength(40)]
        public string InsulationSizeName { get; set; }

        public virtual ICollection<Segment> Segments { get; set; }
    }
}
