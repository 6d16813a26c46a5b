/*
 * Shows the popup menu that matches a single node's type at the mouse position. For splice,
 * continuation and loop nodes it first rebuilds the two delete-button captions by putting the
 * incoming or outgoing segment name in place of a placeholder in a stored template. For end nodes
 * it first sets whether paste is enabled.
 */
using System;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using MindFusion.Diagramming;
using MindFusion.Drawing;
using MindFusion.Diagramming.Layout;
using System.Drawing.Drawing2D;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.Controls;
using MindFusion.Diagramming.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Main.SegmentDiagram;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib.CircuitOperations;
using MindFusion.Extensions;
using Galvinia.Common.Base;

namespace Galvinia.Client.Main.SegmentDiagram
{
    public partial class SegmentDesignerPane : DomainHeatTraceUserControl
    {
        private void ShowSingleNodeContextMenu(Node node)
        {
            // Any node type without a case here, such as InitializationNode, shows no menu at all.
            switch (node.NodeType.EnumValue)
            {
                case e_NodeType.Power:
                    // Power and power-splice menus have no per-node text, so they are shown
                    // unchanged.
                    m_menuPowerNode.ShowPopup(MousePosition);

                    break;
                case e_NodeType.PowerSplice:
                    m_menuPowerSpliceNode.ShowPopup(MousePosition);

                    break;
                case e_NodeType.Splice:
                    // The caption is rebuilt from the stored template on every popup, not edited
                    // in place, so the placeholder is still there next time. IncomingSegment and
                    // OutgoingSegment are read without a null check, so the node must have both
                    // when this runs.
                    m_btnSpliceNodeDeleteWithIncomingSegment.Caption = m_strSpliceNodeDeleteWithIncomingSegmentCaption.Replace(INCOMING_SEGMENT_NAME_PLACEHOLDER, node.IncomingSegment.SegmentName);
                    m_btnSpliceNodeDeleteWithOutgoingSegment.Caption = m_strSpliceNodeDeleteWithOutgoingSegmentCaption.Replace(OUTGOING_SEGMENT_NAME_PLACEHOLDER, node.OutgoingSegment.SegmentName);
                    m_menuSpliceNode.ShowPopup(MousePosition);

                    break;
                case e_NodeType.Continuation:
                    // Continuation nodes use the same template replacement as splice nodes, with
                    // their own captions.
                    m_btnContinuationNodeDeleteWithIncomingSegment.Caption = m_strContinuationNodeDeleteWithIncomingSegmentCaption.Replace(INCOMING_SEGMENT_NAME_PLACEHOLDER, node.IncomingSegment.SegmentName);
                    m_btnContinuationNodeDeleteWithOutgoingSegment.Caption = m_strContinuationNodeDeleteWithOutgoingSegmentCaption.Replace(OUTGOING_SEGMENT_NAME_PLACEHOLDER, node.OutgoingSegment.SegmentName);
                    m_menuContinuationNode.ShowPopup(MousePosition);

                    break;
                case e_NodeType.Loop:
                    // Loop nodes likewise name both neighbouring segments on their delete buttons.
                    m_btnLoopNodeDeleteWithIncomingSegment.Caption = m_strLoopNodeDeleteWithIncomingSegmentCaption.Replace(INCOMING_SEGMENT_NAME_PLACEHOLDER, node.IncomingSegment.SegmentName);
                    m_btnLoopNodeDeleteWithOutgoingSegment.Caption = m_strLoopNodeDeleteWithOutgoingSegmentCaption.Replace(OUTGOING_SEGMENT_NAME_PLACEHOLDER, node.OutgoingSegment.SegmentName);
                    m_menuLoopNode.ShowPopup(MousePosition);

                    break;
                case e_NodeType.End:
                    // Paste is offered only when the model clipboard holds something. The flag is
                    // recomputed on each popup because the clipboard can change between clicks.
                    m_btnEndNodePasteSelection.Enabled = !ModelContext.IsClipboardEmpty;
                    m_menuEndNode.ShowPopup(MousePosition);

                    break;
            }
        }
    }
}
