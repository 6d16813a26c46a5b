/*
 * Node record tied to a circuit and a segment. Every constructor assigns a fresh random Guid as
 * ID, and the two interface overloads also copy NodeTypeID from the given segment.
 */
using System;

namespace Galvinia.VisiTrace.DrawingModel.DTO
{
  public class SegmentNode
  {
    public SegmentNode()
    {
      ID = Guid.NewGuid();
    }
    public SegmentNode(IPowerSegment power)
    {
      ID = Guid.NewGuid();
      NodeTypeID = power.NodeTypeID;
    }

    public SegmentNode(IDrawingSegment power)
    {
      ID = Guid.NewGuid();
      NodeTypeID = power.NodeTypeID;
    }

    public virtual Guid ID { get; set; }
    public virtual Guid CircuitID { get; set; }
    public virtual Guid SegmentID { get; set; }
    public virtual string SegmentName { get; set; }
    public virtual int NodeTypeID { get; set; }
    public virtual bool IsStart { get; set; }
    public virtual Guid? ParentID { get; set; }
  }
}
