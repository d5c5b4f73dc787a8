/*
 * A TreeView that builds nodes from DataTable rows and passes check state down the tree. Setting
 * DataSource only stores the table. Setting DisplayMember afterwards replaces all root nodes with
 * one node per row, showing that column. The LoadDataToNode overloads instead replace the children
 * of a given node with one child per row, with optional images and a key. Checking or unchecking a
 * node gives the same state to all of its descendants through the AfterCheck handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Platform.Common;

namespace Platform.Components
{
    /// <summary>
    /// 自己弄的树
    /// </summary>
    public class ExtendTreeView : TreeView
    {
        private DataTable _dataSource;
        private string _displayMember;
        public ExtendTreeView()
        {
            this.AfterCheck += new TreeViewEventHandler(this.ExtendTreeView_AfterCheck);
        }

        private void ExtendTreeView_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

            TreeNodeChecked(e.Node, e.Node.Checked);
        }
        /// <summary>
        /// Recurses into each child before setting that child's Checked. A node with no children
        /// returns without changing anything.
        /// </summary>
        private void TreeNodeChecked(TreeNode tn, bool _checked)
        {
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    TreeNodeChecked(node, _checked);
                    node.Checked = _checked;
                }
            }
        }

        public DataTable DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // Does not rebuild any nodes, so set DisplayMember after this to show the rows.
                _dataSource = value;
            }
        }
        public string DisplayMember
        {
            get
            {
                return _displayMember;
            }
            set
            {
                // The name is stored even when there is no data source. Nodes are rebuilt only if
                // a table is already set.
                _displayMember = value;
                if (_dataSource != null)
                {
                    this.Nodes.Clear();

                    if (_dataSource != null)
                    {
                        string strName;
                        TreeNode tvItems;
                        for (int rowIndex = 0; rowIndex < _dataSource.Rows.Count; rowIndex++)
                        {

                            // A DBNull cell gives a node with empty text, so each row still gets
                            // one node. A column name that is not in the table makes the indexer
                            // throw.
                            if (_dataSource.Rows[rowIndex][value] == System.DBNull.Value)
                                strName = "";
                            else
                                strName = _dataSource.Rows[rowIndex][value].ToString();

                            tvItems = new TreeNode(strName);

                            this.Nodes.Add(tvItems);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 把数据表中的数据绑定到节点上；
        /// </summary>
        /// <param name="tn">要绑定到的父节点；</param>
        /// <param name="dt">要绑定的数据表；</param>
        /// <param name="fldName">要绑定的数据表中的字段名；</param>
        public void LoadDataToNode(TreeNode tn, DataTable dt, string fldName)
        {
            // Existing children are removed first, so repeated calls replace rather than append.
            // An empty table leaves tn with no children.
            tn.Nodes.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string childrenName = FieldConverter.ToString(row, fldName);
                TreeNode childrenNode = new TreeNode(childrenName);
                tn.Nodes.Add(childrenNode);
            }
        }

        public void LoadDataToNode(TreeNode tn, DataTable dt, string fldName, int imgIndex, int selectedImageIndex)
        {
            tn.Nodes.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string childrenName = FieldConverter.ToString(row, fldName);
                TreeNode childrenNode = new TreeNode(childrenName, imgIndex, selectedImageIndex);
                tn.Nodes.Add(childrenNode);
            }
        }
        public void LoadDataToNode(TreeNode tn, DataTable dt, string fldName, string keyFldName, int imgIndex, int selectedImageIndex)
        {
            tn.Nodes.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string childrenName = FieldConverter.ToString(row, fldName);
                string key = FieldConverter.ToString(row, keyFldName);
                // The key column value becomes the child's Name, so it can be looked up by key in
                // the collection.
                tn.Nodes.Add(key, childrenName, imgIndex, selectedImageIndex);
            }
        }
    }
}
