/*
 * A point in a two-dimensional layout: a node with a required node type, X and Y coordinates
 * stored as doubles, and the segments that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Node")]
    public class Node
    {
        public Node()
        {
            // Segment refers to a node twice, through Node and Node1. Node therefore carries two
            // Segment collections, one for each reference, and both start empty.
            Segments = new HashSet<Segment>();
            Segments1 = new HashSet<Segment>();
        }

        public Guid NodeID { get; set; }
        public int NodeTypeID { get; set; }
        public double XLocation { get; set; }
        public double YLocation { get; set; }

        public virtual NodeType NodeType { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual ICollection<Segment> Segments1 { get; set; }
    }
}
