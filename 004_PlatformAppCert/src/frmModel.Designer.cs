namespace Platform.App.Cert
{
    partial class frmModel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlsRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trv = new Platform.Components.ExtendNodeTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ucModel1 = new Platform.App.Cert.Controls.UCModel();
            this.tlsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tstxbModelName = new System.Windows.Forms.ToolStripTextBox();
            this.tlsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmnuDir = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuAddDir = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuEditDir = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDelDir = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuMoveModel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnConfirm = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmnuDir.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsRefresh
            // 
            this.tlsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsRefresh.Name = "tlsRefresh";
            this.tlsRefresh.Size = new System.Drawing.Size(66, 26);
            this.tlsRefresh.Text = "刷新(&R)";
            this.tlsRefresh.Click += new System.EventHandler(this.tlsRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(69, 26);
            this.toolStripButton1.Text = "查询(&C)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trv);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucModel1);
            this.splitContainer1.Size = new System.Drawing.Size(1072, 550);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 3;
            // 
            // trv
            // 
            this.trv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trv.HideSelection = false;
            this.trv.ImageIndex = 0;
            this.trv.ImageList = this.imageList1;
            this.trv.Location = new System.Drawing.Point(0, 0);
            this.trv.Name = "trv";
            this.trv.SelectedImageIndex = 0;
            this.trv.Size = new System.Drawing.Size(220, 550);
            this.trv.TabIndex = 1;
            this.trv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trv_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ucModel1
            // 
            this.ucModel1._item = null;
            this.ucModel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucModel1.Location = new System.Drawing.Point(0, 0);
            this.ucModel1.Name = "ucModel1";
            this.ucModel1.Size = new System.Drawing.Size(848, 550);
            this.ucModel1.TabIndex = 0;
            // 
            // tlsBtnAdd
            // 
            this.tlsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnAdd.Name = "tlsBtnAdd";
            this.tlsBtnAdd.Size = new System.Drawing.Size(66, 26);
            this.tlsBtnAdd.Text = "新建(&X)";
            this.tlsBtnAdd.Click += new System.EventHandler(this.tlsBtnAdd_Click);
            // 
            // tlsBtnDelete
            // 
            this.tlsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnDelete.Name = "tlsBtnDelete";
            this.tlsBtnDelete.Size = new System.Drawing.Size(65, 26);
            this.tlsBtnDelete.Text = "删除(&S)";
            this.tlsBtnDelete.Click += new System.EventHandler(this.tlsBtnDelete_Click);
            // 
            // tstxbModelName
            // 
            this.tstxbModelName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstxbModelName.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tstxbModelName.Name = "tstxbModelName";
            this.tstxbModelName.Size = new System.Drawing.Size(100, 29);
            // 
            // tlsBtnEdit
            // 
            this.tlsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnEdit.Name = "tlsBtnEdit";
            this.tlsBtnEdit.Size = new System.Drawing.Size(66, 26);
            this.tlsBtnEdit.Text = "编辑(&B)";
            this.tlsBtnEdit.Click += new System.EventHandler(this.tlsBtnEdit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 26);
            this.toolStripLabel1.Text = "模板名称:";
            // 
            // cmnuDir
            // 
            this.cmnuDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuAddDir,
            this.cmnuEditDir,
            this.cmnuDelDir,
            this.cmnuMoveModel});
            this.cmnuDir.Name = "cmnuDir";
            this.cmnuDir.Size = new System.Drawing.Size(125, 92);
            // 
            // cmnuAddDir
            // 
            this.cmnuAddDir.Name = "cmnuAddDir";
            this.cmnuAddDir.Size = new System.Drawing.Size(124, 22);
            this.cmnuAddDir.Text = "新建目录";
            // 
            // cmnuEditDir
            // 
            this.cmnuEditDir.Name = "cmnuEditDir";
            this.cmnuEditDir.Size = new System.Drawing.Size(124, 22);
            this.cmnuEditDir.Text = "修改目录";
            // 
            // cmnuDelDir
            // 
            this.cmnuDelDir.Name = "cmnuDelDir";
            this.cmnuDelDir.Size = new System.Drawing.Size(124, 22);
            this.cmnuDelDir.Text = "删除目录";
            // 
            // cmnuMoveModel
            // 
            this.cmnuMoveModel.Name = "cmnuMoveModel";
            this.cmnuMoveModel.Size = new System.Drawing.Size(124, 22);
            this.cmnuMoveModel.Text = "移动至...";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tstxbModelName,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.tlsRefresh,
            this.tlsBtnAdd,
            this.tlsBtnEdit,
            this.tlsBtnDelete,
            this.toolStripSeparator3,
            this.tlsBtnCopy,
            this.tlsBtnConfirm});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1072, 29);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tlsBtnCopy
            // 
            this.tlsBtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnCopy.Name = "tlsBtnCopy";
            this.tlsBtnCopy.Size = new System.Drawing.Size(65, 26);
            this.tlsBtnCopy.Text = "复制(&F)";
            this.tlsBtnCopy.Click += new System.EventHandler(this.tlsBtnCopy_Click);
            // 
            // tlsBtnConfirm
            // 
            this.tlsBtnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnConfirm.Name = "tlsBtnConfirm";
            this.tlsBtnConfirm.Size = new System.Drawing.Size(101, 26);
            this.tlsBtnConfirm.Text = "确定选择(&Q)";
            this.tlsBtnConfirm.Visible = false;
            this.tlsBtnConfirm.Click += new System.EventHandler(this.tlsBtnConfirm_Click);
            // 
            // frmModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 579);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmModel";
            this.Text = "模板";
            this.Load += new System.EventHandler(this.frmModel_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cmnuDir.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton tlsRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton tlsBtnAdd;
        private System.Windows.Forms.ToolStripButton tlsBtnDelete;
        private System.Windows.Forms.ToolStripTextBox tstxbModelName;
        private System.Windows.Forms.ToolStripButton tlsBtnEdit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ContextMenuStrip cmnuDir;
        private System.Windows.Forms.ToolStripMenuItem cmnuAddDir;
        private System.Windows.Forms.ToolStripMenuItem cmnuEditDir;
        private System.Windows.Forms.ToolStripMenuItem cmnuDelDir;
        private System.Windows.Forms.ToolStripMenuItem cmnuMoveModel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsBtnCopy;
        private Platform.Components.ExtendNodeTreeView trv;
        private System.Windows.Forms.ToolStripButton tlsBtnConfirm;
        public Platform.App.Cert.Controls.UCModel ucModel1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
