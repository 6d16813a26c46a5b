/*
 * Holds a named node type with a description and two integer counts, InSegments and OutSegments,
 * and lists the nodes of that type.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class NodeType
    {
        public NodeType()
        {
            this.Nodes = new HashSet<Node>();
        }
    
        public int NodeTypeID { get; set; }
        public string NodeTypeName { get; set; }
        public string Description { get; set; }
        public int InSegments { get; set; }
        public int OutSegments { get; set; }
    
        public virtual ICollection<Node> Nodes { get; set; }
    }
}
