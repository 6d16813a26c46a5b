using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
  /// <summary>
  /// Defines the list of segments within a heater set and the relevant calculations
  /// </summary>
  [DebuggerDisplay("{m_DebuggerDisplay,nq}")]
  public class HeaterSetSegmentList
  {
    /// <summary>
    /// Debugger only; it throws if CableFamily is null.
    /// </summary>
    private string m_DebuggerDisplay
    {
      get { return "{HeaterSetSegmentList: " + CableFamily.CableFamilyName + " " + Name + "}"; }
    }

    #region properties

    /// <summary>
    /// Name of the heater set
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Cable family
    /// </summary>
    public CableFamily CableFamily { get; private set; }

    /// <summary>
    /// Stores the calculations performed against the input design based on the cable family associated
    /// with the heater set
    /// </summary>
    public Dictionary<Segment, ParcableCalculations> SegmentCalcs { get; private set; }

    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="strName">Name of the heater set</param>
    /// <param name="selectedCableFamily">Cable family associated with this list of segments</param>
    public HeaterSetSegmentList(string strName, CableFamily selectedCableFamily)
    {
      Name = strName;
      CableFamily = selectedCableFamily;
      SegmentCalcs = new Dictionary<Segment, ParcableCalculations>();
    }

    /// <summary>
    /// Retrieves a list of segments downstream from the segment passed
    /// </summary>
    /// <param name="oSegment"></param>
    /// <returns></returns>
    public List<Segment> GetDownstreamSegments(Segment oSegment)
    {
      // start with an empty list
      List<Segment> seqDownstream = new List<Segment>();
      
      // Only segments registered in SegmentCalcs count as belonging to this heater set; an unknown
      // segment gives an empty list.
      if (SegmentCalcs.Keys.Contains(oSegment))
      {
        // Downstream means a segment whose start node has the same ID as this segment's end node,
        // searched across the whole connection.
        Node oCurNode = oSegment.NodeEnd;

        // check all the segments with the same node id as the supplied segments end node
        foreach (Segment s in oSegment.Connection.Segments.Where(s => s.NodeStart.ID == oCurNode.NodeID))
        {
          // if found add to the list and add the downstream segments from there too
          if (SegmentCalcs.Keys.Contains(s))
          {
            // add this node
            seqDownstream.Add(s);

            // add all downstream nodes from above
            seqDownstream.AddRange(GetDownstreamSegments(s));
          }
        }
      }

      // Depth-first order: each child comes right before its own descendants. A loop among the
      // nodes would recurse with no end.
      return seqDownstream;
    }
  }

  public static class HeaterSetSegmentListExtensions
  {
    /// <summary>
    /// Assumes every list in the sequence shares one cable family, and reads it from the first
    /// list.
    /// </summary>
    public static CableFamily GetCableFamily(this IEnumerable<HeaterSetSegmentList> seqHeaterSetSegmentList)
    {
      // First() throws on an empty sequence.
      return seqHeaterSetSegmentList.First().CableFamily;
    }
  }
}
