/*
 * Lookup of node kinds, each with a required name of at most two characters, a description of up
 * to 100, and InSegments and OutSegments counts. The counts are plain stored ints.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("NodeType")]
    public class NodeType
    {
        public NodeType()
        {
            Nodes = new HashSet<Node>();
        }

        public int NodeTypeID { get; set; }

        [Required]
        [StringLength(2)]
        public string NodeTypeName { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public int InSegments { get; set; }

        public int OutSegments { get; set; }

        public virtual ICollection<Node> Nodes { get; set; }
    }

}
