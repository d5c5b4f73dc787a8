/*
 * Maintains lists of selectable options grouped by type, with a tree of types and their entries on
 * the left and an editor with type, name, bound value and sort order on the right. One action
 * button, btnOK, performs the operation. The toolbar and tree-click handlers set the editor
 * fields, _state and that button's caption. btnOK_Click reads the caption back, gathers the fields
 * through GetItem, calls TEnum's Insert, update or Delete, and then updates the tree in place. The
 * tree must be filled by LoadTreeView, run from the Load handler, before any action, because every
 * lookup walks the children of the single root node at index 0. Entries under a type node are
 * loaded on demand when that node raises Extending.
 */
using Platform.Components;
using Platform.Controls;
using Platform.LinQData.PublicData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Platform.App.MySettings
{
    /// <summary>
    /// All state lives in _item, _state, the editor controls and trv.SelectedNode, so each
    /// handler's effect depends on which handler ran before it.
    /// </summary>
    public class frmSetcmb : System.Windows.Forms.Form
    {

        #region 成员变量
        /// <summary>
        /// GetItem writes the editor fields into this instance and creates one only when it is
        /// null. After an entry is loaded, edits therefore overwrite the loaded entity, and update
        /// or Delete act on it.
        /// </summary>
        private TEnum _item;
        /// <summary>
        /// Assigned only by tsb_Addcmb_Click (New) and tsbAdditem_Click (EnumNew). Clicking a tree
        /// node leaves it unchanged, so btnOK_Click's insert branch still sees whichever value was
        /// set last.
        /// </summary>
        private InputState _state;
        private ToolStripButton tsbReFreshcmb;
        private Components.RightCheckToolStrip rightCheckToolStrip1;
        private Components.RightCheckToolStripButton tsbAddcmb;
        private Components.RightCheckToolStripButton tsbEditcmb;
        private Components.RightCheckToolStripButton tsbDelcmb;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbCopycmb;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txtString;
        private ToolStripButton tsbFindcmb;
        private ToolStripSeparator toolStripSeparator2;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tpxx;
        private GroupBox groupBox1;
        private ToolStripButton tsbAdditem;
        /// <summary>
        /// The designer adds one root node, and every search, insert and reload goes through
        /// Nodes[0]. Type nodes are its children, and entry nodes are their children.
        /// </summary>
        private ExtendNodeTreeView trv;
        /// <summary>
        /// Image indexes come from the order InitUI adds images: 0 for the root, 1 for type nodes,
        /// 2 for entry nodes.
        /// </summary>
        private ImageList imageList1;
        private Button btnOK;
        /// <summary>
        /// The designer sets Maximum to 1000 and leaves Minimum at 0. NumericUpDown throws
        /// ArgumentOutOfRangeException for any Value outside that range, which bounds the orders
        /// InitData and SetItem can display.
        /// </summary>
        private NumericUpDown nudListOrder;
        private Label label3;
        private Label label2;
        private TextBox txbString;
        private Label label1;
        private TextBox txbType;
        private Label lblUnitType;
        private ToolStripSeparator toolStripSeparator4;
        private TextBox txbValue;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// InitUI must run after InitializeComponent because it assigns images to controls that
        /// InitializeComponent creates. The tree itself is filled later, by the Load handler.
        /// </summary>
        public frmSetcmb()
        {
            InitializeComponent();
            InitUI();            
        }

        #region 自定义事件

        #region 属性
        /// <summary>
        /// Write-only switch for showing btnOK. The delete handler hides it, and the add, edit and
        /// node-click handlers show it again.
        /// </summary>
        private bool SetBtnVisible
        {
            set { this.btnOK.Visible = value;}
        }
        #endregion
        /// <summary>
        /// Loads every toolbar and button icon by key through SoftIcon. ImageScaling None shows the
        /// images at their own size.
        /// </summary>
        private void InitUI()
        {
            
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            this.tsbReFreshcmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shuaxin").Icon.ToArray());
            this.tsbReFreshcmb.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbAddcmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.tsbAddcmb.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEditcmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            this.tsbEditcmb.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDelcmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            this.tsbDelcmb.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbCopycmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("fuzhi").Icon.ToArray());
            this.tsbCopycmb.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbFindcmb.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("chaxun").Icon.ToArray());
            this.tsbFindcmb.ImageScaling = ToolStripItemImageScaling.None;

            this.tsbAdditem.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.tsbAdditem.ImageScaling = ToolStripItemImageScaling.None;

            // Replaces the designer's caption 新建(&X) so that the form opens in the 新建(&A) insert
            // mode.
            this.btnOK.Text = "新建(&A)";
            this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;

            // The order of these three adds fixes indexes 0, 1 and 2, which the root, type and
            // entry nodes use.
            this.imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("youxiao").Icon.ToArray()));
            this.imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("qingdan").Icon.ToArray()));
            this.imageList1.Images.Add(SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinxi").Icon.ToArray()));

        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Clears name and value, then presets type and the next sort order from the selection.
            // For example, if the selected type's highest order is 5, the order becomes 6. With
            // the root or no node selected, the type is cleared and the order set to 0.
            this.txbString.Text = "";
            this.txbValue.Text = "";
            if (this.trv.SelectedNode is EnumNode)
            {
                // For an entry node, the type is read from its parent type node.
                this.nudListOrder.Value = TEnum.GetMaxListOrder(this.trv.SelectedNode.Parent.Text)+1;
                this.txbType.Text = this.trv.SelectedNode.Parent.Text;
            }
            else if (this.trv.SelectedNode is EnumTypeNode)
            {
                this.nudListOrder.Value = TEnum.GetMaxListOrder(this.trv.SelectedNode.Text) + 1;
                this.txbType.Text = this.trv.SelectedNode.Text;
            }
            else
            {
                this.txbType.Text = "";
                this.nudListOrder.Value = 0;
            }
        }



        /// <summary>
        /// Copies the four editor fields into _item and returns that same instance. ListOrder goes
        /// through the decimal's string form, so 6 becomes "6" and then 6.
        /// </summary>
        private TEnum GetItem()
        {
            if (this._item == null) this._item = new TEnum();

            _item.Type = this.txbType.Text;
            _item.String = this.txbString.Text;
            _item.Value = this.txbValue.Text;
            _item.ListOrder = int.Parse(this.nudListOrder.Value.ToString());

            return _item;
        }
        /// <summary>
        /// A null argument is replaced by a new TEnum, so the editor shows defaults. Storing the
        /// instance in _item makes a later GetItem write back into it.
        /// </summary>
        private void SetItem(TEnum item)
        {
            if (item == null) item = new TEnum();
            this._item = item;
            this.txbType.Text = this._item.Type;
            this.txbString.Text = this._item.String;
            this.txbValue.Text = this._item.Value;
            this.nudListOrder.Value = this._item.ListOrder;
        }

        /// <summary>
        /// 初始化TREEVIEW
        /// </summary>
        public void LoadTreeView()
        {            
            // Only the root's children are cleared, so the root node and its index 0 survive each
            // reload.
            this.trv.Nodes[0].Nodes.Clear();
            List<string> types = TEnum.GetEnumType();
            foreach (string s in types)
            {
                EnumTypeNode typeNode = new EnumTypeNode
                {
                    Text = s,Name=s,
                    KeyValue=s,
                    ImageIndex=1,SelectedImageIndex=1                    
                };
                // Each type node needs this handler, including those btnOK_Click creates, or its
                // entries are never loaded.
                typeNode.Extending += EnumTypeNode_Extending;
                this.trv.Nodes[0].Nodes.Add(typeNode);
            }
            trv.Nodes[0].Expand();
        }

        /// <summary>
        /// Fills one type node with its entries in ascending ListOrder. Each EnumNode carries the
        /// row ID as Name and IDValue, which later lookups pass to TEnum.GetEnum.
        /// </summary>
        private void EnumTypeNode_Extending(TreeNode node)
        {
            IQueryable<TEnum> iq = TEnum.GetItem() ;
            // ToList loads the whole query before FindAll, so the type match runs in memory. It
            // compares each row's Type with the node's KeyValue, read through an object cast to
            // IDKeyNode.
            List<TEnum> tEnums= iq.ToList().FindAll(p=>p.Type.Equals(((IDKeyNode)(object)node).KeyValue));
            foreach (TEnum e in tEnums.OrderBy(p=>p.ListOrder))
            {
                EnumNode enumNode = new EnumNode
                {
                    Text = e.String,Name=e.ID.ToString(),
                    KeyValue = e.String,
                    IDValue = e.ID,
                    ImageIndex = 2,SelectedImageIndex=2
                };
                node.Nodes.Add(enumNode);
            }
        }


        /// <summary>
        /// FocusTreeNode
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="selectStr"></param>
        private void FocusTreeNode(TreeView treeView, string selectStr)
        {
            // Scans only the type level for an exact text match. It selects and extends the first
            // match; with no match only the focus changes.
            treeView.Focus();
            for (int i = 0; i < treeView.Nodes[0].Nodes.Count; i++)
            {
                if (treeView.Nodes[0].Nodes[i].Text == selectStr)
                {
                    this.trv.SelectedNode = treeView.Nodes[0].Nodes[i];
                    (treeView.Nodes[0].Nodes[i] as EnumTypeNode).Extend();
                    break;
                }
            }
        }

        /// <summary>
        /// IsExistTreeNode
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="selectStr"></param>
        /// <returns></returns>
        private bool IsExistTreeNode(TreeView treeView, string selectStr)
        {
            // Same exact-text scan of the type level as FocusTreeNode, but it only reports whether
            // a match exists. It still moves focus to the tree.
            treeView.Focus();
            bool result = false;
            for (int i = 0; i < treeView.Nodes[0].Nodes.Count; i++)
            {
                if (treeView.Nodes[0].Nodes[i].Text == selectStr)
                {
                    result=true; 
                    break;
                }
            }            
            return result;
        }

        /// <summary>
        /// FindTreeNode
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="selectStr"></param>
        private void FindTreeNode(TreeView treeView, string selectStr)
        {
            // Searches entries by exact text across all types in tree order. Each type is extended
            // before its children are scanned, so every type up to the match has its entries
            // loaded. The first match is selected and the method returns; with no match the
            // selection is unchanged.
            treeView.Focus();
            for (int parent = 0; parent < treeView.Nodes[0].Nodes.Count; parent++)
            {

                (treeView.Nodes[0].Nodes[parent] as EnumTypeNode).Extend();
                for (int item = 0; item < treeView.Nodes[0].Nodes[parent].Nodes.Count; item++)
                {
                    if (treeView.Nodes[0].Nodes[parent].Nodes[item].Text == selectStr)
                    {
                        this.trv.SelectedNode = treeView.Nodes[0].Nodes[parent].Nodes[item];
                        (treeView.Nodes[0].Nodes[parent].Nodes[item].Parent as EnumTypeNode).Extend();
                        return;
                    }
                }               
            }
        }
        #endregion
        #region 窗体事件

        /// <summary>
        /// Runs the action named by the button caption that the toolbar and tree handlers last set.
        /// The node-click captions 新建(&X) and 保存(&B) act as 新建 and 编辑; any other caption
        /// falls through to default.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The type field is required. With it empty, only a prompt appears and no caption is
            // acted on.
            if (this.txbType.Text.Length > 0)
            {
                // Read once before the switch, so each branch uses the current editor values in
                // _item.
                TEnum cenum = GetItem();
                switch (this.btnOK.Text.Trim())
                {
                    case "新建(&A)":
                    case "新建(&X)":
                        if (!cenum.Insert())
                        {
                            MsgBox.Show("新建失败！该类目存在重复的选项内容。");
                            return;
                        }
                        else
                        {
                            // After a successful insert, how the tree is updated depends on _state
                            // and on the selected node. New adds a type node if one is missing,
                            // EnumNew adds an entry, and any other state decides by selection.
                            if (this._state == InputState.New)
                            {
                                if (!IsExistTreeNode(this.trv, cenum.Type))
                                {
                                    EnumTypeNode typeNode = new EnumTypeNode
                                    {
                                        Text = cenum.Type,Name=cenum.Type,
                                        KeyValue = cenum.Type
                                    };
                                    typeNode.Extending += EnumTypeNode_Extending;
                                    // Places the new type node under the root whichever level is
                                    // selected: a type node's parent, an entry's grandparent, or
                                    // the selected root itself.
                                    if (this.trv.SelectedNode is EnumTypeNode)
                                    {                                        
                                        this.trv.SelectedNode.Parent.Nodes.Add(typeNode);
                                    }
                                    else if (this.trv.SelectedNode is EnumNode)
                                    {
                                        this.trv.SelectedNode.Parent.Parent.Nodes.Add(typeNode);
                                    }
                                    else
                                    {
                                        this.trv.SelectedNode.Nodes.Add(typeNode);
                                    }
                                }
                                else
                                {
                                    // The type already exists, so its node is selected and
                                    // extended, which loads the entry just inserted.
                                    FocusTreeNode(this.trv, cenum.Type);
                                }
                            }
                            else if (this._state == InputState.EnumNew)
                            {
                                // Entry nodes built here use String as Name and cenum.ID as
                                // IDValue, so a later click can load the row by that ID.
                                EnumNode enumNode = new EnumNode
                                {
                                    Text = cenum.String,Name=cenum.String,
                                    KeyValue = cenum.String,
                                    IDValue = cenum.ID
                                };
                                if (this.trv.SelectedNode is EnumTypeNode)
                                {
                                    this.trv.SelectedNode.Nodes.Add(enumNode);
                                }
                                else
                                {
                                    this.trv.SelectedNode.Parent.Nodes.Add(enumNode);
                                }
                            }
                            else
                            {
                                // Reached when _state is neither New nor EnumNew, for example
                                // right after a node click left it at its default.
                                if (this.trv.SelectedNode is EnumTypeNode)
                                {
                                    // If the edited type matches the selected type node, the entry
                                    // goes under it. Otherwise the insert is handled as a possibly
                                    // new type.
                                    if (this.trv.SelectedNode.Text == this.txbType.Text)
                                    {
                                        EnumNode enumNode = new EnumNode
                                        {
                                            Text = cenum.String,Name=cenum.String,
                                            KeyValue = cenum.String,
                                            IDValue = cenum.ID
                                        };
                                        this.trv.SelectedNode.Nodes.Add(enumNode);
                                    }
                                    else
                                    {
                                        if (!IsExistTreeNode(this.trv, cenum.Type))
                                        {
                                            EnumTypeNode typeNode = new EnumTypeNode
                                            {
                                                Text = cenum.Type,Name=cenum.Type,
                                                KeyValue = cenum.Type
                                            };
                                            typeNode.Extending += EnumTypeNode_Extending;
                                            this.trv.SelectedNode.Parent.Nodes.Add(typeNode);
                                        }
                                        else
                                        {
                                            FocusTreeNode(this.trv, cenum.Type);
                                        }
                                    }
                                }
                                else if (this.trv.SelectedNode is EnumNode)
                                {
                                    EnumNode enumNode = new EnumNode
                                    {
                                        Text = cenum.String,Name=cenum.String,
                                        KeyValue = cenum.String,
                                        IDValue = cenum.ID
                                    };
                                    this.trv.SelectedNode.Parent.Nodes.Add(enumNode);
                                }
                                else
                                {
                                    if (!IsExistTreeNode(this.trv, cenum.Type))
                                    {
                                        EnumTypeNode typeNode = new EnumTypeNode
                                        {
                                            Text = cenum.Type,Name=cenum.Type,
                                            KeyValue = cenum.Type
                                        };
                                        typeNode.Extending += EnumTypeNode_Extending;
                                        this.trv.SelectedNode.Nodes.Add(typeNode);
                                    }
                                    else
                                    {
                                        FocusTreeNode(this.trv, cenum.Type);
                                    }
                                }
                            }
                        }
                        break;
                    case "编辑(&E)":
                    case "保存(&B)":
                        // update runs on _item, which holds the loaded entity's ID. On success
                        // only the selected node's text is renamed.
                        if (!cenum.update())
                        {
                            MsgBox.Show("编辑失败！");
                            return;
                        }
                        else
                        {
                            this.trv.SelectedNode.Text = cenum.String;
                        }
                        break;
                    case "删除(&D)":
                        // An entry deletes its own row and removes its node. At type level, the
                        // whole type is deleted by name and the tree rebuilt.
                        if (this.trv.SelectedNode is EnumNode)
                        {
                            if (!cenum.Delete())
                            {
                                System.Windows.Forms.MessageBox.Show("删除失败");
                                return;
                            }
                            else
                            {
                                this.trv.SelectedNode.Remove();
                            }
                        }
                        else
                        {                           
                            if (!cenum.Delete(this.trv.SelectedNode.Text))
                            {
                                System.Windows.Forms.MessageBox.Show("删除失败");
                                return;
                            }
                            else
                            {
                                this.LoadTreeView();
                            }
                        }
                        break;
                    // Any other caption does nothing.
                    default:
                        break;
                }                
            }
            else
            {
                MsgBox.Show("请输入选项类型！");
            }
        }

        /// <summary>
        /// Switches to type-creation mode. InitData presets type and order from the selection, and
        /// btnOK inserts.
        /// </summary>
        private void tsb_Addcmb_Click(object sender, System.EventArgs e)
        {
            this._state = InputState.New;
            this.InitData();
            this.btnOK.Text = "新建(&A)";
            
            this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.SetBtnVisible = true;
        }

        private void tsbAdditem_Click(object sender, EventArgs e)
        {
            // _state changes before the selection check, so a refused click still leaves EnumNew
            // set.
            this._state = InputState.EnumNew;
            if (this.trv.SelectedNode is EnumTypeNode || this.trv.SelectedNode is EnumNode)
            {
                if (this.trv.SelectedNode is EnumTypeNode)
                {
                    this.InitData();
                    // The type field is taken from the node itself; for an entry node it is taken
                    // from the parent below.
                    this.txbType.Text = this.trv.SelectedNode.Text;
                    this.btnOK.Text = "新建(&A)";
                    
                    this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
                    this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else
                {
                    this.InitData();
                    this.txbType.Text = this.trv.SelectedNode.Parent.Text;
                    this.btnOK.Text = "新建(&A)";                    
                    this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
                    this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                this.SetBtnVisible = true;
            }
            else
            {
                MsgBox.Info( "请选择类型或选项节点进行选项信息添加！");
            }
        }

        /// <summary>
        /// Only the caption changes here. The editor fields and _item must already hold the entry,
        /// as trv_NodeMouseClick loads them.
        /// </summary>
        private void tsbEditcmb_Click(object sender, System.EventArgs e)
        {
            if (this.trv.SelectedNode is EnumNode)
            {
                this.btnOK.Text = "编辑(&E)";

                this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
                this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                this.SetBtnVisible = true;
            }
            else
            {
                MsgBox.Info("请选择选项节点进行编辑操作！");
            }

        }

        private void tsbDelcmb_Click(object sender, System.EventArgs e)
        {

            if (this.trv.SelectedNode is EnumTypeNode || this.trv.SelectedNode is EnumNode)
            {
                if (this.trv.SelectedNode is EnumTypeNode)
                {
                    this.txbType.Text = this.trv.SelectedNode.Text;
                }
                // btnOK is hidden because deletion is finished inside this handler after
                // confirmation.
                this.SetBtnVisible = false;

                if (MsgBox.Show("您确定要删除当前选项信息吗？", "删除确认",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // For an entry, the stored row is reloaded by ID into the editor and _item.
                    // GetItem then copies those same values back, so Delete acts on the stored row
                    // rather than unsaved edits.
                    if (this.trv.SelectedNode is EnumNode) SetItem(TEnum.GetEnum((this.trv.SelectedNode as EnumNode).IDValue));
                    TEnum cenum = GetItem();
                    bool blnResult;
                    if (this.trv.SelectedNode is EnumNode)
                    {
                        blnResult = cenum.Delete();
                        if (!blnResult)
                        {
                            System.Windows.Forms.MessageBox.Show("删除失败");
                            return;
                        }
                        else
                        {
                            this.trv.SelectedNode.Remove();
                        }
                    }
                    else
                    {
                        // At type level, txbType was set from the node above, and deletion is by
                        // type name followed by a full tree reload.
                        blnResult = cenum.Delete(this.trv.SelectedNode.Text);
                        if (!blnResult)
                        {
                            System.Windows.Forms.MessageBox.Show("删除失败");
                            return;
                        }
                        else
                        {
                            this.LoadTreeView();
                        }
                    }
                }
            }
            else
            {
                MsgBox.Info("请选择类型或选项节点进行删除操作！");
            }
        }

        /// <summary>
        /// The copy is built from the entity loaded for the selected entry node. It changes that
        /// same instance, appending 副本 to the name and taking the next sort order (for example,
        /// highest 5 gives 6), and then inserts it.
        /// </summary>
        private void tsbCopycmb_Click(object sender, EventArgs e)
        {
            if (this.trv.SelectedNode is EnumNode)
            {
                SetItem(TEnum.GetEnum((this.trv.SelectedNode as EnumNode).IDValue));
                TEnum cenum = this._item;
                cenum.ListOrder = TEnum.GetMaxListOrder(cenum.Type) +1;
                cenum.String = cenum.String + "副本";
                // The editor still shows the original values: SetItem ran before the order and
                // name were changed on the instance.
                if (!cenum.Insert())
                {
                    MsgBox.Show("复制失败！");
                    return;
                }
                else
                {
                    EnumNode enumNode = new EnumNode
                    {
                        Text = cenum.String,Name=cenum.String,
                        KeyValue = cenum.String,
                        IDValue = cenum.ID
                    };
                    // The copy is added beside the original under the same type node.
                    this.trv.SelectedNode.Parent.Nodes.Add(enumNode);
                }
            }
            else
            {
                MsgBox.Info("请选择选项节点进行复制操作！");
            }
        }

        /// <summary>
        /// The tree is filled once here. The constructor only builds controls and icons.
        /// </summary>
        private void frmSetcmb_Load(object sender, System.EventArgs e)
        {            
            this.LoadTreeView();
        }

        private void trv_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        /// <summary>
        /// Fills the editor from an entity without storing it in _item, unlike SetItem.
        /// </summary>
        private void LoadData(TEnum cenum)
        {
            this.txbType.Text = cenum.Type;
            this.txbString.Text = cenum.String;
            this.txbValue.Text = cenum.Value;
            this.nudListOrder.Value = cenum.ListOrder;
        }
        /// <summary>
        /// An entry click loads its row by ID and sets caption 保存(&amp;B), which btnOK_Click treats
        /// as an update. Any other node click is a new-entry setup with caption 新建(&amp;X), which
        /// btnOK treats as an insert.
        /// </summary>
        private void trv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node  is EnumNode)
            {
                this._item = TEnum.GetEnum((e.Node as EnumNode).IDValue);
                SetItem(this._item);
                this.btnOK.Text = "保存(&B)";
                
                this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("baocun").Icon.ToArray());
                this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                this.SetBtnVisible = true;
            }
            else
            {
                // The clicked node is selected explicitly, so InitData presets the type from this
                // node.
                this.trv.SelectedNode = e.Node;
                this.InitData();
                this.btnOK.Text = "新建(&X)";                
                this.btnOK.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
                this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
                this.SetBtnVisible = true;
            }
        }

        #region Toolitem
        /// <summary>
        /// Rebuilds the type level. Previously extended entry lists are discarded and reload on
        /// demand.
        /// </summary>
        private void tsbReFreshcmb_Click(object sender, System.EventArgs e)
        {
            LoadTreeView();
        }
        private void tsbFindcmb_Click(object sender, EventArgs e)
        {
            // Matches the toolbar text exactly against entry names, not type names.
            this.FindTreeNode(this.trv, this.txtString.Text);
        }
        #endregion

        #endregion
        #region 释放
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有类型", 0, 0);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trv = new Platform.Components.ExtendNodeTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpxx = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txbValue = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.nudListOrder = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txbString = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbType = new System.Windows.Forms.TextBox();
            this.lblUnitType = new System.Windows.Forms.Label();
            this.rightCheckToolStrip1 = new Platform.Components.RightCheckToolStrip();
            this.tsbReFreshcmb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddcmb = new Platform.Components.RightCheckToolStripButton();
            this.tsbAdditem = new System.Windows.Forms.ToolStripButton();
            this.tsbEditcmb = new Platform.Components.RightCheckToolStripButton();
            this.tsbDelcmb = new Platform.Components.RightCheckToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopycmb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtString = new System.Windows.Forms.ToolStripTextBox();
            this.tsbFindcmb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpxx.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).BeginInit();
            this.rightCheckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 28);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trv);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(784, 533);
            this.splitContainer1.SplitterDistance = 188;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 8;
            // 
            // trv
            // 
            this.trv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trv.HideSelection = false;
            this.trv.ImageIndex = 0;
            this.trv.ImageList = this.imageList1;
            this.trv.Location = new System.Drawing.Point(0, 0);
            this.trv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.trv.Name = "trv";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "RootNode";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "所有类型";
            this.trv.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.trv.SelectedImageIndex = 0;
            this.trv.Size = new System.Drawing.Size(188, 533);
            this.trv.TabIndex = 0;
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            this.trv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpxx);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(591, 533);
            this.tabControl1.TabIndex = 1;
            // 
            // tpxx
            // 
            this.tpxx.Controls.Add(this.groupBox1);
            this.tpxx.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tpxx.Location = new System.Drawing.Point(4, 30);
            this.tpxx.Name = "tpxx";
            this.tpxx.Padding = new System.Windows.Forms.Padding(3);
            this.tpxx.Size = new System.Drawing.Size(583, 499);
            this.tpxx.TabIndex = 0;
            this.tpxx.Text = "选项";
            this.tpxx.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txbValue);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.nudListOrder);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txbString);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txbType);
            this.groupBox1.Controls.Add(this.lblUnitType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 493);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txbValue
            // 
            this.txbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbValue.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbValue.Location = new System.Drawing.Point(76, 117);
            this.txbValue.Name = "txbValue";
            this.txbValue.Size = new System.Drawing.Size(491, 32);
            this.txbValue.TabIndex = 27;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(76, 209);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 40);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "新建(&X)";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // nudListOrder
            // 
            this.nudListOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudListOrder.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nudListOrder.Location = new System.Drawing.Point(76, 162);
            this.nudListOrder.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudListOrder.Name = "nudListOrder";
            this.nudListOrder.Size = new System.Drawing.Size(491, 32);
            this.nudListOrder.TabIndex = 21;
            this.nudListOrder.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(32, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 21);
            this.label3.TabIndex = 20;
            this.label3.Text = "排序:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(16, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 21);
            this.label2.TabIndex = 18;
            this.label2.Text = "绑定值:";
            // 
            // txbString
            // 
            this.txbString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbString.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbString.Location = new System.Drawing.Point(76, 72);
            this.txbString.Name = "txbString";
            this.txbString.Size = new System.Drawing.Size(491, 32);
            this.txbString.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "选项名称:";
            // 
            // txbType
            // 
            this.txbType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbType.Location = new System.Drawing.Point(76, 27);
            this.txbType.Name = "txbType";
            this.txbType.Size = new System.Drawing.Size(491, 32);
            this.txbType.TabIndex = 4;
            // 
            // lblUnitType
            // 
            this.lblUnitType.AutoSize = true;
            this.lblUnitType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnitType.Location = new System.Drawing.Point(0, 32);
            this.lblUnitType.Name = "lblUnitType";
            this.lblUnitType.Size = new System.Drawing.Size(78, 21);
            this.lblUnitType.TabIndex = 3;
            this.lblUnitType.Text = "选项类型:";
            // 
            // rightCheckToolStrip1
            // 
            this.rightCheckToolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightCheckToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddcmb,
            this.tsbAdditem,
            this.toolStripSeparator4,
            this.tsbReFreshcmb,
            this.toolStripSeparator2,
            this.tsbEditcmb,
            this.tsbDelcmb,
            this.toolStripSeparator3,
            this.tsbCopycmb,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtString,
            this.tsbFindcmb});
            this.rightCheckToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.rightCheckToolStrip1.Name = "rightCheckToolStrip1";
            this.rightCheckToolStrip1.Size = new System.Drawing.Size(784, 28);
            this.rightCheckToolStrip1.SoftID = null;
            this.rightCheckToolStrip1.TabIndex = 0;
            this.rightCheckToolStrip1.Text = "rightCheckToolStrip1";
            // 
            // tsbReFreshcmb
            // 
            this.tsbReFreshcmb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbReFreshcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReFreshcmb.Name = "tsbReFreshcmb";
            this.tsbReFreshcmb.Size = new System.Drawing.Size(65, 25);
            this.tsbReFreshcmb.Text = "刷新(&S)";
            this.tsbReFreshcmb.Click += new System.EventHandler(this.tsbReFreshcmb_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbAddcmb
            // 
            this.tsbAddcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddcmb.Name = "tsbAddcmb";
            this.tsbAddcmb.Size = new System.Drawing.Size(78, 25);
            this.tsbAddcmb.Text = "新建类型";
            this.tsbAddcmb.Click += new System.EventHandler(this.tsb_Addcmb_Click);
            // 
            // tsbAdditem
            // 
            this.tsbAdditem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdditem.Name = "tsbAdditem";
            this.tsbAdditem.Size = new System.Drawing.Size(78, 25);
            this.tsbAdditem.Text = "新建选项";
            this.tsbAdditem.Click += new System.EventHandler(this.tsbAdditem_Click);
            // 
            // tsbEditcmb
            // 
            this.tsbEditcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditcmb.Name = "tsbEditcmb";
            this.tsbEditcmb.Size = new System.Drawing.Size(66, 25);
            this.tsbEditcmb.Text = "编辑(&B)";
            this.tsbEditcmb.Click += new System.EventHandler(this.tsbEditcmb_Click);
            // 
            // tsbDelcmb
            // 
            this.tsbDelcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelcmb.Name = "tsbDelcmb";
            this.tsbDelcmb.Size = new System.Drawing.Size(46, 25);
            this.tsbDelcmb.Text = "删除";
            this.tsbDelcmb.Click += new System.EventHandler(this.tsbDelcmb_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbCopycmb
            // 
            this.tsbCopycmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopycmb.Name = "tsbCopycmb";
            this.tsbCopycmb.Size = new System.Drawing.Size(65, 25);
            this.tsbCopycmb.Text = "复制(&F)";
            this.tsbCopycmb.Click += new System.EventHandler(this.tsbCopycmb_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 25);
            this.toolStripLabel1.Text = "选项名称:";
            // 
            // txtString
            // 
            this.txtString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtString.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtString.Name = "txtString";
            this.txtString.Size = new System.Drawing.Size(100, 28);
            // 
            // tsbFindcmb
            // 
            this.tsbFindcmb.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbFindcmb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsbFindcmb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindcmb.Name = "tsbFindcmb";
            this.tsbFindcmb.Size = new System.Drawing.Size(67, 25);
            this.tsbFindcmb.Text = "查询(&C)";
            this.tsbFindcmb.ToolTipText = "查找(&Q)";
            this.tsbFindcmb.Click += new System.EventHandler(this.tsbFindcmb_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // frmSetcmb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.rightCheckToolStrip1);
            this.Name = "frmSetcmb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置选项";
            this.Load += new System.EventHandler(this.frmSetcmb_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpxx.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudListOrder)).EndInit();
            this.rightCheckToolStrip1.ResumeLayout(false);
            this.rightCheckToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
