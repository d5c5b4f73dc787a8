namespace Platform.Program.Main
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ptop = new System.Windows.Forms.Panel();
            this.tbxSoftwareName = new System.Windows.Forms.TextBox();
            this.plogo = new System.Windows.Forms.Panel();
            this.lblSoftwareEnNameAndVer = new System.Windows.Forms.Label();
            this.pbottom = new System.Windows.Forms.Panel();
            this.txbCurrentUserName = new System.Windows.Forms.TextBox();
            this.pmin = new System.Windows.Forms.Panel();
            this.preload = new System.Windows.Forms.Panel();
            this.pexit = new System.Windows.Forms.Panel();
            this.tbxUnitName = new System.Windows.Forms.TextBox();
            this.pforward = new System.Windows.Forms.Panel();
            this.pback = new System.Windows.Forms.Panel();
            this.pbg = new System.Windows.Forms.Panel();
            this.pdd = new System.Windows.Forms.Panel();
            this.pkh = new System.Windows.Forms.Panel();
            this.pzl = new System.Windows.Forms.Panel();
            this.psz = new System.Windows.Forms.Panel();
            this.ppt = new System.Windows.Forms.Panel();
            this.ptx = new System.Windows.Forms.Panel();
            this.ptj = new System.Windows.Forms.Panel();
            this.lblbg = new System.Windows.Forms.Label();
            this.lbldd = new System.Windows.Forms.Label();
            this.lblkh = new System.Windows.Forms.Label();
            this.lblzl = new System.Windows.Forms.Label();
            this.lbltj = new System.Windows.Forms.Label();
            this.lbltx = new System.Windows.Forms.Label();
            this.lblpt = new System.Windows.Forms.Label();
            this.lblsz = new System.Windows.Forms.Label();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSZ = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPT = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTX = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTJ = new System.Windows.Forms.ToolStripMenuItem();
            this.menuZL = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKH = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDD = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lbloa = new System.Windows.Forms.Label();
            this.poa = new System.Windows.Forms.Panel();
            this.menuOA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFY = new System.Windows.Forms.ToolStripMenuItem();
            this.ptop.SuspendLayout();
            this.pbottom.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ptop
            // 
            this.ptop.BackColor = System.Drawing.Color.White;
            this.ptop.Controls.Add(this.tbxSoftwareName);
            this.ptop.Controls.Add(this.plogo);
            this.ptop.Controls.Add(this.lblSoftwareEnNameAndVer);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(0, 0);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(1024, 80);
            this.ptop.TabIndex = 2;
            // 
            // tbxSoftwareName
            // 
            this.tbxSoftwareName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSoftwareName.BackColor = System.Drawing.Color.White;
            this.tbxSoftwareName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxSoftwareName.Enabled = false;
            this.tbxSoftwareName.Font = new System.Drawing.Font("微软雅黑", 30F, System.Drawing.FontStyle.Bold);
            this.tbxSoftwareName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxSoftwareName.Location = new System.Drawing.Point(203, 12);
            this.tbxSoftwareName.Name = "tbxSoftwareName";
            this.tbxSoftwareName.ReadOnly = true;
            this.tbxSoftwareName.Size = new System.Drawing.Size(583, 53);
            this.tbxSoftwareName.TabIndex = 5;
            this.tbxSoftwareName.TabStop = false;
            this.tbxSoftwareName.Text = "显示软件名称";
            this.tbxSoftwareName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // plogo
            // 
            this.plogo.BackColor = System.Drawing.Color.White;
            this.plogo.Location = new System.Drawing.Point(12, 13);
            this.plogo.Name = "plogo";
            this.plogo.Size = new System.Drawing.Size(160, 53);
            this.plogo.TabIndex = 4;
            // 
            // lblSoftwareEnNameAndVer
            // 
            this.lblSoftwareEnNameAndVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftwareEnNameAndVer.AutoSize = true;
            this.lblSoftwareEnNameAndVer.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftwareEnNameAndVer.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSoftwareEnNameAndVer.Location = new System.Drawing.Point(852, 32);
            this.lblSoftwareEnNameAndVer.Name = "lblSoftwareEnNameAndVer";
            this.lblSoftwareEnNameAndVer.Size = new System.Drawing.Size(121, 19);
            this.lblSoftwareEnNameAndVer.TabIndex = 5;
            this.lblSoftwareEnNameAndVer.Text = "软件英文名和版本";
            // 
            // pbottom
            // 
            this.pbottom.Controls.Add(this.txbCurrentUserName);
            this.pbottom.Controls.Add(this.pmin);
            this.pbottom.Controls.Add(this.preload);
            this.pbottom.Controls.Add(this.pexit);
            this.pbottom.Controls.Add(this.tbxUnitName);
            this.pbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbottom.Location = new System.Drawing.Point(0, 728);
            this.pbottom.Name = "pbottom";
            this.pbottom.Size = new System.Drawing.Size(1024, 40);
            this.pbottom.TabIndex = 3;
            // 
            // txbCurrentUserName
            // 
            this.txbCurrentUserName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txbCurrentUserName.BackColor = System.Drawing.Color.White;
            this.txbCurrentUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCurrentUserName.Enabled = false;
            this.txbCurrentUserName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txbCurrentUserName.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.txbCurrentUserName.Location = new System.Drawing.Point(446, 7);
            this.txbCurrentUserName.Name = "txbCurrentUserName";
            this.txbCurrentUserName.ReadOnly = true;
            this.txbCurrentUserName.Size = new System.Drawing.Size(160, 25);
            this.txbCurrentUserName.TabIndex = 8;
            this.txbCurrentUserName.TabStop = false;
            this.txbCurrentUserName.Text = "显示当前用户";
            this.txbCurrentUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pmin
            // 
            this.pmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pmin.BackColor = System.Drawing.Color.Transparent;
            this.pmin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pmin.Location = new System.Drawing.Point(895, 4);
            this.pmin.Name = "pmin";
            this.pmin.Size = new System.Drawing.Size(32, 32);
            this.pmin.TabIndex = 7;
            this.pmin.Click += new System.EventHandler(this.panMin_Click);
            // 
            // preload
            // 
            this.preload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.preload.BackColor = System.Drawing.Color.Transparent;
            this.preload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.preload.Location = new System.Drawing.Point(933, 4);
            this.preload.Name = "preload";
            this.preload.Size = new System.Drawing.Size(32, 32);
            this.preload.TabIndex = 7;
            this.preload.Click += new System.EventHandler(this.panReload_Click);
            // 
            // pexit
            // 
            this.pexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pexit.BackColor = System.Drawing.Color.Transparent;
            this.pexit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pexit.Location = new System.Drawing.Point(971, 4);
            this.pexit.Name = "pexit";
            this.pexit.Size = new System.Drawing.Size(32, 32);
            this.pexit.TabIndex = 6;
            this.pexit.Click += new System.EventHandler(this.panExit_Click);
            // 
            // tbxUnitName
            // 
            this.tbxUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxUnitName.BackColor = System.Drawing.Color.White;
            this.tbxUnitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitName.Enabled = false;
            this.tbxUnitName.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbxUnitName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tbxUnitName.Location = new System.Drawing.Point(12, 5);
            this.tbxUnitName.Name = "tbxUnitName";
            this.tbxUnitName.ReadOnly = true;
            this.tbxUnitName.Size = new System.Drawing.Size(400, 29);
            this.tbxUnitName.TabIndex = 5;
            this.tbxUnitName.TabStop = false;
            this.tbxUnitName.Text = "显示单位全称";
            // 
            // pforward
            // 
            this.pforward.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pforward.BackColor = System.Drawing.Color.Transparent;
            this.pforward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pforward.Location = new System.Drawing.Point(526, 690);
            this.pforward.Name = "pforward";
            this.pforward.Size = new System.Drawing.Size(32, 32);
            this.pforward.TabIndex = 7;
            this.pforward.Click += new System.EventHandler(this.pforward_Click);
            // 
            // pback
            // 
            this.pback.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pback.BackColor = System.Drawing.Color.Transparent;
            this.pback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pback.Location = new System.Drawing.Point(492, 690);
            this.pback.Name = "pback";
            this.pback.Size = new System.Drawing.Size(32, 32);
            this.pback.TabIndex = 6;
            this.pback.Click += new System.EventHandler(this.pback_Click);
            // 
            // pbg
            // 
            this.pbg.BackColor = System.Drawing.Color.Transparent;
            this.pbg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbg.Location = new System.Drawing.Point(100, 200);
            this.pbg.Name = "pbg";
            this.pbg.Size = new System.Drawing.Size(96, 96);
            this.pbg.TabIndex = 8;
            this.pbg.Click += new System.EventHandler(this.panBG_Click);
            // 
            // pdd
            // 
            this.pdd.BackColor = System.Drawing.Color.Transparent;
            this.pdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pdd.Location = new System.Drawing.Point(300, 200);
            this.pdd.Name = "pdd";
            this.pdd.Size = new System.Drawing.Size(96, 96);
            this.pdd.TabIndex = 9;
            this.pdd.Click += new System.EventHandler(this.panDD_Click);
            // 
            // pkh
            // 
            this.pkh.BackColor = System.Drawing.Color.Transparent;
            this.pkh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pkh.Location = new System.Drawing.Point(500, 200);
            this.pkh.Name = "pkh";
            this.pkh.Size = new System.Drawing.Size(96, 96);
            this.pkh.TabIndex = 9;
            this.pkh.Click += new System.EventHandler(this.panKH_Click);
            // 
            // pzl
            // 
            this.pzl.BackColor = System.Drawing.Color.Transparent;
            this.pzl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pzl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pzl.Location = new System.Drawing.Point(700, 200);
            this.pzl.Name = "pzl";
            this.pzl.Size = new System.Drawing.Size(96, 96);
            this.pzl.TabIndex = 9;
            this.pzl.Click += new System.EventHandler(this.panZL_Click);
            // 
            // psz
            // 
            this.psz.BackColor = System.Drawing.Color.Transparent;
            this.psz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.psz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.psz.Location = new System.Drawing.Point(700, 400);
            this.psz.Name = "psz";
            this.psz.Size = new System.Drawing.Size(96, 96);
            this.psz.TabIndex = 11;
            this.psz.Click += new System.EventHandler(this.panSZ_Click);
            // 
            // ppt
            // 
            this.ppt.BackColor = System.Drawing.Color.Transparent;
            this.ppt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ppt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppt.Location = new System.Drawing.Point(500, 400);
            this.ppt.Name = "ppt";
            this.ppt.Size = new System.Drawing.Size(96, 96);
            this.ppt.TabIndex = 12;
            this.ppt.Click += new System.EventHandler(this.panPT_Click);
            // 
            // ptx
            // 
            this.ptx.BackColor = System.Drawing.Color.Transparent;
            this.ptx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ptx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptx.Location = new System.Drawing.Point(300, 400);
            this.ptx.Name = "ptx";
            this.ptx.Size = new System.Drawing.Size(96, 96);
            this.ptx.TabIndex = 13;
            this.ptx.Click += new System.EventHandler(this.panTX_Click);
            // 
            // ptj
            // 
            this.ptj.BackColor = System.Drawing.Color.Transparent;
            this.ptj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ptj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptj.Location = new System.Drawing.Point(100, 400);
            this.ptj.Name = "ptj";
            this.ptj.Size = new System.Drawing.Size(96, 96);
            this.ptj.TabIndex = 10;
            this.ptj.Click += new System.EventHandler(this.panTJ_Click);
            // 
            // lblbg
            // 
            this.lblbg.BackColor = System.Drawing.Color.Transparent;
            this.lblbg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblbg.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblbg.ForeColor = System.Drawing.Color.White;
            this.lblbg.Location = new System.Drawing.Point(100, 300);
            this.lblbg.Name = "lblbg";
            this.lblbg.Size = new System.Drawing.Size(96, 36);
            this.lblbg.TabIndex = 14;
            this.lblbg.Text = "报告";
            this.lblbg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblbg.Click += new System.EventHandler(this.panBG_Click);
            // 
            // lbldd
            // 
            this.lbldd.BackColor = System.Drawing.Color.Transparent;
            this.lbldd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbldd.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbldd.ForeColor = System.Drawing.Color.White;
            this.lbldd.Location = new System.Drawing.Point(300, 300);
            this.lbldd.Name = "lbldd";
            this.lbldd.Size = new System.Drawing.Size(96, 36);
            this.lbldd.TabIndex = 15;
            this.lbldd.Text = "订单";
            this.lbldd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbldd.Click += new System.EventHandler(this.panDD_Click);
            // 
            // lblkh
            // 
            this.lblkh.BackColor = System.Drawing.Color.Transparent;
            this.lblkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblkh.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblkh.ForeColor = System.Drawing.Color.White;
            this.lblkh.Location = new System.Drawing.Point(500, 300);
            this.lblkh.Name = "lblkh";
            this.lblkh.Size = new System.Drawing.Size(96, 36);
            this.lblkh.TabIndex = 16;
            this.lblkh.Text = "客户";
            this.lblkh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblkh.Click += new System.EventHandler(this.panKH_Click);
            // 
            // lblzl
            // 
            this.lblzl.BackColor = System.Drawing.Color.Transparent;
            this.lblzl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblzl.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblzl.ForeColor = System.Drawing.Color.White;
            this.lblzl.Location = new System.Drawing.Point(700, 300);
            this.lblzl.Name = "lblzl";
            this.lblzl.Size = new System.Drawing.Size(96, 36);
            this.lblzl.TabIndex = 17;
            this.lblzl.Text = "质量";
            this.lblzl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblzl.Click += new System.EventHandler(this.panZL_Click);
            // 
            // lbltj
            // 
            this.lbltj.BackColor = System.Drawing.Color.Transparent;
            this.lbltj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbltj.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltj.ForeColor = System.Drawing.Color.White;
            this.lbltj.Location = new System.Drawing.Point(100, 500);
            this.lbltj.Name = "lbltj";
            this.lbltj.Size = new System.Drawing.Size(96, 36);
            this.lbltj.TabIndex = 18;
            this.lbltj.Text = "统计";
            this.lbltj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbltj.Click += new System.EventHandler(this.panTJ_Click);
            // 
            // lbltx
            // 
            this.lbltx.BackColor = System.Drawing.Color.Transparent;
            this.lbltx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbltx.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltx.ForeColor = System.Drawing.Color.White;
            this.lbltx.Location = new System.Drawing.Point(300, 500);
            this.lbltx.Name = "lbltx";
            this.lbltx.Size = new System.Drawing.Size(96, 36);
            this.lbltx.TabIndex = 19;
            this.lbltx.Text = "体系";
            this.lbltx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbltx.Click += new System.EventHandler(this.panTX_Click);
            // 
            // lblpt
            // 
            this.lblpt.BackColor = System.Drawing.Color.Transparent;
            this.lblpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblpt.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpt.ForeColor = System.Drawing.Color.White;
            this.lblpt.Location = new System.Drawing.Point(500, 500);
            this.lblpt.Name = "lblpt";
            this.lblpt.Size = new System.Drawing.Size(96, 36);
            this.lblpt.TabIndex = 20;
            this.lblpt.Text = "平台";
            this.lblpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblpt.Click += new System.EventHandler(this.panPT_Click);
            // 
            // lblsz
            // 
            this.lblsz.BackColor = System.Drawing.Color.Transparent;
            this.lblsz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblsz.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsz.ForeColor = System.Drawing.Color.White;
            this.lblsz.Location = new System.Drawing.Point(700, 500);
            this.lblsz.Name = "lblsz";
            this.lblsz.Size = new System.Drawing.Size(96, 36);
            this.lblsz.TabIndex = 21;
            this.lblsz.Text = "设置";
            this.lblsz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblsz.Click += new System.EventHandler(this.panSZ_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Visible = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFY,
            this.menuSZ,
            this.menuPT,
            this.menuTX,
            this.menuTJ,
            this.menuOA,
            this.menuZL,
            this.menuKH,
            this.menuDD,
            this.menuBG,
            this.toolStripMenuItem1,
            this.menuMain,
            this.toolStripSeparator1,
            this.menuExit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(161, 302);
            // 
            // menuSZ
            // 
            this.menuSZ.Name = "menuSZ";
            this.menuSZ.Size = new System.Drawing.Size(160, 26);
            this.menuSZ.Text = "设置";
            this.menuSZ.Click += new System.EventHandler(this.menuSZ_Click);
            // 
            // menuPT
            // 
            this.menuPT.Name = "menuPT";
            this.menuPT.Size = new System.Drawing.Size(160, 26);
            this.menuPT.Text = "平台";
            this.menuPT.Click += new System.EventHandler(this.menuPT_Click);
            // 
            // menuTX
            // 
            this.menuTX.Name = "menuTX";
            this.menuTX.Size = new System.Drawing.Size(160, 26);
            this.menuTX.Text = "体系";
            this.menuTX.Click += new System.EventHandler(this.menuTX_Click);
            // 
            // menuTJ
            // 
            this.menuTJ.Name = "menuTJ";
            this.menuTJ.Size = new System.Drawing.Size(160, 26);
            this.menuTJ.Text = "统计";
            this.menuTJ.Click += new System.EventHandler(this.menuTJ_Click);
            // 
            // menuZL
            // 
            this.menuZL.Name = "menuZL";
            this.menuZL.Size = new System.Drawing.Size(160, 26);
            this.menuZL.Text = "质量";
            this.menuZL.Click += new System.EventHandler(this.menuZL_Click);
            // 
            // menuKH
            // 
            this.menuKH.Name = "menuKH";
            this.menuKH.Size = new System.Drawing.Size(160, 26);
            this.menuKH.Text = "客户";
            this.menuKH.Click += new System.EventHandler(this.menuKH_Click);
            // 
            // menuDD
            // 
            this.menuDD.Name = "menuDD";
            this.menuDD.Size = new System.Drawing.Size(160, 26);
            this.menuDD.Text = "订单";
            this.menuDD.Click += new System.EventHandler(this.menuDD_Click);
            // 
            // menuBG
            // 
            this.menuBG.Name = "menuBG";
            this.menuBG.Size = new System.Drawing.Size(160, 26);
            this.menuBG.Text = "报告";
            this.menuBG.Click += new System.EventHandler(this.menuBG_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // menuMain
            // 
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(160, 26);
            this.menuMain.Text = "打开主窗口";
            this.menuMain.Click += new System.EventHandler(this.menuMain_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(160, 26);
            this.menuExit.Text = "退出";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // lbloa
            // 
            this.lbloa.BackColor = System.Drawing.Color.Transparent;
            this.lbloa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbloa.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbloa.ForeColor = System.Drawing.Color.White;
            this.lbloa.Location = new System.Drawing.Point(900, 300);
            this.lbloa.Name = "lbloa";
            this.lbloa.Size = new System.Drawing.Size(96, 36);
            this.lbloa.TabIndex = 19;
            this.lbloa.Text = "OA";
            this.lbloa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbloa.Click += new System.EventHandler(this.poa_Click);
            // 
            // poa
            // 
            this.poa.BackColor = System.Drawing.Color.Transparent;
            this.poa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.poa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.poa.Location = new System.Drawing.Point(900, 200);
            this.poa.Name = "poa";
            this.poa.Size = new System.Drawing.Size(96, 96);
            this.poa.TabIndex = 18;
            this.poa.Click += new System.EventHandler(this.poa_Click);
            // 
            // menuOA
            // 
            this.menuOA.Name = "menuOA";
            this.menuOA.Size = new System.Drawing.Size(160, 26);
            this.menuOA.Text = "OA";
            this.menuOA.Click += new System.EventHandler(this.poa_Click);
            // 
            // menuFY
            // 
            this.menuFY.Name = "menuFY";
            this.menuFY.Size = new System.Drawing.Size(160, 26);
            this.menuFY.Text = "费用";
            this.menuFY.Click += new System.EventHandler(this.panCharge_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.lbloa);
            this.Controls.Add(this.poa);
            this.Controls.Add(this.lblsz);
            this.Controls.Add(this.lblpt);
            this.Controls.Add(this.lbltx);
            this.Controls.Add(this.lbltj);
            this.Controls.Add(this.lblzl);
            this.Controls.Add(this.lblkh);
            this.Controls.Add(this.lbldd);
            this.Controls.Add(this.lblbg);
            this.Controls.Add(this.psz);
            this.Controls.Add(this.pzl);
            this.Controls.Add(this.ppt);
            this.Controls.Add(this.pkh);
            this.Controls.Add(this.ptx);
            this.Controls.Add(this.pdd);
            this.Controls.Add(this.ptj);
            this.Controls.Add(this.pbg);
            this.Controls.Add(this.pforward);
            this.Controls.Add(this.pback);
            this.Controls.Add(this.pbottom);
            this.Controls.Add(this.ptop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            this.pbottom.ResumeLayout(false);
            this.pbottom.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel ptop;
        private System.Windows.Forms.TextBox tbxSoftwareName;
        private System.Windows.Forms.Panel plogo;
        private System.Windows.Forms.Label lblSoftwareEnNameAndVer;
        private System.Windows.Forms.Panel pbottom;
        private System.Windows.Forms.TextBox tbxUnitName;
        private System.Windows.Forms.Panel pmin;
        private System.Windows.Forms.Panel preload;
        private System.Windows.Forms.Panel pexit;
        private System.Windows.Forms.Panel pforward;
        private System.Windows.Forms.Panel pback;
        private System.Windows.Forms.Panel pbg;
        private System.Windows.Forms.Panel pdd;
        private System.Windows.Forms.Panel pkh;
        private System.Windows.Forms.Panel pzl;
        private System.Windows.Forms.Panel psz;
        private System.Windows.Forms.Panel ppt;
        private System.Windows.Forms.Panel ptx;
        private System.Windows.Forms.Panel ptj;
        private System.Windows.Forms.Label lblbg;
        private System.Windows.Forms.Label lbldd;
        private System.Windows.Forms.Label lblkh;
        private System.Windows.Forms.Label lblzl;
        private System.Windows.Forms.Label lbltj;
        private System.Windows.Forms.Label lbltx;
        private System.Windows.Forms.Label lblpt;
        private System.Windows.Forms.Label lblsz;
        private System.Windows.Forms.TextBox txbCurrentUserName;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuBG;
        private System.Windows.Forms.ToolStripMenuItem menuDD;
        private System.Windows.Forms.ToolStripMenuItem menuKH;
        private System.Windows.Forms.ToolStripMenuItem menuZL;
        private System.Windows.Forms.ToolStripMenuItem menuTJ;
        private System.Windows.Forms.ToolStripMenuItem menuTX;
        private System.Windows.Forms.ToolStripMenuItem menuPT;
        private System.Windows.Forms.ToolStripMenuItem menuSZ;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lbloa;
        private System.Windows.Forms.Panel poa;
        private System.Windows.Forms.ToolStripMenuItem menuOA;
        private System.Windows.Forms.ToolStripMenuItem menuFY;
    }
}
