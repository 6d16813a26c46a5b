/*
 * Wraps a domain Segment as a diagram link between two SegmentDiagramNodes. GetState combines the
 * link's selection with whether its segment is the one held by the given context, which gives four
 * display states.
 */
using System.Drawing;
using MindFusion.Diagramming;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public class SegmentDiagramLink : DiagramLink
    {
        public Segment Segment
        {
            get;
            private set;
        }

        /// <summary>
        /// These properties cast the base endpoint, so a read throws InvalidCastException if the
        /// underlying node is another type. A null endpoint reads as null.
        /// </summary>
        public new SegmentDiagramNode Origin
        {
            get { return (SegmentDiagramNode)base.Origin; }
            set { base.Origin = value; }
        }

        public new SegmentDiagramNode Destination
        {
            get { return (SegmentDiagramNode)base.Destination; }
            set { base.Destination = value; }
        }

        public SizeF? Slope
        {
            get
            {
                if (Origin == null || Destination == null)
                    return null;
                // The slope is measured between the top-left corners of the bounds, not between
                // the centers. An origin at (10, 20) and a destination at (40, 60) give (30, 40).
                return new SizeF(Destination.Bounds.X - Origin.Bounds.X, Destination.Bounds.Y - Origin.Bounds.Y);
            }
        }

        public SegmentDiagramLink(Diagram diagram, SegmentDiagramNode startNode, SegmentDiagramNode endNode, Segment segment)
            : base(diagram, startNode, endNode)
        {
            Segment = segment;
        }

        public SegmentDiagramLinkState GetState(IHeatTraceContext projectContext)
        {
            // A link with no segment is never active, even when the context's Segment is also
            // null.
            bool isActive = Segment != null && Segment == projectContext.Segment;
            if (Selected)
            {
                if (!isActive)
                    return SegmentDiagramLinkState.SelectedInactive;
                else
                    return SegmentDiagramLinkState.SelectedActive;
            }
            else
            {
                if (!isActive)
                    return SegmentDiagramLinkState.DeselectedInactive;
                else
                    return SegmentDiagramLinkState.DeselectedActive;
            }
        }
    }
}
