/*
 * Picks the prebuilt pens, brushes and colors used to draw segment links and nodes. A link's pen
 * depends on its selection and active state together with whether its segment senses temperature,
 * which gives eight combinations. A node's pen, brush and text color depend only on whether it is
 * selected. CreateSegmentPen builds a pen of the fixed segment width whose dash style marks
 * whether it is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using MindFusion.Diagramming;
using MindFusion.Drawing;
using MindFusion.Diagramming.Layout;
using System.Drawing.Drawing2D;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        private MindFusion.Drawing.Pen GetSegmentDiagramLinkPen(SegmentDiagramLink segmentDiagramLink)
        {
            // A link with no segment counts as not temperature-sensing, so it gets the plain
            // segment pens.
            Boolean bIsTemperatureSensingSegment = segmentDiagramLink.Segment != null ? segmentDiagramLink.Segment.IsTemperatureSensingSegment : false;
            // The state is worked out against the model context. For example, SelectedInactive on
            // a temperature-sensing segment returns
            // m_penSelectedInactiveTemperatureSensingSegment.
            switch (segmentDiagramLink.GetState(ModelContext))
            {
                case SegmentDiagramLinkState.SelectedActive:
                    return bIsTemperatureSensingSegment ? m_penSelectedActiveTemperatureSensingSegment : m_penSelectedActiveSegment;
                case SegmentDiagramLinkState.SelectedInactive:
                    return bIsTemperatureSensingSegment ? m_penSelectedInactiveTemperatureSensingSegment : m_penSelectedInactiveSegment;
                case SegmentDiagramLinkState.DeselectedActive:
                    return bIsTemperatureSensingSegment ? m_penDeselectedActiveTemperatureSensingSegment : m_penDeselectedActiveSegment;
                case SegmentDiagramLinkState.DeselectedInactive:
                    return bIsTemperatureSensingSegment ? m_penDeselectedInactiveTemperatureSensingSegment : m_penDeselectedInactiveSegment;
                default:
                    // Any other state returns null, so callers get no pen.
                    return null;
            }
        }

        private MindFusion.Drawing.Pen GetSegmentDiagramNodePen(SegmentDiagramNode segmentDiagramNode)
        {
            return segmentDiagramNode.Selected ? m_penSelectedNode : m_penDeselectedNode;
        }

        private MindFusion.Drawing.Brush GetSegmentDiagramNodeBrush(SegmentDiagramNode segmentDiagramNode)
        {
            return segmentDiagramNode.Selected ? m_brushSelectedNode : m_brushDeselectedNode;
        }

        private Color GetSegmentDiagramNodeTextColor(SegmentDiagramNode segmentDiagramNode)
        {
            // Node text reuses the selected and deselected line colors rather than separate text
            // colors.
            return segmentDiagramNode.Selected ? m_colorSelectedLine : m_colorDeselectedLine;
        }

        private MindFusion.Drawing.Pen CreateSegmentPen(Color color, Boolean bActive)
        {
            // Width is always SEGMENT_LINE_WIDTH, so only the dash style tells active pens from
            // inactive ones.
            return new MindFusion.Drawing.Pen(color, SEGMENT_LINE_WIDTH)
            {
                DashStyle = bActive ? m_dashStyleActive : m_dashStyleInactive
            };
        }
    }
}
