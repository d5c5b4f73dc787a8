/*
 * Runs a template window: a left tree of team groups whose template nodes load on demand, and a
 * right UCModel panel showing the selected template read-only. Toolbar handlers create, edit,
 * delete and copy templates through dialogs, then patch the tree in place or rebuild it with
 * InitTreeNode when a template's team changes. Each ModelNode keeps its TModel in Tag, and the
 * handlers read the template from the selected node's Tag. SelectMod switches the window to
 * picking mode, where only the query tools and the confirm button stay visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData;
using Platform.LinQData.PublicData;
using Platform.Users;
using Platform.Controls;
using Platform.App.Cert.Controls;
using Platform.LinQData.DBCertData;

namespace Platform.App.Cert
{
    public partial class frmModel : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmModel()
        {
            // Must run before InitUI, which sets images on the toolbar buttons and image list that
            // InitializeComponent creates.
            InitializeComponent();
            InitUI();
            //初始化下拉框数据
            ucModel1.LoadComboBoxData();
            //设定只读
            ucModel1.SetReadOnly(true);
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            tlsRefresh.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shuaxin").Icon.ToArray());
            tlsRefresh.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnAdd.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            tlsBtnAdd.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnEdit.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            tlsBtnEdit.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnDelete.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            tlsBtnDelete.ImageScaling = ToolStripItemImageScaling.None;

            toolStripButton1.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnCopy.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("fuzhi").Icon.ToArray());
            tlsBtnCopy.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnConfirm.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("queding").Icon.ToArray());
            tlsBtnConfirm.ImageScaling = ToolStripItemImageScaling.None;

            // Order matters: the tree's default image index is 0, group nodes use index 1 and
            // template nodes use index 2, so these three adds must stay in this order.
            imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("youxiao").Icon.ToArray()));
            imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("zu").Icon.ToArray()));
            imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("moban").Icon.ToArray()));
        
        }

        private void frmModel_Load(object sender, EventArgs e)
        {
            // The tree is filled on Load, after the constructor, so a caller can call SelectMod
            // before the window is shown.
            InitTreeNode();
        }

        /// <summary>
        /// 设置窗体模式为模板选择
        /// </summary>
        public void SelectMod()
        {
            tlsRefresh.Visible = false;
            tlsBtnAdd.Visible = false;
            tlsBtnEdit.Visible = false;
            tlsBtnDelete.Visible = false;
            tlsBtnCopy.Visible = false;
            tlsBtnConfirm.Visible = true;
        }

        /// <summary>
        /// 初始化左边目录树
        /// </summary>
        private void InitTreeNode()
        {
            if (trv.Nodes.Count > 0)
            {
                trv.Nodes.Clear();
            }

            // Only teams the current user holds template rights for are listed, so the tree is
            // limited to those groups.
            string[] tms = vwCertRight.GetTeamArray(User.CurrentUser, CertRightCollection.模板);
            foreach (string tm in tms)
            {
                // The key and Name are the text before the first dot while Text keeps the full
                // string; for "A01.Lab" the node is named "A01", and later handlers pass that name
                // as the team code.
                IDKeyNode dn = new GroupNode() { KeyValue = tm.Split('.')[0], Text = tm, Name = tm.Split('.')[0], ImageIndex = 1, SelectedImageIndex = 1 };
                dn.Extending += new ExtendingEventHandler(dn_Extending);
                trv.Nodes.Add(dn);
            }
        }

        private void dn_Extending(TreeNode node)
        {
            // An already expanded node is skipped, so its children are only added while it is
            // collapsed.
            if (node.IsExpanded) return;
            
            IDKeyNode dn = node as IDKeyNode;
            //添加小节点
            List<TModel> tmc = TModel.GetList(node.Name);
            foreach (TModel tm in tmc)
            {
                TreeNode n = new ModelNode() { IDValue = tm.ID, Text = tm.Name, Name = tm.ID.ToString(), Tag = tm, ImageIndex = 2, SelectedImageIndex = 2 };

                dn.Nodes.Add(n);
            }
        }

        private void tlsBtnAdd_Click(object sender, EventArgs e)
        {
            TModel t = new TModel();
            t.ResultSign = "WORD";
            t.Pages = 3;
            // With a template node selected, its parent group is used instead. A template under
            // the query result node has a plain TreeNode parent, so it gets the same prompt as
            // having nothing selected.
            GroupNode pn = trv.SelectedNode as GroupNode;
            if (pn == null)
            {
                pn = (trv.SelectedNode == null ? null : trv.SelectedNode.Parent) as GroupNode;
                if (pn == null)
                {
                    MessageBox.Show("请选择专业组");
                    return;
                }
            }
            t.TeamCode = pn.Name;
            // Outside the using block the new node is not added; it is added only when the dialog
            // returns OK.
            using (DlgModel q = new DlgModel(t, DoDataType.新建))
            {
                if (q.ShowDialog() != DialogResult.OK) return;
                ModelNode dn = new ModelNode() { IDValue = q._item.ID, Text = q._item.Name, Name = q._item.ID.ToString(), Tag = q._item, ImageIndex = 2, SelectedImageIndex = 2 };
                // Looked up by key among top-level nodes, which works because each group node's
                // Name is its team code.
                trv.Nodes[pn.Name].Nodes.Add(dn);
                trv.SelectedNode = dn;
            }
        }

        private void tlsBtnEdit_Click(object sender, EventArgs e)
        {
            ModelNode n = trv.SelectedNode as ModelNode;
            if (n == null)
            {
                MessageBox.Show("请选择模版");
                return;
            }
            TModel om = ((TModel)n.Tag);
            // The team code is read before the dialog opens so it can be compared with the team
            // code of the dialog's result.
            String tm = om.TeamCode;

            using (DlgModel q = new DlgModel(om, DoDataType.修改))
            {
                if (q.ShowDialog() != DialogResult.OK) return;
                MsgBox.Info("保存成功！");
                if (tm != q._item.TeamCode)
                {
                    // A changed team means the node belongs under another group, so the whole tree
                    // is rebuilt rather than moved.
                    InitTreeNode();
                }
                else
                {
                    if (trv.SelectedNode.Name == q._item.ID.ToString())
                    {
                        trv.SelectedNode.Text = q._item.Name;
                    }
                    ucModel1.SetItem(q._item);
                }
               
            }
        }

        private void tlsBtnDelete_Click(object sender, EventArgs e)
        {
            ModelNode n = trv.SelectedNode as ModelNode;
            if (n == null)
            {
                MessageBox.Show("请选择模版");
                return;
            }
            TModel t = ((TModel)n.Tag);
            if (!MsgBox.Question(string.Format("你确定要删除模版：[{0}]{1}吗？", t.TeamCode, t.Name))) return;
            // The node is removed only when Delete reports success, so the tree keeps the template
            // after a failed delete.
            if (t.Delete())
            {
                MsgBox.Info("删除成功！");
                trv.SelectedNode.Remove();
            }
            else
            {
                MsgBox.Info("删除失败！");
            }
        }

        private void tlsBtnCopy_Click(object sender, EventArgs e)
        {
            ModelNode n = trv.SelectedNode as ModelNode;
            if (n == null)
            {
                MessageBox.Show("请选择模版");
                return;
            }
            TModel t = ((TModel)n.Tag);
            string tm = t.TeamCode;
            string oldnm = t.Name;
            Int16 pgs = t.Pages;
            string rst = t.ResultSign;
            // The copy starts with the source template's team, page count and result sign.
            using (DlgCopyModel uq = new DlgCopyModel(t.ID, 0, tm, pgs, rst))
            {
                uq.Text = "你正在复制模版[" + oldnm + "]，请输入新模版名称";
                if (uq.ShowDialog() != DialogResult.OK) return;
                if (tm != uq._newitem.TeamCode)
                {
                    InitTreeNode();
                }
                else
                {
                    ModelNode dn = new ModelNode() { IDValue = uq._newitem.ID, Text = uq._newitem.Name, Name = uq._newitem.ID.ToString(), Tag = uq._newitem, ImageIndex = 2, SelectedImageIndex = 2 };
                    // The copy goes under the same parent as the source, which is the query result
                    // node when the source was found by a search.
                    n.Parent.Nodes.Add(dn);
                    trv.SelectedNode = dn;
                }
            }
        }

        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group and query result nodes are ignored, so the panel keeps showing the last
            // template selected.
            ModelNode n = trv.SelectedNode as ModelNode;
            if (n == null)
            {
                return;
            }
            TModel t = ((TModel)n.Tag);

            ucModel1.SetItem(t);
        }

        private void tlsBtnConfirm_Click(object sender, EventArgs e)
        {
            ModelNode n = trv.SelectedNode as ModelNode;
            if (n == null)
            {
                MessageBox.Show("请选择模版");
                return;
            }
            // Setting DialogResult closes a window opened with ShowDialog and returns OK; a group
            // node selected instead only gets the prompt.
            DialogResult = DialogResult.OK;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Input is trimmed first, so " a " counts as one character and is rejected.
            if (tstxbModelName.Text.Trim().Length < 2)
            {
                MsgBox.Show("请最少输入两个关键字查询");
                return;
            }
            if (trv.Nodes["queryresult"] != null)
            {
                // Earlier results are removed first so that the loop below sees only group nodes
                // and only one result node exists at a time.
                trv.Nodes.Remove(trv.Nodes["queryresult"]);
            }
            TreeNode hn = new TreeNode() { Text = "查询结果", Name = "queryresult", Tag = null };
            foreach (TreeNode tn in trv.Nodes)
            {
                IDKeyNode dn = tn as IDKeyNode;
                // Each group is queried again instead of using its expanded children, so groups
                // never expanded are searched too.
                List<TModel> tmc = TModel.GetList(dn.Name);

                // Matching is a case-sensitive substring test on the template name.
                List <TModel> rsl = tmc.FindAll(p => p.Name.Contains(tstxbModelName.Text.Trim()));
                if (rsl == null)
                {
                    continue;
                }
                foreach (TModel om in rsl)
                {
                    ModelNode cdn = new ModelNode() { IDValue = om.ID, Text = om.Name, Name = om.ID.ToString(), Tag = om, ImageIndex = 2, SelectedImageIndex = 2 };
                    hn.Nodes.Add(cdn);
                }
            }
            // The result node is added last, after all groups, as a top-level node.
            trv.Nodes.Add(hn);
        }

        private void tlsRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilding clears every node, including any query result node and any expanded
            // children.
            InitTreeNode();
        }
    }
}
