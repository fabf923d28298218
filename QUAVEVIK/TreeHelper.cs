using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace QUAVEVIK
{
    /// <summary>
    /// Builds the navigation tree of the views. Each view sets the references in its Init.
    /// </summary>
    public static class TreeHelper
    {
        /// <summary>
        /// The DTM object of the view that was started last; it loads the node texts.
        /// </summary>
        public static IAlwaysView objAlwaysView;

        /// <summary>
        /// The items of the view that was started last.
        /// </summary>
        public static DTGSVItems objSVItems;

        /// <summary>
        /// Fills the tree with a root node holding one child node, their texts loaded by the resource ids.
        /// </summary>
        /// <param name="tree">Tree to fill</param>
        /// <param name="rootId">Resource id of the root node's text</param>
        /// <param name="childId">Resource id of the child node's text</param>
        public static void MakeTree(ref RadTreeView tree, string rootId, string childId)
        {
            tree.Nodes.Clear();
            RadTreeNode root = new RadTreeNode(objAlwaysView.LoadResString(rootId));
            tree.Nodes.Add(root);
            root.Nodes.Add(new RadTreeNode(objAlwaysView.LoadResString(childId)));
        }
    }
}
