/*
 * Walks each connection of an imported circuit as a tree, from its power node through child
 * segments to end nodes. Every broken layout rule is gathered into one VisiTraceExceptionList
 * rather than stopping at the first. Validate checks the root of each connection and hands the
 * rest to ValidateBranches, which recurses depth-first and returns a list that is merged in. The
 * circuit-wide sensing checks run only when no tree error was found, so a result holds tree errors
 * or sensing errors, never both.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;

namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
	public partial class Circuit
	{
		/// <summary>
		/// Same limit as the connection validation rule.
		/// </summary>
		private const int MAX_NUMBER_OF_SEGMENTS = 20;

		/// <summary>
		/// Checks the layout of each connection before anything is converted: it must start at a
		/// power node, every branch must end at a termination node, loop segments hang only off loop
		/// nodes, and at most one segment senses temperature, none for ambient sensed or uncontrolled
		/// circuits.
		/// </summary>
		public VisiTraceExceptionList Validate()
		{
			var ret = new VisiTraceExceptionList();
			// Most errors carry only the circuit name; the pipe-size error below carries the
			// segment name instead.
			var names = new List<string> { this.CircuitName };

			// A null Connection collection counts as empty, so the circuit goes straight to the
			// sensing checks.
			foreach (var connection in this.Connection ?? new Connection[0])
			{
				// Without a power node there is no tree to walk, so this connection is skipped
				// once the error is recorded.
				if (connection.PowerNode == null)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.MissingComponent, null, null, names));
					continue;
				}

				// A wrong root type is reported, but the walk below it still runs.
				if (connection.PowerNode.NodeType != NodeNodeType.Power)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.FirstNodeMustBePower, null, null, names));
				}

				if (!connection.PowerNode.ChildSegments.Any())
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.FinalNodeMustBeTermination, null, null, names));
				}

				ret.Add(ValidateBranches(connection.PowerNode, names));

				// HasErrors covers everything collected so far, including earlier connections, so
				// after any error the limit is not checked again. With clean branches, 21 segments
				// gives MaxNumberOfSegments and 20 passes.
				if (!ret.HasErrors && connection.PowerNode.Segments.Count() > MAX_NUMBER_OF_SEGMENTS)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.MaxNumberOfSegments, null, null, names));
				}
			}

			if (ret.HasErrors)
			{
				return ret;
			}

			// Counts across the whole circuit and only where the flag is both specified and true,
			// so two flagged segments in different connections still fail.
			var sensingSegments = this.Segments.Count(s => s.SensingSegmentSpecified && s.SensingSegment);
			if (sensingSegments > 1)
			{
				ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.TooManySensingSegments, null, null, names));
			}

			// When no control type is specified, one sensing segment is accepted.
			if (sensingSegments > 0 && this.TemperatureControlTypeSpecified &&
			    (this.TemperatureControlType == CircuitTemperatureControlType.AmbientSensed || this.TemperatureControlType == CircuitTemperatureControlType.NoControl))
			{
				ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.NoSensingSegmentsAllowedOnControlType, null, null, names));
			}

			return ret;
		}

		/// <summary>
		/// Checks each child segment and its end node, then recurses into that node. Example:
		/// power, segment, loop node with a loop segment and one child segment, then a childless
		/// termination node returns an empty list.
		/// </summary>
		private static VisiTraceExceptionList ValidateBranches(Node parentNode, List<string> names)
		{
			var ret = new VisiTraceExceptionList();

			foreach (var segment in parentNode.ChildSegments)
			{
				// Zero and negative sizes both fail, and the walk still continues below.
				if (segment.PipeSize <= 0)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.InvalidPipeSize, null, null, new List<string> { segment.SegmentName }));
				}

				var node = segment.EndNode;
				// A segment with no end node cannot be descended, so this branch stops here.
				if (node == null)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.MissingComponent, null, null, names));
					continue;
				}

				var hasChildren = node.ChildSegments.Any();
				switch (node.NodeType)
				{
					// A power node below the root is reported, and its children are still walked.
					case NodeNodeType.Power:
						ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.PowerNodeTypeOnlyValidAsFirstNode, null, null, names));
						break;
					case NodeNodeType.Termination:
						// Having no children is what makes a termination node end the recursion.
						if (hasChildren || node.LoopSegment != null)
							ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.TerminationNodeOnlyValidAtBranchEnd, null, null, names));
						break;
					case NodeNodeType.Loop:
						// The two loop rules are checked separately, so one loop node can add both
						// errors.
						if (node.LoopSegment == null)
							ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.LoopNodeMustHaveLoopSegment, null, null, names));
						if (node.ChildSegments.Count() != 1)
							ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.LoopNodeMustHaveExactlyOneChildNode, null, null, names));
						break;
					default:
						// Because of the else, a childless node of another type is only reported
						// as missing a termination, and its type is never checked for Undefined.
						if (!hasChildren)
							ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.FinalNodeMustBeTermination, null, null, names));
						else if (node.e_NodeType == Base.e_NodeType.Undefined)
							ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.InvalidNodeType, null, null, names));
						break;
				}

				// A termination node with a loop segment gets this error as well as the one above.
				if (node.LoopSegment != null && node.NodeType != NodeNodeType.Loop)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.LoopSegmentOnlyOnLoopNode, null, null, names));
				}

				// The loop segment's end node is only checked for presence; recursion follows
				// ChildSegments alone.
				if (node.LoopSegment != null && node.LoopSegment.EndNode == null)
				{
					ret.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.MissingComponent, null, null, names));
				}

				ret.Add(ValidateBranches(node, names));
			}

			return ret;
		}
	}
}
