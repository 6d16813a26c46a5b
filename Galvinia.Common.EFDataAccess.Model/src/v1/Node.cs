/*
 * Holds a point at X and Y coordinates with a node type, and the segments attached to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class Node
    {
        public Node()
        {
            // There are two segment collections because Segment refers to Node twice, through
            // NodeStartID and NodeEndID; both start empty.
            this.Segments = new HashSet<Segment>();
            this.Segments1 = new HashSet<Segment>();
        }
    
        public System.Guid NodeID { get; set; }
        public int NodeTypeID { get; set; }
        public double XLocation { get; set; }
        public double YLocation { get; set; }
    
        public virtual NodeType NodeType { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual ICollection<Segment> Segments1 { get; set; }
    }
}
