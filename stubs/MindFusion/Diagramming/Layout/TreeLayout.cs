// Stand-in for MindFusion.Diagramming.Layout.TreeLayout: arranges the nodes reachable from Root
// over their outgoing links as a tree, levels running left to right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MindFusion.Diagramming.Layout
{
    /// <summary>Which way the levels of the tree run.</summary>
    public enum TreeLayoutDirections
    {
        LeftToRight
    }

    /// <summary>How a parent is placed beside its children: PerNode centres it on them.</summary>
    public enum TreeLayoutBalance
    {
        PerNode
    }

    /// <summary>How links run: Orthogonal draws them in horizontal and vertical pieces.</summary>
    public enum TreeLayoutType
    {
        Orthogonal
    }

    public class TreeLayout
    {
        public DiagramNode Root { get; set; }

        /// <summary>Distance between neighbouring nodes of the tree, across the levels.</summary>
        public float NodeDistance { get; set; } = 50;

        /// <summary>Distance from one level to the next.</summary>
        public float LevelDistance { get; set; } = 50;

        /// <summary>Where the tree's top-left corner goes.</summary>
        public SizeF Margins { get; set; }

        public TreeLayoutDirections Direction { get; set; }

        public TreeLayoutBalance Balance { get; set; }

        public TreeLayoutType Type { get; set; }

        /// <summary>
        /// Moves the tree's nodes: the centres of level n lie n * LevelDistance to the right of the
        /// root's, the leaves' centres NodeDistance apart downwards in the order of their links,
        /// each parent centred on its children; then the whole tree is shifted so its top-left
        /// corner is at Margins. Other nodes keep their places. Returns false without a root.
        /// </summary>
        public bool Arrange(Diagram diagram)
        {
            if (Root == null || !diagram.Nodes.Contains(Root))
                return false;
            var centres = new Dictionary<DiagramNode, PointF>();
            float nextLeaf = 0;
            Place(diagram, Root, 0, centres, ref nextLeaf);
            float left = centres.Min(c => c.Value.X - c.Key.Bounds.Width / 2);
            float top = centres.Min(c => c.Value.Y - c.Key.Bounds.Height / 2);
            foreach (var centre in centres)
                centre.Key.Move(centre.Value.X - centre.Key.Bounds.Width / 2 - left + Margins.Width,
                    centre.Value.Y - centre.Key.Bounds.Height / 2 - top + Margins.Height);
            return true;
        }

        private float Place(Diagram diagram, DiagramNode node, int level, Dictionary<DiagramNode, PointF> centres, ref float nextLeaf)
        {
            centres[node] = PointF.Empty;
            var children = new List<float>();
            foreach (DiagramLink link in node.OutgoingLinks.ToList())
            {
                DiagramNode child = link.Destination;
                if (child == null || centres.ContainsKey(child) || !diagram.Nodes.Contains(child))
                    continue;
                link.Orthogonal = Type == TreeLayoutType.Orthogonal;
                children.Add(Place(diagram, child, level + 1, centres, ref nextLeaf));
            }
            float y;
            if (children.Count == 0)
            {
                y = nextLeaf;
                nextLeaf += NodeDistance;
            }
            else
                y = (children.First() + children.Last()) / 2;
            centres[node] = new PointF(level * LevelDistance, y);
            return y;
        }
    }
}
