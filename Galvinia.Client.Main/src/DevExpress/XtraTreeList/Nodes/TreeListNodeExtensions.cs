/*
 * Recursively applies one check state to every descendant of a node, depth first; the node passed
 * in keeps its own state unchanged.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public static class TreeListNodeExtensions
    {
        public static void SetChildNodesCheckState(this TreeListNode node, CheckState checkState)
        {
            foreach (TreeListNode childNode in node.Nodes)
            {
                childNode.CheckState = checkState;
                SetChildNodesCheckState(childNode, checkState);
            }
        }
    }
}
