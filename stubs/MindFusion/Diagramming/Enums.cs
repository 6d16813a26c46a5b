// Stand-in for MindFusion.Diagramming's option enumerations and event arguments, with the members
// the callers use.
using System;
using System.Windows.Forms;

namespace MindFusion.Diagramming
{
    /// <summary>What a mouse drag in the view does: Modify selects and moves existing items only.</summary>
    public enum Behavior
    {
        Modify
    }

    /// <summary>What the Delete key does in the view.</summary>
    public enum DelKeyAction
    {
        DeleteSelection
    }

    /// <summary>Which ways a node may be changed with the mouse.</summary>
    [Flags]
    public enum AdjustmentHandles
    {
        Move = 1
    }

    /// <summary>How a selected item is marked: HatchFrame draws a hatched frame around it.</summary>
    public enum HandlesStyle
    {
        HatchFrame
    }

    /// <summary>Document units; Pixel means one unit is one screen pixel.</summary>
    public enum MeasureUnit
    {
        Pixel
    }

    /// <summary>When link ends are pulled to their nodes: on creation and whenever a node changes.</summary>
    public enum SnapToAnchor
    {
        OnCreateOrModify
    }

    /// <summary>How a link's text is placed: Follow writes it along the link, at its middle.</summary>
    public enum LinkTextStyle
    {
        Follow
    }

    public class DiagramEventArgs : EventArgs
    {
        public DiagramEventArgs(MouseButtons mouseButton)
        {
            MouseButton = mouseButton;
        }

        public MouseButtons MouseButton { get; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(DiagramNode node, MouseButtons mouseButton = MouseButtons.None)
        {
            Node = node;
            MouseButton = mouseButton;
        }

        public DiagramNode Node { get; }

        public MouseButtons MouseButton { get; }
    }

    public class LinkEventArgs : EventArgs
    {
        public LinkEventArgs(DiagramLink link, MouseButtons mouseButton = MouseButtons.None)
        {
            Link = link;
            MouseButton = mouseButton;
        }

        public DiagramLink Link { get; }

        public MouseButtons MouseButton { get; }
    }
}
