/*
 * Maps an INode into a Node DTO. The constructor copies the node type, its X and Y location and
 * the change-tracking flags. It then maps each of the node's segments through SegmentMapper into
 * the DTO's Segments list. A null source leaves the default-constructed object.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class NodeMapper : Node
    {
        public NodeMapper() : base() { }
        public NodeMapper(Galvinia.CompuTrace.Domain.Interface.INode source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.NodeID = source.NodeID;
                this.NodeTypeID = source.NodeTypeID;
                this.XLocation = source.XLocation;
                this.YLocation = source.YLocation;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
                // Segment mappers are created lazily, when AddRangeToList enumerates the
                // projection, and a null Segments collection passes null.
                this.AddRangeToList(source?.Segments?.Select(src => new SegmentMapper(src)), this.Segments);
            }
        }

    }
}
