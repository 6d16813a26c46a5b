using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


using MindFusion.Diagramming;
using MindFusion.Diagramming.WinForms;

using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Client.Main.SegmentDiagram;

namespace MindFusion.Extensions
{
    public static class MindFusionExtensions
    {
        public static SelectionType GetSelectionType(this Selection selection)
        {
            // Classifies by the combined count, so one node plus one link counts as Multiple.
            switch (selection.Nodes.Count + selection.Links.Count)
            {
                case 0:
                    return SelectionType.Empty;
                case 1:
                    // With a total of one, the single item is a link whenever the node count is
                    // zero.
                    return (selection.Nodes.Count == 1) ? SelectionType.SingleNode : SelectionType.SingleLink;
                default:
                    return SelectionType.Multiple;
            }
        }


        /// <summary>
        /// Get the Circuit selection from the diagram selection collection
        /// = combination of set of nodes/segments that make up a selection in the current diagram
        /// </summary>
        /// <param name="selection"></param>
        /// <returns></returns>
        public static CircuitSelection GetCircuitSelection(this Selection selection)
        {
            // Keeps only segment-diagram nodes and links; other selected items are dropped
            // silently.
            return CircuitSelection.CreateFromSelectedNodesAndSegments
            (
                from sdn in selection.Nodes.OfType<SegmentDiagramNode>()
                select sdn.Node,

                from sdl in selection.Links.OfType<SegmentDiagramLink>()
                select sdl.Segment
            );
        }


        /// <summary>
        /// Helper to Translate screen point (ex MouseEventArgs p.locationxy) to doc point for use with dropping shapes etc.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static System.Drawing.PointF ScreenToDoc(this DiagramView diagramView, Point p)
        {
            // Screen coordinates become client coordinates first, and client coordinates then
            // become document units.
            return diagramView.ClientToDoc(diagramView.PointToClient(p));
        }
        /// <summary>
        /// Helper to translate from doc point to screen for use with popup menu
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Point DocToScreen(this DiagramView diagramView, PointF p)
        {
            // Reverses ScreenToDoc: document units become client coordinates, then screen
            // coordinates.
            return diagramView.PointToScreen(diagramView.DocToClient(p));
        }
    }

}
