/*
 * Static predicates over a Segment's start and end node types decide which segments qualify as
 * move destinations. The two curried builders take the selected segment and return a predicate for
 * a candidate destination. Each predicate combines a node-type check with excludeSegmentParent.
 */
using System;
using System.Windows.Forms;
using MindFusion.Diagramming;
using System.Transactions;
using Galvinia.Client.Model;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Main.Reports;

namespace Galvinia.Client.Main.SegmentDiagram
{
	public partial class SegmentDesignerPane : DomainHeatTraceUserControl
	{
		private static Func<Segment, bool> nodeEndIsNotNodeTypeEndOrLoop = s => s.NodeEnd.NodeType.EnumValue != e_NodeType.End && s.NodeEnd.NodeType.EnumValue != e_NodeType.Loop;
		private static Func<Segment, bool> nodeEndIsNotNodeTypeEnd = s => s.NodeEnd.NodeType.EnumValue != e_NodeType.End;
		private static Func<Segment, bool> nodeEndIsNodeTypeEnd = s => s.NodeEnd.NodeType.EnumValue == e_NodeType.End;
		private static Func<Segment, bool> nodeEndIsNodeTypeSplice = s => s.NodeEnd.NodeType.EnumValue == e_NodeType.Splice;

		private static Func<Segment, bool> nodeStartIsNotNodeTypeSplice = s => s.NodeStart.NodeType.EnumValue != e_NodeType.Splice;
		private static Func<Segment, bool> nodeStartIsNodeTypeSplice = s => s.NodeStart.NodeType.EnumValue == e_NodeType.Splice;
		private static Func<Segment, bool> nodeStartIsPowerOrPowerSplice = s => s.NodeStart.NodeType.EnumValue == e_NodeType.Power || s.NodeStart.NodeType.EnumValue == e_NodeType.PowerSplice;
		/// <summary>
		/// True only when the start node type is none of Power, PowerSplice, TSplice and Loop.
		/// </summary>
		private static Func<Segment, bool> nodeStartIsNotNodeTypePowerOrTSplice = s => s.NodeStart.NodeType.EnumValue != e_NodeType.Power && s.NodeStart.NodeType.EnumValue != e_NodeType.PowerSplice && s.NodeStart.NodeType.EnumValue != e_NodeType.TSplice && s.NodeStart.NodeType.EnumValue != e_NodeType.Loop;

		/// <summary>
		/// Given the selected segment s1, this returns a predicate that rejects only the segment
		/// whose ID equals the ID of the incoming segment at s1's start node. If s1 has no start
		/// node or no incoming segment, the null-conditional chain yields null and every candidate
		/// passes.
		/// </summary>
		private static Func<Segment, Func<Segment, bool>> excludeSegmentParent = s1 => 
			s => s1.NodeStart?.IncomingSegment?.ID == null || s1.NodeStart?.IncomingSegment?.ID != s.ID;

		/// <summary>
		/// A destination qualifies when its end node is neither End nor Loop and it is not the
		/// selected segment's incoming segment.
		/// </summary>
		private static Func<Segment, Func<Segment, bool>> canMoveSegmentTSpliceAfter = (selectedSeg) => (destSeg) => nodeEndIsNotNodeTypeEndOrLoop(destSeg) && excludeSegmentParent(selectedSeg)(destSeg);
		/// <summary>
		/// Here the destination must instead start at a Splice node.
		/// </summary>
		private static Func<Segment, Func<Segment, bool>> canMoveSegmentLoopAfter = (selectedSeg) => (destSeg) => nodeStartIsNodeTypeSplice(destSeg) && excludeSegmentParent(selectedSeg)(destSeg);
	}
}
