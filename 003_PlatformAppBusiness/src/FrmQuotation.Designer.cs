namespace Platform.App.Business
{
    partial class FrmQuotation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Bu_Q_New = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Edit = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Save = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Cancel = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Bu_Q_Copy = new System.Windows.Forms.ToolStripDropDownButton();
            this.Bu_Q_CopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Bu_Q_CopyQuo = new System.Windows.Forms.ToolStripMenuItem();
            this.Bu_Q_Print = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_EMail = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Message = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Bu_Q_QForm = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_SForm = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_QQuery = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Query = new System.Windows.Forms.ToolStripButton();
            this.Bu_Q_Refresh = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlbState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslQuotationResult = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpTree = new System.Windows.Forms.TabPage();
            this.tvwMain = new Platform.Components.ExtendNodeTreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPrintQuo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelFileNum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelAllApp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelApp = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tpSearch = new System.Windows.Forms.TabPage();
            this.btnQClear = new System.Windows.Forms.Button();
            this.btnQQuotation = new System.Windows.Forms.Button();
            this.dtpQQTo = new System.Windows.Forms.DateTimePicker();
            this.dtpQQFrom = new System.Windows.Forms.DateTimePicker();
            this.tbxQFax = new System.Windows.Forms.TextBox();
            this.tbxQMobile = new System.Windows.Forms.TextBox();
            this.tbxQComp = new System.Windows.Forms.TextBox();
            this.tbxQEmail = new System.Windows.Forms.TextBox();
            this.tbxQTel = new System.Windows.Forms.TextBox();
            this.tbxQLinkman = new System.Windows.Forms.TextBox();
            this.tbxQCode = new System.Windows.Forms.TextBox();
            this.tbxQFN = new System.Windows.Forms.TextBox();
            this.lblQTo = new System.Windows.Forms.Label();
            this.lblQFrom = new System.Windows.Forms.Label();
            this.lblQFax = new System.Windows.Forms.Label();
            this.lblQMobile = new System.Windows.Forms.Label();
            this.lblQComp = new System.Windows.Forms.Label();
            this.lblQEmail = new System.Windows.Forms.Label();
            this.lblQTel = new System.Windows.Forms.Label();
            this.lblQLinkman = new System.Windows.Forms.Label();
            this.lblQCode = new System.Windows.Forms.Label();
            this.lblQFN = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpQuotation = new System.Windows.Forms.TabPage();
            this.dgvAppa = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalibration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsBusiness1 = new Platform.LinQData.BusinessData.dsBusiness();
            this.ucQuoAppaInfo1 = new Platform.App.Business.UCQuoAppaInfo();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsbnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbnDel = new System.Windows.Forms.ToolStripButton();
            this.tsbnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbSelectNo = new System.Windows.Forms.ToolStripButton();
            this.tsbnAddToStandar = new System.Windows.Forms.ToolStripButton();
            this.tsexcel = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsexcel_dr_dan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsexcel_dr_yp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsexcel_dc = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_download_exceltemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbn_A_Add = new System.Windows.Forms.ToolStripButton();
            this.tsbn_A_Update = new System.Windows.Forms.ToolStripButton();
            this.ucQuoComInfo1 = new Platform.App.Business.UCQuoComInfo();
            this.tpList = new System.Windows.Forms.TabPage();
            this.dgvQueryQuotation = new System.Windows.Forms.DataGridView();
            this.colQFileNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQFileTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQLinkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQTotQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQTotCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQDisCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQReporter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panList = new System.Windows.Forms.Panel();
            this.lblList = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tc.SuspendLayout();
            this.tpTree.SuspendLayout();
            this.cmsTree.SuspendLayout();
            this.tpSearch.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpQuotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBusiness1)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueryQuotation)).BeginInit();
            this.panList.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bu_Q_New,
            this.Bu_Q_Edit,
            this.Bu_Q_Save,
            this.Bu_Q_Cancel,
            this.Bu_Q_Delete,
            this.toolStripSeparator1,
            this.Bu_Q_Copy,
            this.Bu_Q_Print,
            this.Bu_Q_EMail,
            this.Bu_Q_Message,
            this.toolStripSeparator2,
            this.Bu_Q_QForm,
            this.Bu_Q_SForm,
            this.Bu_Q_QQuery,
            this.Bu_Q_Query,
            this.Bu_Q_Refresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1200, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Bu_Q_New
            // 
            this.Bu_Q_New.Name = "Bu_Q_New";
            this.Bu_Q_New.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_New.Text = "新建";
            this.Bu_Q_New.Click += new System.EventHandler(this.Bu_Q_New_Click);
            // 
            // Bu_Q_Edit
            // 
            this.Bu_Q_Edit.Name = "Bu_Q_Edit";
            this.Bu_Q_Edit.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Edit.Text = "编辑";
            this.Bu_Q_Edit.Click += new System.EventHandler(this.Bu_Q_Edit_Click);
            // 
            // Bu_Q_Save
            // 
            this.Bu_Q_Save.Name = "Bu_Q_Save";
            this.Bu_Q_Save.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Save.Text = "保存";
            this.Bu_Q_Save.Click += new System.EventHandler(this.Bu_Q_Save_Click);
            // 
            // Bu_Q_Cancel
            // 
            this.Bu_Q_Cancel.Name = "Bu_Q_Cancel";
            this.Bu_Q_Cancel.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Cancel.Text = "取消";
            this.Bu_Q_Cancel.Click += new System.EventHandler(this.Bu_Q_Cancel_Click);
            // 
            // Bu_Q_Delete
            // 
            this.Bu_Q_Delete.Name = "Bu_Q_Delete";
            this.Bu_Q_Delete.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Delete.Text = "删除";
            this.Bu_Q_Delete.Click += new System.EventHandler(this.Bu_Q_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Bu_Q_Copy
            // 
            this.Bu_Q_Copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Bu_Q_CopyAll,
            this.Bu_Q_CopyQuo});
            this.Bu_Q_Copy.Name = "Bu_Q_Copy";
            this.Bu_Q_Copy.Size = new System.Drawing.Size(52, 24);
            this.Bu_Q_Copy.Text = "复制";
            this.Bu_Q_Copy.Click += new System.EventHandler(this.Bu_Q_Copy_Click);
            // 
            // Bu_Q_CopyAll
            // 
            this.Bu_Q_CopyAll.Name = "Bu_Q_CopyAll";
            this.Bu_Q_CopyAll.Size = new System.Drawing.Size(200, 24);
            this.Bu_Q_CopyAll.Text = "复制报价单(含样品)";
            this.Bu_Q_CopyAll.Click += new System.EventHandler(this.Bu_Q_CopyAll_Click);
            // 
            // Bu_Q_CopyQuo
            // 
            this.Bu_Q_CopyQuo.Name = "Bu_Q_CopyQuo";
            this.Bu_Q_CopyQuo.Size = new System.Drawing.Size(200, 24);
            this.Bu_Q_CopyQuo.Text = "复制单位信息";
            this.Bu_Q_CopyQuo.Click += new System.EventHandler(this.Bu_Q_CopyQuo_Click);
            // 
            // Bu_Q_Print
            // 
            this.Bu_Q_Print.Name = "Bu_Q_Print";
            this.Bu_Q_Print.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Print.Text = "打印";
            this.Bu_Q_Print.Click += new System.EventHandler(this.Bu_Q_Print_Click);
            // 
            // Bu_Q_EMail
            // 
            this.Bu_Q_EMail.Enabled = false;
            this.Bu_Q_EMail.Name = "Bu_Q_EMail";
            this.Bu_Q_EMail.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_EMail.Text = "邮件";
            this.Bu_Q_EMail.Click += new System.EventHandler(this.Bu_Q_EMail_Click);
            // 
            // Bu_Q_Message
            // 
            this.Bu_Q_Message.Enabled = false;
            this.Bu_Q_Message.Name = "Bu_Q_Message";
            this.Bu_Q_Message.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Message.Text = "短信";
            this.Bu_Q_Message.Click += new System.EventHandler(this.Bu_Q_Message_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // Bu_Q_QForm
            // 
            this.Bu_Q_QForm.Name = "Bu_Q_QForm";
            this.Bu_Q_QForm.Size = new System.Drawing.Size(57, 24);
            this.Bu_Q_QForm.Text = "报价单";
            this.Bu_Q_QForm.Click += new System.EventHandler(this.Bu_Q_QForm_Click);
            // 
            // Bu_Q_SForm
            // 
            this.Bu_Q_SForm.Name = "Bu_Q_SForm";
            this.Bu_Q_SForm.Size = new System.Drawing.Size(71, 24);
            this.Bu_Q_SForm.Text = "查询条件";
            this.Bu_Q_SForm.Click += new System.EventHandler(this.Bu_Q_SForm_Click);
            // 
            // Bu_Q_QQuery
            // 
            this.Bu_Q_QQuery.Name = "Bu_Q_QQuery";
            this.Bu_Q_QQuery.Size = new System.Drawing.Size(71, 24);
            this.Bu_Q_QQuery.Text = "报价列表";
            this.Bu_Q_QQuery.Click += new System.EventHandler(this.Bu_Q_QQuery_Click);
            // 
            // Bu_Q_Query
            // 
            this.Bu_Q_Query.Name = "Bu_Q_Query";
            this.Bu_Q_Query.Size = new System.Drawing.Size(71, 24);
            this.Bu_Q_Query.Text = "高级查询";
            this.Bu_Q_Query.Click += new System.EventHandler(this.Bu_Q_Query_Click);
            // 
            // Bu_Q_Refresh
            // 
            this.Bu_Q_Refresh.Name = "Bu_Q_Refresh";
            this.Bu_Q_Refresh.Size = new System.Drawing.Size(43, 24);
            this.Bu_Q_Refresh.Text = "刷新";
            this.Bu_Q_Refresh.Click += new System.EventHandler(this.Bu_Q_Refresh_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbState,
            this.tsslQuotationResult});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlbState
            // 
            this.tlbState.Name = "tlbState";
            this.tlbState.Size = new System.Drawing.Size(0, 17);
            // 
            // tsslQuotationResult
            // 
            this.tsslQuotationResult.Name = "tsslQuotationResult";
            this.tsslQuotationResult.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tc);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1200, 711);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 1;
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpTree);
            this.tc.Controls.Add(this.tpSearch);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(260, 711);
            this.tc.TabIndex = 0;
            // 
            // tpTree
            // 
            this.tpTree.Controls.Add(this.tvwMain);
            this.tpTree.Location = new System.Drawing.Point(4, 22);
            this.tpTree.Name = "tpTree";
            this.tpTree.Size = new System.Drawing.Size(252, 685);
            this.tpTree.TabIndex = 0;
            this.tpTree.Text = "报价单";
            this.tpTree.UseVisualStyleBackColor = true;
            // 
            // tvwMain
            // 
            this.tvwMain.ContextMenuStrip = this.cmsTree;
            this.tvwMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwMain.HideSelection = false;
            this.tvwMain.ImageIndex = 0;
            this.tvwMain.ImageList = this.imageList1;
            this.tvwMain.Location = new System.Drawing.Point(0, 0);
            this.tvwMain.Name = "tvwMain";
            this.tvwMain.SelectedImageIndex = 0;
            this.tvwMain.Size = new System.Drawing.Size(252, 685);
            this.tvwMain.TabIndex = 0;
            this.tvwMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwMain_AfterSelect);
            this.tvwMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwMain_NodeMouseClick);
            this.tvwMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwMain_NodeMouseDoubleClick);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPrintQuo,
            this.tsmiDelFileNum,
            this.tsmiDelAllApp,
            this.tsmiDelApp});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(161, 92);
            // 
            // tsmiPrintQuo
            // 
            this.tsmiPrintQuo.Name = "tsmiPrintQuo";
            this.tsmiPrintQuo.Size = new System.Drawing.Size(160, 22);
            this.tsmiPrintQuo.Text = "打印报价单";
            this.tsmiPrintQuo.Click += new System.EventHandler(this.tsmiPrintQuo_Click);
            // 
            // tsmiDelFileNum
            // 
            this.tsmiDelFileNum.Name = "tsmiDelFileNum";
            this.tsmiDelFileNum.Size = new System.Drawing.Size(160, 22);
            this.tsmiDelFileNum.Text = "删除单号";
            this.tsmiDelFileNum.Click += new System.EventHandler(this.tsmiDelFileNum_Click);
            // 
            // tsmiDelAllApp
            // 
            this.tsmiDelAllApp.Name = "tsmiDelAllApp";
            this.tsmiDelAllApp.Size = new System.Drawing.Size(160, 22);
            this.tsmiDelAllApp.Text = "删除全部样品";
            this.tsmiDelAllApp.Click += new System.EventHandler(this.tsmiDelAllApp_Click);
            // 
            // tsmiDelApp
            // 
            this.tsmiDelApp.Name = "tsmiDelApp";
            this.tsmiDelApp.Size = new System.Drawing.Size(160, 22);
            this.tsmiDelApp.Text = "删除样品";
            this.tsmiDelApp.Click += new System.EventHandler(this.tsmiDelApp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tpSearch
            // 
            this.tpSearch.Controls.Add(this.btnQClear);
            this.tpSearch.Controls.Add(this.btnQQuotation);
            this.tpSearch.Controls.Add(this.dtpQQTo);
            this.tpSearch.Controls.Add(this.dtpQQFrom);
            this.tpSearch.Controls.Add(this.tbxQFax);
            this.tpSearch.Controls.Add(this.tbxQMobile);
            this.tpSearch.Controls.Add(this.tbxQComp);
            this.tpSearch.Controls.Add(this.tbxQEmail);
            this.tpSearch.Controls.Add(this.tbxQTel);
            this.tpSearch.Controls.Add(this.tbxQLinkman);
            this.tpSearch.Controls.Add(this.tbxQCode);
            this.tpSearch.Controls.Add(this.tbxQFN);
            this.tpSearch.Controls.Add(this.lblQTo);
            this.tpSearch.Controls.Add(this.lblQFrom);
            this.tpSearch.Controls.Add(this.lblQFax);
            this.tpSearch.Controls.Add(this.lblQMobile);
            this.tpSearch.Controls.Add(this.lblQComp);
            this.tpSearch.Controls.Add(this.lblQEmail);
            this.tpSearch.Controls.Add(this.lblQTel);
            this.tpSearch.Controls.Add(this.lblQLinkman);
            this.tpSearch.Controls.Add(this.lblQCode);
            this.tpSearch.Controls.Add(this.lblQFN);
            this.tpSearch.Location = new System.Drawing.Point(4, 22);
            this.tpSearch.Name = "tpSearch";
            this.tpSearch.Size = new System.Drawing.Size(252, 685);
            this.tpSearch.TabIndex = 1;
            this.tpSearch.Text = "查询";
            this.tpSearch.UseVisualStyleBackColor = true;
            // 
            // lblQFN
            // 
            this.lblQFN.AutoSize = true;
            this.lblQFN.Location = new System.Drawing.Point(8, 15);
            this.lblQFN.Name = "lblQFN";
            this.lblQFN.Text = "报价单号";
            // 
            // tbxQFN
            // 
            this.tbxQFN.Location = new System.Drawing.Point(80, 12);
            this.tbxQFN.Name = "tbxQFN";
            this.tbxQFN.Size = new System.Drawing.Size(150, 21);
            this.tbxQFN.TabIndex = 0;
            // 
            // lblQCode
            // 
            this.lblQCode.AutoSize = true;
            this.lblQCode.Location = new System.Drawing.Point(8, 45);
            this.lblQCode.Name = "lblQCode";
            this.lblQCode.Text = "代码";
            // 
            // tbxQCode
            // 
            this.tbxQCode.Location = new System.Drawing.Point(80, 42);
            this.tbxQCode.Name = "tbxQCode";
            this.tbxQCode.Size = new System.Drawing.Size(150, 21);
            this.tbxQCode.TabIndex = 1;
            // 
            // lblQComp
            // 
            this.lblQComp.AutoSize = true;
            this.lblQComp.Location = new System.Drawing.Point(8, 75);
            this.lblQComp.Name = "lblQComp";
            this.lblQComp.Text = "客户单位";
            // 
            // tbxQComp
            // 
            this.tbxQComp.Location = new System.Drawing.Point(80, 72);
            this.tbxQComp.Name = "tbxQComp";
            this.tbxQComp.Size = new System.Drawing.Size(150, 21);
            this.tbxQComp.TabIndex = 2;
            // 
            // lblQLinkman
            // 
            this.lblQLinkman.AutoSize = true;
            this.lblQLinkman.Location = new System.Drawing.Point(8, 105);
            this.lblQLinkman.Name = "lblQLinkman";
            this.lblQLinkman.Text = "联系人";
            // 
            // tbxQLinkman
            // 
            this.tbxQLinkman.Location = new System.Drawing.Point(80, 102);
            this.tbxQLinkman.Name = "tbxQLinkman";
            this.tbxQLinkman.Size = new System.Drawing.Size(150, 21);
            this.tbxQLinkman.TabIndex = 3;
            // 
            // lblQTel
            // 
            this.lblQTel.AutoSize = true;
            this.lblQTel.Location = new System.Drawing.Point(8, 135);
            this.lblQTel.Name = "lblQTel";
            this.lblQTel.Text = "联系电话";
            // 
            // tbxQTel
            // 
            this.tbxQTel.Location = new System.Drawing.Point(80, 132);
            this.tbxQTel.Name = "tbxQTel";
            this.tbxQTel.Size = new System.Drawing.Size(150, 21);
            this.tbxQTel.TabIndex = 4;
            // 
            // lblQMobile
            // 
            this.lblQMobile.AutoSize = true;
            this.lblQMobile.Location = new System.Drawing.Point(8, 165);
            this.lblQMobile.Name = "lblQMobile";
            this.lblQMobile.Text = "手机号码";
            // 
            // tbxQMobile
            // 
            this.tbxQMobile.Location = new System.Drawing.Point(80, 162);
            this.tbxQMobile.Name = "tbxQMobile";
            this.tbxQMobile.Size = new System.Drawing.Size(150, 21);
            this.tbxQMobile.TabIndex = 5;
            // 
            // lblQFax
            // 
            this.lblQFax.AutoSize = true;
            this.lblQFax.Location = new System.Drawing.Point(8, 195);
            this.lblQFax.Name = "lblQFax";
            this.lblQFax.Text = "传真号码";
            // 
            // tbxQFax
            // 
            this.tbxQFax.Location = new System.Drawing.Point(80, 192);
            this.tbxQFax.Name = "tbxQFax";
            this.tbxQFax.Size = new System.Drawing.Size(150, 21);
            this.tbxQFax.TabIndex = 6;
            // 
            // lblQEmail
            // 
            this.lblQEmail.AutoSize = true;
            this.lblQEmail.Location = new System.Drawing.Point(8, 225);
            this.lblQEmail.Name = "lblQEmail";
            this.lblQEmail.Text = "E-mail";
            // 
            // tbxQEmail
            // 
            this.tbxQEmail.Location = new System.Drawing.Point(80, 222);
            this.tbxQEmail.Name = "tbxQEmail";
            this.tbxQEmail.Size = new System.Drawing.Size(150, 21);
            this.tbxQEmail.TabIndex = 7;
            // 
            // lblQFrom
            // 
            this.lblQFrom.AutoSize = true;
            this.lblQFrom.Location = new System.Drawing.Point(8, 255);
            this.lblQFrom.Name = "lblQFrom";
            this.lblQFrom.Text = "起始日期";
            // 
            // dtpQQFrom
            // 
            this.dtpQQFrom.Location = new System.Drawing.Point(80, 252);
            this.dtpQQFrom.Name = "dtpQQFrom";
            this.dtpQQFrom.Size = new System.Drawing.Size(150, 21);
            this.dtpQQFrom.TabIndex = 8;
            // 
            // lblQTo
            // 
            this.lblQTo.AutoSize = true;
            this.lblQTo.Location = new System.Drawing.Point(8, 285);
            this.lblQTo.Name = "lblQTo";
            this.lblQTo.Text = "截止日期";
            // 
            // dtpQQTo
            // 
            this.dtpQQTo.Location = new System.Drawing.Point(80, 282);
            this.dtpQQTo.Name = "dtpQQTo";
            this.dtpQQTo.Size = new System.Drawing.Size(150, 21);
            this.dtpQQTo.TabIndex = 9;
            // 
            // btnQQuotation
            // 
            this.btnQQuotation.Location = new System.Drawing.Point(80, 318);
            this.btnQQuotation.Name = "btnQQuotation";
            this.btnQQuotation.Size = new System.Drawing.Size(75, 28);
            this.btnQQuotation.TabIndex = 10;
            this.btnQQuotation.Text = "查询";
            this.btnQQuotation.UseVisualStyleBackColor = true;
            this.btnQQuotation.Click += new System.EventHandler(this.btnQQuotation_Click);
            // 
            // btnQClear
            // 
            this.btnQClear.Location = new System.Drawing.Point(155, 318);
            this.btnQClear.Name = "btnQClear";
            this.btnQClear.Size = new System.Drawing.Size(75, 28);
            this.btnQClear.TabIndex = 11;
            this.btnQClear.Text = "清空";
            this.btnQClear.UseVisualStyleBackColor = true;
            this.btnQClear.Click += new System.EventHandler(this.btnQClear_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpQuotation);
            this.tabControl1.Controls.Add(this.tpList);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(936, 711);
            this.tabControl1.TabIndex = 0;
            // 
            // tpQuotation
            // 
            this.tpQuotation.Controls.Add(this.dgvAppa);
            this.tpQuotation.Controls.Add(this.ucQuoAppaInfo1);
            this.tpQuotation.Controls.Add(this.toolStrip4);
            this.tpQuotation.Controls.Add(this.ucQuoComInfo1);
            this.tpQuotation.Location = new System.Drawing.Point(4, 22);
            this.tpQuotation.Name = "tpQuotation";
            this.tpQuotation.Size = new System.Drawing.Size(928, 685);
            this.tpQuotation.TabIndex = 0;
            this.tpQuotation.Text = "报价单信息";
            this.tpQuotation.UseVisualStyleBackColor = true;
            // 
            // dgvAppa
            // 
            this.dgvAppa.AllowUserToAddRows = false;
            this.dgvAppa.AllowUserToDeleteRows = false;
            this.dgvAppa.AutoGenerateColumns = false;
            this.dgvAppa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvAppa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAppa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colSN,
            this.colName,
            this.colModel,
            this.colQuantity,
            this.colCalibration,
            this.colDiscount,
            this.colUnit,
            this.colTotCost,
            this.colDisCost,
            this.colWorkDay,
            this.colWorkMode,
            this.colDepartment,
            this.colRemark});
            this.dgvAppa.DataMember = "pdApparatusListQuery";
            this.dgvAppa.DataSource = this.dsBusiness1;
            this.dgvAppa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppa.Location = new System.Drawing.Point(0, 215);
            this.dgvAppa.Name = "dgvAppa";
            this.dgvAppa.RowTemplate.Height = 23;
            this.dgvAppa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppa.Size = new System.Drawing.Size(928, 290);
            this.dgvAppa.TabIndex = 2;
            this.dgvAppa.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAppa_CellEndEdit);
            this.dgvAppa.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAppa_CellMouseClick);
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "选择";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 40;
            // 
            // colSN
            // 
            this.colSN.DataPropertyName = "SN";
            this.colSN.HeaderText = "序号";
            this.colSN.Name = "colSN";
            this.colSN.Width = 45;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "样品名称";
            this.colName.Name = "colName";
            this.colName.Width = 140;
            // 
            // colModel
            // 
            this.colModel.DataPropertyName = "Model";
            this.colModel.HeaderText = "型号规格";
            this.colModel.Name = "colModel";
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "Quantity";
            this.colQuantity.HeaderText = "数量";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Width = 50;
            // 
            // colCalibration
            // 
            this.colCalibration.DataPropertyName = "Calibration";
            this.colCalibration.HeaderText = "校准费";
            this.colCalibration.Name = "colCalibration";
            this.colCalibration.Width = 60;
            // 
            // colDiscount
            // 
            this.colDiscount.DataPropertyName = "Discount";
            this.colDiscount.HeaderText = "折扣(%)";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Width = 60;
            // 
            // colUnit
            // 
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.HeaderText = "单位";
            this.colUnit.Name = "colUnit";
            this.colUnit.Width = 45;
            // 
            // colTotCost
            // 
            this.colTotCost.DataPropertyName = "TotCost";
            this.colTotCost.HeaderText = "应收";
            this.colTotCost.DefaultCellStyle.Format = "0.00";
            this.colTotCost.Name = "colTotCost";
            this.colTotCost.ReadOnly = true;
            this.colTotCost.Width = 70;
            // 
            // colDisCost
            // 
            this.colDisCost.DataPropertyName = "DisCost";
            this.colDisCost.HeaderText = "实收";
            this.colDisCost.DefaultCellStyle.Format = "0.00";
            this.colDisCost.Name = "colDisCost";
            this.colDisCost.ReadOnly = true;
            this.colDisCost.Width = 70;
            // 
            // colWorkDay
            // 
            this.colWorkDay.DataPropertyName = "WorkDay";
            this.colWorkDay.HeaderText = "工期(天)";
            this.colWorkDay.Name = "colWorkDay";
            this.colWorkDay.Width = 60;
            // 
            // colWorkMode
            // 
            this.colWorkMode.DataPropertyName = "WorkMode";
            this.colWorkMode.HeaderText = "工作方式";
            this.colWorkMode.Name = "colWorkMode";
            this.colWorkMode.Width = 70;
            // 
            // colDepartment
            // 
            this.colDepartment.DataPropertyName = "Department";
            this.colDepartment.HeaderText = "专业科室";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.Width = 120;
            // 
            // dsBusiness1
            // 
            this.dsBusiness1.DataSetName = "dsBusiness";
            // 
            // ucQuoAppaInfo1
            // 
            this.ucQuoAppaInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucQuoAppaInfo1.Location = new System.Drawing.Point(0, 505);
            this.ucQuoAppaInfo1.Name = "ucQuoAppaInfo1";
            this.ucQuoAppaInfo1.Size = new System.Drawing.Size(928, 180);
            this.ucQuoAppaInfo1.TabIndex = 3;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbnAdd,
            this.tsbnEdit,
            this.tsbnDel,
            this.tsbnCopy,
            this.tsbSelectAll,
            this.tsbSelectNo,
            this.tsbnAddToStandar,
            this.tsexcel,
            this.btn_download_exceltemplate,
            this.toolStripSeparator3,
            this.tsbn_A_Add,
            this.tsbn_A_Update});
            this.toolStrip4.Location = new System.Drawing.Point(0, 190);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(928, 25);
            this.toolStrip4.TabIndex = 1;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tsbnAdd
            // 
            this.tsbnAdd.Name = "tsbnAdd";
            this.tsbnAdd.Size = new System.Drawing.Size(60, 22);
            this.tsbnAdd.Text = "新增样品";
            this.tsbnAdd.Click += new System.EventHandler(this.tsbnAdd_Click);
            // 
            // tsbnEdit
            // 
            this.tsbnEdit.Name = "tsbnEdit";
            this.tsbnEdit.Size = new System.Drawing.Size(60, 22);
            this.tsbnEdit.Text = "修改样品";
            this.tsbnEdit.Click += new System.EventHandler(this.tsbnEdit_Click);
            // 
            // tsbnDel
            // 
            this.tsbnDel.Name = "tsbnDel";
            this.tsbnDel.Size = new System.Drawing.Size(60, 22);
            this.tsbnDel.Text = "删除样品";
            this.tsbnDel.Click += new System.EventHandler(this.tsbnDel_Click);
            // 
            // tsbnCopy
            // 
            this.tsbnCopy.Name = "tsbnCopy";
            this.tsbnCopy.Size = new System.Drawing.Size(60, 22);
            this.tsbnCopy.Text = "复制样品";
            this.tsbnCopy.Click += new System.EventHandler(this.tsbnCopy_Click);
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new System.Drawing.Size(36, 22);
            this.tsbSelectAll.Text = "全选";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbSelectNo
            // 
            this.tsbSelectNo.Name = "tsbSelectNo";
            this.tsbSelectNo.Size = new System.Drawing.Size(48, 22);
            this.tsbSelectNo.Text = "全不选";
            this.tsbSelectNo.Click += new System.EventHandler(this.tsbSelectNo_Click);
            // 
            // tsbnAddToStandar
            // 
            this.tsbnAddToStandar.Name = "tsbnAddToStandar";
            this.tsbnAddToStandar.Size = new System.Drawing.Size(72, 22);
            this.tsbnAddToStandar.Text = "加入标准库";
            this.tsbnAddToStandar.Click += new System.EventHandler(this.tsbnAddToStandar_Click);
            // 
            // tsexcel
            // 
            this.tsexcel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsexcel_dr_dan,
            this.tsexcel_dr_yp,
            this.tsexcel_dc});
            this.tsexcel.Name = "tsexcel";
            this.tsexcel.Size = new System.Drawing.Size(50, 22);
            this.tsexcel.Text = "Excel";
            this.tsexcel.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsexcel_DropDownItemClicked);
            // 
            // tsexcel_dr_dan
            // 
            this.tsexcel_dr_dan.Name = "tsexcel_dr_dan";
            this.tsexcel_dr_dan.Size = new System.Drawing.Size(160, 22);
            this.tsexcel_dr_dan.Text = "导入报价单";
            this.tsexcel_dr_dan.Click += new System.EventHandler(this.tsexcel_dr_dan_Click);
            // 
            // tsexcel_dr_yp
            // 
            this.tsexcel_dr_yp.Name = "tsexcel_dr_yp";
            this.tsexcel_dr_yp.Size = new System.Drawing.Size(160, 22);
            this.tsexcel_dr_yp.Text = "导入样品";
            this.tsexcel_dr_yp.Click += new System.EventHandler(this.tsexcel_dr_yp_Click);
            // 
            // tsexcel_dc
            // 
            this.tsexcel_dc.Name = "tsexcel_dc";
            this.tsexcel_dc.Size = new System.Drawing.Size(160, 22);
            this.tsexcel_dc.Text = "导出报价单";
            this.tsexcel_dc.Click += new System.EventHandler(this.tsexcel_dc_Click);
            // 
            // btn_download_exceltemplate
            // 
            this.btn_download_exceltemplate.Name = "btn_download_exceltemplate";
            this.btn_download_exceltemplate.Size = new System.Drawing.Size(84, 22);
            this.btn_download_exceltemplate.Text = "下载导入模板";
            this.btn_download_exceltemplate.Click += new System.EventHandler(this.btn_download_exceltemplate_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbn_A_Add
            // 
            this.tsbn_A_Add.Name = "tsbn_A_Add";
            this.tsbn_A_Add.Size = new System.Drawing.Size(60, 22);
            this.tsbn_A_Add.Text = "添加样品";
            this.tsbn_A_Add.Click += new System.EventHandler(this.tsbn_A_Add_Click);
            // 
            // tsbn_A_Update
            // 
            this.tsbn_A_Update.Name = "tsbn_A_Update";
            this.tsbn_A_Update.Size = new System.Drawing.Size(60, 22);
            this.tsbn_A_Update.Text = "更新样品";
            this.tsbn_A_Update.Click += new System.EventHandler(this.tsbn_A_Update_Click);
            // 
            // ucQuoComInfo1
            // 
            this.ucQuoComInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucQuoComInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucQuoComInfo1.Name = "ucQuoComInfo1";
            this.ucQuoComInfo1.Size = new System.Drawing.Size(928, 190);
            this.ucQuoComInfo1.TabIndex = 0;
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.dgvQueryQuotation);
            this.tpList.Controls.Add(this.panList);
            this.tpList.Location = new System.Drawing.Point(4, 22);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(928, 685);
            this.tpList.TabIndex = 1;
            this.tpList.Text = "报价单列表";
            this.tpList.UseVisualStyleBackColor = true;
            // 
            // dgvQueryQuotation
            // 
            this.dgvQueryQuotation.AllowUserToAddRows = false;
            this.dgvQueryQuotation.AllowUserToDeleteRows = false;
            this.dgvQueryQuotation.AutoGenerateColumns = false;
            this.dgvQueryQuotation.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvQueryQuotation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQueryQuotation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colQFileNum,
            this.colQFileTime,
            this.colQCompany,
            this.colQLinkMan,
            this.colQTel,
            this.colQMobile,
            this.colQEmail,
            this.colQSort,
            this.colQTotQuan,
            this.colQTotCost,
            this.colQDisCost,
            this.colQReporter});
            this.dgvQueryQuotation.DataMember = "pdQuotationListQuery";
            this.dgvQueryQuotation.DataSource = this.dsBusiness1;
            this.dgvQueryQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQueryQuotation.Location = new System.Drawing.Point(0, 30);
            this.dgvQueryQuotation.Name = "dgvQueryQuotation";
            this.dgvQueryQuotation.ReadOnly = true;
            this.dgvQueryQuotation.RowTemplate.Height = 23;
            this.dgvQueryQuotation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQueryQuotation.Size = new System.Drawing.Size(928, 655);
            this.dgvQueryQuotation.TabIndex = 1;
            this.dgvQueryQuotation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQueryQuotation_CellDoubleClick);
            // 
            // colQFileNum
            // 
            this.colQFileNum.DataPropertyName = "FileNum";
            this.colQFileNum.HeaderText = "报价单号";
            this.colQFileNum.Name = "colQFileNum";
            // 
            // colQFileTime
            // 
            this.colQFileTime.DataPropertyName = "FileTime";
            this.colQFileTime.HeaderText = "报价日期";
            this.colQFileTime.Name = "colQFileTime";
            // 
            // colQCompany
            // 
            this.colQCompany.DataPropertyName = "Company";
            this.colQCompany.HeaderText = "客户单位";
            this.colQCompany.Name = "colQCompany";
            this.colQCompany.Width = 180;
            // 
            // colQLinkMan
            // 
            this.colQLinkMan.DataPropertyName = "LinkMan";
            this.colQLinkMan.HeaderText = "联系人";
            this.colQLinkMan.Name = "colQLinkMan";
            this.colQLinkMan.Width = 70;
            // 
            // colQTel
            // 
            this.colQTel.DataPropertyName = "Tel";
            this.colQTel.HeaderText = "联系电话";
            this.colQTel.Name = "colQTel";
            // 
            // colQMobile
            // 
            this.colQMobile.DataPropertyName = "Mobile";
            this.colQMobile.HeaderText = "手机号码";
            this.colQMobile.Name = "colQMobile";
            // 
            // colQEmail
            // 
            this.colQEmail.DataPropertyName = "Email";
            this.colQEmail.HeaderText = "E-mail";
            this.colQEmail.Name = "colQEmail";
            // 
            // colQSort
            // 
            this.colQSort.DataPropertyName = "Sort";
            this.colQSort.HeaderText = "种数";
            this.colQSort.Name = "colQSort";
            this.colQSort.Width = 50;
            // 
            // colQTotQuan
            // 
            this.colQTotQuan.DataPropertyName = "TotQuan";
            this.colQTotQuan.HeaderText = "件数";
            this.colQTotQuan.Name = "colQTotQuan";
            this.colQTotQuan.Width = 50;
            // 
            // colQTotCost
            // 
            this.colQTotCost.DataPropertyName = "TotCost";
            this.colQTotCost.HeaderText = "总费用";
            this.colQTotCost.DefaultCellStyle.Format = "0.00";
            this.colQTotCost.Name = "colQTotCost";
            this.colQTotCost.Width = 80;
            // 
            // colQDisCost
            // 
            this.colQDisCost.DataPropertyName = "DisCost";
            this.colQDisCost.HeaderText = "折后费用";
            this.colQDisCost.DefaultCellStyle.Format = "0.00";
            this.colQDisCost.Name = "colQDisCost";
            this.colQDisCost.Width = 80;
            // 
            // colQReporter
            // 
            this.colQReporter.DataPropertyName = "Reporter";
            this.colQReporter.HeaderText = "报价人";
            this.colQReporter.Name = "colQReporter";
            this.colQReporter.Width = 70;
            // 
            // panList
            // 
            this.panList.Controls.Add(this.lblList);
            this.panList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panList.Location = new System.Drawing.Point(0, 0);
            this.panList.Name = "panList";
            this.panList.Size = new System.Drawing.Size(928, 30);
            this.panList.TabIndex = 0;
            this.panList.Visible = false;
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.Location = new System.Drawing.Point(8, 8);
            this.lblList.Name = "lblList";
            this.lblList.Text = "所选日期的报价单（双击打开）";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel 文件|*.xls;*.xlsx";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.FileName = "报价单模板.xls";
            this.saveFileDialog1.Filter = "Excel 文件|*.xls";
            // 
            // FrmQuotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmQuotation";
            this.Text = "报价单管理";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tc.ResumeLayout(false);
            this.tpTree.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            this.tpSearch.ResumeLayout(false);
            this.tpSearch.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpQuotation.ResumeLayout(false);
            this.tpQuotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBusiness1)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQueryQuotation)).EndInit();
            this.panList.ResumeLayout(false);
            this.panList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Bu_Q_New;
        private System.Windows.Forms.ToolStripButton Bu_Q_Edit;
        private System.Windows.Forms.ToolStripButton Bu_Q_Save;
        private System.Windows.Forms.ToolStripButton Bu_Q_Cancel;
        private System.Windows.Forms.ToolStripButton Bu_Q_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton Bu_Q_Copy;
        private System.Windows.Forms.ToolStripMenuItem Bu_Q_CopyAll;
        private System.Windows.Forms.ToolStripMenuItem Bu_Q_CopyQuo;
        private System.Windows.Forms.ToolStripButton Bu_Q_Print;
        private System.Windows.Forms.ToolStripButton Bu_Q_EMail;
        private System.Windows.Forms.ToolStripButton Bu_Q_Message;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Bu_Q_QForm;
        private System.Windows.Forms.ToolStripButton Bu_Q_SForm;
        private System.Windows.Forms.ToolStripButton Bu_Q_QQuery;
        private System.Windows.Forms.ToolStripButton Bu_Q_Query;
        private System.Windows.Forms.ToolStripButton Bu_Q_Refresh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlbState;
        private System.Windows.Forms.ToolStripStatusLabel tsslQuotationResult;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tpTree;
        private Platform.Components.ExtendNodeTreeView tvwMain;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintQuo;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelFileNum;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelAllApp;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelApp;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabPage tpSearch;
        private System.Windows.Forms.Button btnQClear;
        private System.Windows.Forms.Button btnQQuotation;
        private System.Windows.Forms.DateTimePicker dtpQQTo;
        private System.Windows.Forms.DateTimePicker dtpQQFrom;
        private System.Windows.Forms.TextBox tbxQFax;
        private System.Windows.Forms.TextBox tbxQMobile;
        private System.Windows.Forms.TextBox tbxQComp;
        private System.Windows.Forms.TextBox tbxQEmail;
        private System.Windows.Forms.TextBox tbxQTel;
        private System.Windows.Forms.TextBox tbxQLinkman;
        private System.Windows.Forms.TextBox tbxQCode;
        private System.Windows.Forms.TextBox tbxQFN;
        private System.Windows.Forms.Label lblQTo;
        private System.Windows.Forms.Label lblQFrom;
        private System.Windows.Forms.Label lblQFax;
        private System.Windows.Forms.Label lblQMobile;
        private System.Windows.Forms.Label lblQComp;
        private System.Windows.Forms.Label lblQEmail;
        private System.Windows.Forms.Label lblQTel;
        private System.Windows.Forms.Label lblQLinkman;
        private System.Windows.Forms.Label lblQCode;
        private System.Windows.Forms.Label lblQFN;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpQuotation;
        private System.Windows.Forms.DataGridView dgvAppa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalibration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDepartment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private Platform.LinQData.BusinessData.dsBusiness dsBusiness1;
        private UCQuoAppaInfo ucQuoAppaInfo1;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton tsbnAdd;
        private System.Windows.Forms.ToolStripButton tsbnEdit;
        private System.Windows.Forms.ToolStripButton tsbnDel;
        private System.Windows.Forms.ToolStripButton tsbnCopy;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.ToolStripButton tsbSelectNo;
        private System.Windows.Forms.ToolStripButton tsbnAddToStandar;
        private System.Windows.Forms.ToolStripDropDownButton tsexcel;
        private System.Windows.Forms.ToolStripMenuItem tsexcel_dr_dan;
        private System.Windows.Forms.ToolStripMenuItem tsexcel_dr_yp;
        private System.Windows.Forms.ToolStripMenuItem tsexcel_dc;
        private System.Windows.Forms.ToolStripButton btn_download_exceltemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbn_A_Add;
        private System.Windows.Forms.ToolStripButton tsbn_A_Update;
        private UCQuoComInfo ucQuoComInfo1;
        private System.Windows.Forms.TabPage tpList;
        private System.Windows.Forms.DataGridView dgvQueryQuotation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQFileNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQFileTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQLinkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQTotQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQTotCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQDisCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQReporter;
        private System.Windows.Forms.Panel panList;
        private System.Windows.Forms.Label lblList;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
