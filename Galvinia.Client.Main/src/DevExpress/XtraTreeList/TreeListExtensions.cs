/*
 * Flattens a tree list into a list of all its nodes and uses that list to set one check state on
 * every node. GetAllNodes walks each root depth first, adding a node before its children through
 * the recursive helper, so parents always precede their descendants.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public static class TreeListExtensions
    {        
        /// <summary>
        /// Each node, roots included, is set individually from the flattened list rather than by
        /// cascading down from the roots.
        /// </summary>
        public static void SetAllNodesCheckState(this TreeList treeList, CheckState checkState)
        {
            foreach (TreeListNode node in treeList.GetAllNodes())
            {
                node.CheckState = checkState;
            }
        }
        
        public static List<TreeListNode> GetAllNodes(this TreeList treeList)
        {
            var nodes = new List<TreeListNode>();

            foreach (TreeListNode node in treeList.Nodes)
            {
                nodes.Add(node);
                GetChildNodes(node, nodes);
            }

            return nodes;
        }

        private static void GetChildNodes(TreeListNode node, List<TreeListNode> nodes)
        {
            foreach (TreeListNode childNode in node.Nodes)
            {
                nodes.Add(childNode);
                GetChildNodes(childNode, nodes);
            }
        }
    }
}
