/*
 * A TreeView that extends IExtendable nodes when one is clicked, or when Enter is pressed on the
 * selected node. The extending happens before the base handler runs, so NodeMouseClick and KeyDown
 * subscribers already see the added children.
 */
using System.Windows.Forms;

namespace Platform.Components
{
    public class ExtendNodeTreeView : TreeView
    {
        public ExtendNodeTreeView()
        {
        }
        override protected void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Node is IExtendable)
            {
                ((IExtendable)e.Node).Extend();
            }
            base.OnNodeMouseClick(e);
        }
        override protected void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (SelectedNode != null && SelectedNode is IExtendable)
                {
                    ((IExtendable)SelectedNode).Extend();
                }
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Returns null when nothing is selected or when the selection is not a T.
        /// </summary>
        public T GetSelectedNode<T>() where T : TreeNode
        {
            return SelectedNode as T;
        }
    }
}
