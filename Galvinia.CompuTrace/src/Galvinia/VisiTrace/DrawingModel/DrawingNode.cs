/*
 * Node types for a segment drawing built from SegmentDiagramNode rows. DrawingNode copies the id,
 * name, type and one segment connection from a row, and the row-based subclass constructors give
 * each node a fresh NodeID and, for most types, a fixed NodeTypeID. Splice-like types carry In and
 * Out links and a child Nodes list. PowerSegment links forward through Out, which points to itself
 * until something is assigned, and SegmentEnd links back to its segment through In.
 */
using System;
using System.Collections.Generic;
using Galvinia.VisiTrace.Data.DTO;

namespace Galvinia.VisiTrace.DrawingModel
{
  public class DrawingNode : IDrawingNode
  {
    public DrawingNode()
    {

    }

    public DrawingNode(SegmentDiagramNode p3dDiagramNode)
    {
      ID = p3dDiagramNode.PnPID;
      Name = p3dDiagramNode.NodeTypeName;
      // The field is passed directly as the out target, bypassing the virtual setter; for example
      // "3" gives 3, while an empty or non-numeric string gives 0.
      int.TryParse(p3dDiagramNode.NodeTypeID, out _nodeTypeID);
      // The dictionary initializer runs before this body, so the list is ready; a null SegmentName
      // makes Add throw.
      NodeConnections.Add(p3dDiagramNode.SegmentName, p3dDiagramNode.SegmentPnPID);
    }

    public Dictionary<string, int> NodeConnections { get; set; } = new Dictionary<string, int>();

    protected int _nodeTypeID;
    public virtual string ID { get; set; }
    public virtual string ParentID { get; set; }
    public virtual Guid NodeID { get; set; }
    public virtual int NodeTypeID { get { return _nodeTypeID; } set { _nodeTypeID = value; } }
    public virtual string Name { get; set; }
    public virtual Guid ParentNodeID { get; set; }
  }

  public class Splice : DrawingNode, ISplice
  {
    public const int SPLICE = 3;
    /// <summary>
    /// The base constructor runs first, so the fixed type here overwrites the parsed one.
    /// </summary>
    public Splice(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      NodeTypeID = SPLICE;
    }

    public IDrawingNode In { get; set; }
    public IDrawingNode Out { get; set; }
    public IList<IDrawingNode> Nodes { get; set; }
  }

  public class Continuation : Splice
  {
    public const int CONTINUATION = 4;
    /// <summary>
    /// The Splice constructor runs before this one, so NodeID is assigned twice and NodeTypeID goes
    /// from 3 to 4.
    /// </summary>
    public Continuation(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      NodeTypeID = CONTINUATION;
    }
  }

  public class Loop : Splice
  {
    public const int LOOP = 6;
    public Loop(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      NodeTypeID = LOOP;
    }
  }

  public class TSplice : DrawingNode, ITSplice
  {
    public const int TSPLICE = 5;
    public TSplice(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      NodeTypeID = TSPLICE;
    }

    public IDrawingNode In { get; set; }
    public IDrawingNode Out { get; set; }
    public IList<IDrawingNode> Nodes { get; set; }
  }

  public class PowerSplice : PowerSegment, IPowerSplice
  {
    private const int POWERTYPE = 8;

    /// <summary>
    /// Unlike its siblings, this keeps the NodeTypeID parsed from the row.
    /// </summary>
    public PowerSplice(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      Nodes = new List<IDrawingNode>();
    }
  }

  public class PowerTee : PowerSegment, IPowerTee
  {
    private const int POWER = 3;
    private const int POWERTYPE = 7;

    public PowerTee(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
      NodeTypeID = POWERTYPE;
      Nodes = new List<IDrawingNode>();
    }
  }

  public class PowerSegment : DrawingNode, IPowerSegment
  {
    private const int POWERTYPE = 1;

    public PowerSegment(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
    }

    /// <summary>
    /// This path skips the row constructor, so ID and Name stay null and NodeConnections stays
    /// empty, while NodeID is shared with the wrapped segment.
    /// </summary>
    public PowerSegment(IDrawingSegment segment)
    {
      NodeID = segment.NodeID;
      Segment = segment;
    }

    public IDrawingSegment Segment { get; set; }

    /// <summary>
    /// The getter returns the node last assigned, or this node itself while none has been assigned.
    /// </summary>
    private IDrawingNode _out;
    public IDrawingNode Out { get => _out ?? this; set => _out = value; }
    public IList<IDrawingNode> Nodes { get; set; }
    public IDrawingNode In { get; set; }
    private List<SegmentDiagramNode> _p3dNodes;

    /// <summary>
    /// Segment is set only by the IDrawingSegment constructor; on a node built from a row it is
    /// null and this call throws.
    /// </summary>
    public void AddEnd(IEnd end)
    {
      Segment.Out = end;
      Out = end;

    }

    /// <summary>
    /// Only this node's forward link changes; the wrapped Segment is left untouched.
    /// </summary>
    public void AddSegment(IDrawingSegment segment)
    {
      Out = segment;
    }
  }

  public class SegmentEnd : DrawingNode, IEnd
  {
    public const int END = 2;

    public SegmentEnd()
    {

    }

    public SegmentEnd(SegmentDiagramNode p3dDiagramNode) : base(p3dDiagramNode)
    {
      NodeID = Guid.NewGuid();
    }

    /// <summary>
    /// NodeID is not set here, so it stays Guid.Empty.
    /// </summary>
    public SegmentEnd(IDrawingSegment segment)
    {
      Segment = segment;
      In = segment;
    }

    public IDrawingNode In { get; set; }

    public IDrawingSegment Segment { get; set; }
  }
}
