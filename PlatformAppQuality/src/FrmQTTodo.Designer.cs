namespace Platform.App.Quality
{
    partial class FrmQTTodo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpExcute = new System.Windows.Forms.TabPage();
            this.splitExcute = new System.Windows.Forms.SplitContainer();
            this.gbExcuteSample = new System.Windows.Forms.GroupBox();
            this.dgvExcuteSample = new System.Windows.Forms.DataGridView();
            this.sENo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sECompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sECheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sECheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbExcuteSpot = new System.Windows.Forms.GroupBox();
            this.dgvExcuteSpot = new System.Windows.Forms.DataGridView();
            this.pENo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pECompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pECheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pECheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pEApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpCheck = new System.Windows.Forms.TabPage();
            this.splitCheck = new System.Windows.Forms.SplitContainer();
            this.gbCheckSample = new System.Windows.Forms.GroupBox();
            this.dgvCheckSample = new System.Windows.Forms.DataGridView();
            this.sCNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCCheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sCApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCheckSpot = new System.Windows.Forms.GroupBox();
            this.dgvCheckSpot = new System.Windows.Forms.DataGridView();
            this.pCNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCCheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCCheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pCApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpApprove = new System.Windows.Forms.TabPage();
            this.splitApprove = new System.Windows.Forms.SplitContainer();
            this.gbApproveSample = new System.Windows.Forms.GroupBox();
            this.dgvApproveSample = new System.Windows.Forms.DataGridView();
            this.sANo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sACompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sACheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sACheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbApproveSpot = new System.Windows.Forms.GroupBox();
            this.dgvApproveSpot = new System.Windows.Forms.DataGridView();
            this.pANo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pACompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAExcuteMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAExcuteDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pACheckMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pACheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAApproveMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAApproveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tslNo = new System.Windows.Forms.ToolStripLabel();
            this.tbNo = new System.Windows.Forms.ToolStripTextBox();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.tssMain = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitExcute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitApprove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSpot)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpExcute.SuspendLayout();
            this.splitExcute.Panel1.SuspendLayout();
            this.splitExcute.Panel2.SuspendLayout();
            this.splitExcute.SuspendLayout();
            this.gbExcuteSample.SuspendLayout();
            this.gbExcuteSpot.SuspendLayout();
            this.tpCheck.SuspendLayout();
            this.splitCheck.Panel1.SuspendLayout();
            this.splitCheck.Panel2.SuspendLayout();
            this.splitCheck.SuspendLayout();
            this.gbCheckSample.SuspendLayout();
            this.gbCheckSpot.SuspendLayout();
            this.tpApprove.SuspendLayout();
            this.splitApprove.Panel1.SuspendLayout();
            this.splitApprove.Panel2.SuspendLayout();
            this.splitApprove.SuspendLayout();
            this.gbApproveSample.SuspendLayout();
            this.gbApproveSpot.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpExcute);
            this.tabMain.Controls.Add(this.tpCheck);
            this.tabMain.Controls.Add(this.tpApprove);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 0;
            // 
            // tpExcute
            // 
            this.tpExcute.Controls.Add(this.splitExcute);
            this.tpExcute.Text = "待检验";
            this.tpExcute.UseVisualStyleBackColor = true;
            this.tpExcute.Name = "tpExcute";
            this.tpExcute.TabIndex = 1;
            // 
            // splitExcute
            // 
            this.splitExcute.Panel1.Controls.Add(this.gbExcuteSample);
            this.splitExcute.Panel2.Controls.Add(this.gbExcuteSpot);
            this.splitExcute.Size = new System.Drawing.Size(1000, 660);
            this.splitExcute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExcute.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitExcute.SplitterDistance = 300;
            this.splitExcute.Name = "splitExcute";
            this.splitExcute.TabIndex = 2;
            // 
            // gbExcuteSample
            // 
            this.gbExcuteSample.Controls.Add(this.dgvExcuteSample);
            this.gbExcuteSample.Text = "委托检验";
            this.gbExcuteSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbExcuteSample.Name = "gbExcuteSample";
            this.gbExcuteSample.TabIndex = 3;
            // 
            // dgvExcuteSample
            // 
            this.dgvExcuteSample.AllowUserToAddRows = false;
            this.dgvExcuteSample.AutoGenerateColumns = false;
            this.dgvExcuteSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcuteSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sENo,
            this.sECompanyName,
            this.sEName,
            this.sEModel,
            this.sEProgress,
            this.sEExcuteMan,
            this.sEExcuteDate,
            this.sECheckMan,
            this.sECheckDate,
            this.sEApproveMan,
            this.sEApproveDate});
            this.dgvExcuteSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExcuteSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExcuteSample.ReadOnly = true;
            this.dgvExcuteSample.Name = "dgvExcuteSample";
            this.dgvExcuteSample.TabIndex = 4;
            this.dgvExcuteSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // sENo
            // 
            this.sENo.DataPropertyName = "No";
            this.sENo.HeaderText = "单号";
            this.sENo.Name = "sENo";
            // 
            // sECompanyName
            // 
            this.sECompanyName.DataPropertyName = "CompanyName";
            this.sECompanyName.HeaderText = "委托单位";
            this.sECompanyName.Name = "sECompanyName";
            // 
            // sEName
            // 
            this.sEName.DataPropertyName = "Name";
            this.sEName.HeaderText = "样品名称";
            this.sEName.Name = "sEName";
            // 
            // sEModel
            // 
            this.sEModel.DataPropertyName = "Model";
            this.sEModel.HeaderText = "型号";
            this.sEModel.Name = "sEModel";
            // 
            // sEProgress
            // 
            this.sEProgress.DataPropertyName = "Progress";
            this.sEProgress.HeaderText = "进度";
            this.sEProgress.Name = "sEProgress";
            // 
            // sEExcuteMan
            // 
            this.sEExcuteMan.DataPropertyName = "ExcuteMan";
            this.sEExcuteMan.HeaderText = "检验人";
            this.sEExcuteMan.Name = "sEExcuteMan";
            // 
            // sEExcuteDate
            // 
            this.sEExcuteDate.DataPropertyName = "ExcuteDate";
            this.sEExcuteDate.HeaderText = "检验日期";
            this.sEExcuteDate.Name = "sEExcuteDate";
            this.sEExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sECheckMan
            // 
            this.sECheckMan.DataPropertyName = "CheckMan";
            this.sECheckMan.HeaderText = "核验人";
            this.sECheckMan.Name = "sECheckMan";
            // 
            // sECheckDate
            // 
            this.sECheckDate.DataPropertyName = "CheckDate";
            this.sECheckDate.HeaderText = "核验日期";
            this.sECheckDate.Name = "sECheckDate";
            this.sECheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sEApproveMan
            // 
            this.sEApproveMan.DataPropertyName = "ApproveMan";
            this.sEApproveMan.HeaderText = "批准人";
            this.sEApproveMan.Name = "sEApproveMan";
            // 
            // sEApproveDate
            // 
            this.sEApproveDate.DataPropertyName = "ApproveDate";
            this.sEApproveDate.HeaderText = "批准日期";
            this.sEApproveDate.Name = "sEApproveDate";
            this.sEApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // gbExcuteSpot
            // 
            this.gbExcuteSpot.Controls.Add(this.dgvExcuteSpot);
            this.gbExcuteSpot.Text = "监督抽查";
            this.gbExcuteSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbExcuteSpot.Name = "gbExcuteSpot";
            this.gbExcuteSpot.TabIndex = 5;
            // 
            // dgvExcuteSpot
            // 
            this.dgvExcuteSpot.AllowUserToAddRows = false;
            this.dgvExcuteSpot.AutoGenerateColumns = false;
            this.dgvExcuteSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcuteSpot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pENo,
            this.pECompanyName,
            this.pEProductName,
            this.pEModel,
            this.pEProgress,
            this.pEExcuteMan,
            this.pEExcuteDate,
            this.pECheckMan,
            this.pECheckDate,
            this.pEApproveMan,
            this.pEApproveDate});
            this.dgvExcuteSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExcuteSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExcuteSpot.ReadOnly = true;
            this.dgvExcuteSpot.Name = "dgvExcuteSpot";
            this.dgvExcuteSpot.TabIndex = 6;
            this.dgvExcuteSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // pENo
            // 
            this.pENo.DataPropertyName = "No";
            this.pENo.HeaderText = "单号";
            this.pENo.Name = "pENo";
            // 
            // pECompanyName
            // 
            this.pECompanyName.DataPropertyName = "CompanyName";
            this.pECompanyName.HeaderText = "受检单位";
            this.pECompanyName.Name = "pECompanyName";
            // 
            // pEProductName
            // 
            this.pEProductName.DataPropertyName = "ProductName";
            this.pEProductName.HeaderText = "产品名称";
            this.pEProductName.Name = "pEProductName";
            // 
            // pEModel
            // 
            this.pEModel.DataPropertyName = "Model";
            this.pEModel.HeaderText = "型号";
            this.pEModel.Name = "pEModel";
            // 
            // pEProgress
            // 
            this.pEProgress.DataPropertyName = "Progress";
            this.pEProgress.HeaderText = "进度";
            this.pEProgress.Name = "pEProgress";
            // 
            // pEExcuteMan
            // 
            this.pEExcuteMan.DataPropertyName = "ExcuteMan";
            this.pEExcuteMan.HeaderText = "检验人";
            this.pEExcuteMan.Name = "pEExcuteMan";
            // 
            // pEExcuteDate
            // 
            this.pEExcuteDate.DataPropertyName = "ExcuteDate";
            this.pEExcuteDate.HeaderText = "检验日期";
            this.pEExcuteDate.Name = "pEExcuteDate";
            this.pEExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pECheckMan
            // 
            this.pECheckMan.DataPropertyName = "CheckMan";
            this.pECheckMan.HeaderText = "核验人";
            this.pECheckMan.Name = "pECheckMan";
            // 
            // pECheckDate
            // 
            this.pECheckDate.DataPropertyName = "CheckDate";
            this.pECheckDate.HeaderText = "核验日期";
            this.pECheckDate.Name = "pECheckDate";
            this.pECheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pEApproveMan
            // 
            this.pEApproveMan.DataPropertyName = "ApproveMan";
            this.pEApproveMan.HeaderText = "批准人";
            this.pEApproveMan.Name = "pEApproveMan";
            // 
            // pEApproveDate
            // 
            this.pEApproveDate.DataPropertyName = "ApproveDate";
            this.pEApproveDate.HeaderText = "批准日期";
            this.pEApproveDate.Name = "pEApproveDate";
            this.pEApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tpCheck
            // 
            this.tpCheck.Controls.Add(this.splitCheck);
            this.tpCheck.Text = "待核验";
            this.tpCheck.UseVisualStyleBackColor = true;
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.TabIndex = 7;
            // 
            // splitCheck
            // 
            this.splitCheck.Panel1.Controls.Add(this.gbCheckSample);
            this.splitCheck.Panel2.Controls.Add(this.gbCheckSpot);
            this.splitCheck.Size = new System.Drawing.Size(1000, 660);
            this.splitCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCheck.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitCheck.SplitterDistance = 300;
            this.splitCheck.Name = "splitCheck";
            this.splitCheck.TabIndex = 8;
            // 
            // gbCheckSample
            // 
            this.gbCheckSample.Controls.Add(this.dgvCheckSample);
            this.gbCheckSample.Text = "委托检验";
            this.gbCheckSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCheckSample.Name = "gbCheckSample";
            this.gbCheckSample.TabIndex = 9;
            // 
            // dgvCheckSample
            // 
            this.dgvCheckSample.AllowUserToAddRows = false;
            this.dgvCheckSample.AutoGenerateColumns = false;
            this.dgvCheckSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sCNo,
            this.sCCompanyName,
            this.sCName,
            this.sCModel,
            this.sCProgress,
            this.sCExcuteMan,
            this.sCExcuteDate,
            this.sCCheckMan,
            this.sCCheckDate,
            this.sCApproveMan,
            this.sCApproveDate});
            this.dgvCheckSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckSample.ReadOnly = true;
            this.dgvCheckSample.Name = "dgvCheckSample";
            this.dgvCheckSample.TabIndex = 10;
            this.dgvCheckSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // sCNo
            // 
            this.sCNo.DataPropertyName = "No";
            this.sCNo.HeaderText = "单号";
            this.sCNo.Name = "sCNo";
            // 
            // sCCompanyName
            // 
            this.sCCompanyName.DataPropertyName = "CompanyName";
            this.sCCompanyName.HeaderText = "委托单位";
            this.sCCompanyName.Name = "sCCompanyName";
            // 
            // sCName
            // 
            this.sCName.DataPropertyName = "Name";
            this.sCName.HeaderText = "样品名称";
            this.sCName.Name = "sCName";
            // 
            // sCModel
            // 
            this.sCModel.DataPropertyName = "Model";
            this.sCModel.HeaderText = "型号";
            this.sCModel.Name = "sCModel";
            // 
            // sCProgress
            // 
            this.sCProgress.DataPropertyName = "Progress";
            this.sCProgress.HeaderText = "进度";
            this.sCProgress.Name = "sCProgress";
            // 
            // sCExcuteMan
            // 
            this.sCExcuteMan.DataPropertyName = "ExcuteMan";
            this.sCExcuteMan.HeaderText = "检验人";
            this.sCExcuteMan.Name = "sCExcuteMan";
            // 
            // sCExcuteDate
            // 
            this.sCExcuteDate.DataPropertyName = "ExcuteDate";
            this.sCExcuteDate.HeaderText = "检验日期";
            this.sCExcuteDate.Name = "sCExcuteDate";
            this.sCExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sCCheckMan
            // 
            this.sCCheckMan.DataPropertyName = "CheckMan";
            this.sCCheckMan.HeaderText = "核验人";
            this.sCCheckMan.Name = "sCCheckMan";
            // 
            // sCCheckDate
            // 
            this.sCCheckDate.DataPropertyName = "CheckDate";
            this.sCCheckDate.HeaderText = "核验日期";
            this.sCCheckDate.Name = "sCCheckDate";
            this.sCCheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sCApproveMan
            // 
            this.sCApproveMan.DataPropertyName = "ApproveMan";
            this.sCApproveMan.HeaderText = "批准人";
            this.sCApproveMan.Name = "sCApproveMan";
            // 
            // sCApproveDate
            // 
            this.sCApproveDate.DataPropertyName = "ApproveDate";
            this.sCApproveDate.HeaderText = "批准日期";
            this.sCApproveDate.Name = "sCApproveDate";
            this.sCApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // gbCheckSpot
            // 
            this.gbCheckSpot.Controls.Add(this.dgvCheckSpot);
            this.gbCheckSpot.Text = "监督抽查";
            this.gbCheckSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCheckSpot.Name = "gbCheckSpot";
            this.gbCheckSpot.TabIndex = 11;
            // 
            // dgvCheckSpot
            // 
            this.dgvCheckSpot.AllowUserToAddRows = false;
            this.dgvCheckSpot.AutoGenerateColumns = false;
            this.dgvCheckSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckSpot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pCNo,
            this.pCCompanyName,
            this.pCProductName,
            this.pCModel,
            this.pCProgress,
            this.pCExcuteMan,
            this.pCExcuteDate,
            this.pCCheckMan,
            this.pCCheckDate,
            this.pCApproveMan,
            this.pCApproveDate});
            this.dgvCheckSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckSpot.ReadOnly = true;
            this.dgvCheckSpot.Name = "dgvCheckSpot";
            this.dgvCheckSpot.TabIndex = 12;
            this.dgvCheckSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // pCNo
            // 
            this.pCNo.DataPropertyName = "No";
            this.pCNo.HeaderText = "单号";
            this.pCNo.Name = "pCNo";
            // 
            // pCCompanyName
            // 
            this.pCCompanyName.DataPropertyName = "CompanyName";
            this.pCCompanyName.HeaderText = "受检单位";
            this.pCCompanyName.Name = "pCCompanyName";
            // 
            // pCProductName
            // 
            this.pCProductName.DataPropertyName = "ProductName";
            this.pCProductName.HeaderText = "产品名称";
            this.pCProductName.Name = "pCProductName";
            // 
            // pCModel
            // 
            this.pCModel.DataPropertyName = "Model";
            this.pCModel.HeaderText = "型号";
            this.pCModel.Name = "pCModel";
            // 
            // pCProgress
            // 
            this.pCProgress.DataPropertyName = "Progress";
            this.pCProgress.HeaderText = "进度";
            this.pCProgress.Name = "pCProgress";
            // 
            // pCExcuteMan
            // 
            this.pCExcuteMan.DataPropertyName = "ExcuteMan";
            this.pCExcuteMan.HeaderText = "检验人";
            this.pCExcuteMan.Name = "pCExcuteMan";
            // 
            // pCExcuteDate
            // 
            this.pCExcuteDate.DataPropertyName = "ExcuteDate";
            this.pCExcuteDate.HeaderText = "检验日期";
            this.pCExcuteDate.Name = "pCExcuteDate";
            this.pCExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pCCheckMan
            // 
            this.pCCheckMan.DataPropertyName = "CheckMan";
            this.pCCheckMan.HeaderText = "核验人";
            this.pCCheckMan.Name = "pCCheckMan";
            // 
            // pCCheckDate
            // 
            this.pCCheckDate.DataPropertyName = "CheckDate";
            this.pCCheckDate.HeaderText = "核验日期";
            this.pCCheckDate.Name = "pCCheckDate";
            this.pCCheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pCApproveMan
            // 
            this.pCApproveMan.DataPropertyName = "ApproveMan";
            this.pCApproveMan.HeaderText = "批准人";
            this.pCApproveMan.Name = "pCApproveMan";
            // 
            // pCApproveDate
            // 
            this.pCApproveDate.DataPropertyName = "ApproveDate";
            this.pCApproveDate.HeaderText = "批准日期";
            this.pCApproveDate.Name = "pCApproveDate";
            this.pCApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tpApprove
            // 
            this.tpApprove.Controls.Add(this.splitApprove);
            this.tpApprove.Text = "待批准";
            this.tpApprove.UseVisualStyleBackColor = true;
            this.tpApprove.Name = "tpApprove";
            this.tpApprove.TabIndex = 13;
            // 
            // splitApprove
            // 
            this.splitApprove.Panel1.Controls.Add(this.gbApproveSample);
            this.splitApprove.Panel2.Controls.Add(this.gbApproveSpot);
            this.splitApprove.Size = new System.Drawing.Size(1000, 660);
            this.splitApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitApprove.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitApprove.SplitterDistance = 300;
            this.splitApprove.Name = "splitApprove";
            this.splitApprove.TabIndex = 14;
            // 
            // gbApproveSample
            // 
            this.gbApproveSample.Controls.Add(this.dgvApproveSample);
            this.gbApproveSample.Text = "委托检验";
            this.gbApproveSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbApproveSample.Name = "gbApproveSample";
            this.gbApproveSample.TabIndex = 15;
            // 
            // dgvApproveSample
            // 
            this.dgvApproveSample.AllowUserToAddRows = false;
            this.dgvApproveSample.AutoGenerateColumns = false;
            this.dgvApproveSample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApproveSample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sANo,
            this.sACompanyName,
            this.sAName,
            this.sAModel,
            this.sAProgress,
            this.sAExcuteMan,
            this.sAExcuteDate,
            this.sACheckMan,
            this.sACheckDate,
            this.sAApproveMan,
            this.sAApproveDate});
            this.dgvApproveSample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApproveSample.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApproveSample.ReadOnly = true;
            this.dgvApproveSample.Name = "dgvApproveSample";
            this.dgvApproveSample.TabIndex = 16;
            this.dgvApproveSample.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // sANo
            // 
            this.sANo.DataPropertyName = "No";
            this.sANo.HeaderText = "单号";
            this.sANo.Name = "sANo";
            // 
            // sACompanyName
            // 
            this.sACompanyName.DataPropertyName = "CompanyName";
            this.sACompanyName.HeaderText = "委托单位";
            this.sACompanyName.Name = "sACompanyName";
            // 
            // sAName
            // 
            this.sAName.DataPropertyName = "Name";
            this.sAName.HeaderText = "样品名称";
            this.sAName.Name = "sAName";
            // 
            // sAModel
            // 
            this.sAModel.DataPropertyName = "Model";
            this.sAModel.HeaderText = "型号";
            this.sAModel.Name = "sAModel";
            // 
            // sAProgress
            // 
            this.sAProgress.DataPropertyName = "Progress";
            this.sAProgress.HeaderText = "进度";
            this.sAProgress.Name = "sAProgress";
            // 
            // sAExcuteMan
            // 
            this.sAExcuteMan.DataPropertyName = "ExcuteMan";
            this.sAExcuteMan.HeaderText = "检验人";
            this.sAExcuteMan.Name = "sAExcuteMan";
            // 
            // sAExcuteDate
            // 
            this.sAExcuteDate.DataPropertyName = "ExcuteDate";
            this.sAExcuteDate.HeaderText = "检验日期";
            this.sAExcuteDate.Name = "sAExcuteDate";
            this.sAExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sACheckMan
            // 
            this.sACheckMan.DataPropertyName = "CheckMan";
            this.sACheckMan.HeaderText = "核验人";
            this.sACheckMan.Name = "sACheckMan";
            // 
            // sACheckDate
            // 
            this.sACheckDate.DataPropertyName = "CheckDate";
            this.sACheckDate.HeaderText = "核验日期";
            this.sACheckDate.Name = "sACheckDate";
            this.sACheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // sAApproveMan
            // 
            this.sAApproveMan.DataPropertyName = "ApproveMan";
            this.sAApproveMan.HeaderText = "批准人";
            this.sAApproveMan.Name = "sAApproveMan";
            // 
            // sAApproveDate
            // 
            this.sAApproveDate.DataPropertyName = "ApproveDate";
            this.sAApproveDate.HeaderText = "批准日期";
            this.sAApproveDate.Name = "sAApproveDate";
            this.sAApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // gbApproveSpot
            // 
            this.gbApproveSpot.Controls.Add(this.dgvApproveSpot);
            this.gbApproveSpot.Text = "监督抽查";
            this.gbApproveSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbApproveSpot.Name = "gbApproveSpot";
            this.gbApproveSpot.TabIndex = 17;
            // 
            // dgvApproveSpot
            // 
            this.dgvApproveSpot.AllowUserToAddRows = false;
            this.dgvApproveSpot.AutoGenerateColumns = false;
            this.dgvApproveSpot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApproveSpot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pANo,
            this.pACompanyName,
            this.pAProductName,
            this.pAModel,
            this.pAProgress,
            this.pAExcuteMan,
            this.pAExcuteDate,
            this.pACheckMan,
            this.pACheckDate,
            this.pAApproveMan,
            this.pAApproveDate});
            this.dgvApproveSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApproveSpot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApproveSpot.ReadOnly = true;
            this.dgvApproveSpot.Name = "dgvApproveSpot";
            this.dgvApproveSpot.TabIndex = 18;
            this.dgvApproveSpot.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // pANo
            // 
            this.pANo.DataPropertyName = "No";
            this.pANo.HeaderText = "单号";
            this.pANo.Name = "pANo";
            // 
            // pACompanyName
            // 
            this.pACompanyName.DataPropertyName = "CompanyName";
            this.pACompanyName.HeaderText = "受检单位";
            this.pACompanyName.Name = "pACompanyName";
            // 
            // pAProductName
            // 
            this.pAProductName.DataPropertyName = "ProductName";
            this.pAProductName.HeaderText = "产品名称";
            this.pAProductName.Name = "pAProductName";
            // 
            // pAModel
            // 
            this.pAModel.DataPropertyName = "Model";
            this.pAModel.HeaderText = "型号";
            this.pAModel.Name = "pAModel";
            // 
            // pAProgress
            // 
            this.pAProgress.DataPropertyName = "Progress";
            this.pAProgress.HeaderText = "进度";
            this.pAProgress.Name = "pAProgress";
            // 
            // pAExcuteMan
            // 
            this.pAExcuteMan.DataPropertyName = "ExcuteMan";
            this.pAExcuteMan.HeaderText = "检验人";
            this.pAExcuteMan.Name = "pAExcuteMan";
            // 
            // pAExcuteDate
            // 
            this.pAExcuteDate.DataPropertyName = "ExcuteDate";
            this.pAExcuteDate.HeaderText = "检验日期";
            this.pAExcuteDate.Name = "pAExcuteDate";
            this.pAExcuteDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pACheckMan
            // 
            this.pACheckMan.DataPropertyName = "CheckMan";
            this.pACheckMan.HeaderText = "核验人";
            this.pACheckMan.Name = "pACheckMan";
            // 
            // pACheckDate
            // 
            this.pACheckDate.DataPropertyName = "CheckDate";
            this.pACheckDate.HeaderText = "核验日期";
            this.pACheckDate.Name = "pACheckDate";
            this.pACheckDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // pAApproveMan
            // 
            this.pAApproveMan.DataPropertyName = "ApproveMan";
            this.pAApproveMan.HeaderText = "批准人";
            this.pAApproveMan.Name = "pAApproveMan";
            // 
            // pAApproveDate
            // 
            this.pAApproveDate.DataPropertyName = "ApproveDate";
            this.pAApproveDate.HeaderText = "批准日期";
            this.pAApproveDate.Name = "pAApproveDate";
            this.pAApproveDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslNo,
            this.tbNo,
            this.btnQuery,
            this.tssMain,
            this.btnSign,
            this.btnBack});
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Name = "tsMain";
            this.tsMain.TabIndex = 19;
            // 
            // tslNo
            // 
            this.tslNo.Text = "单号";
            this.tslNo.Name = "tslNo";
            // 
            // tbNo
            // 
            this.tbNo.Size = new System.Drawing.Size(100, 25);
            this.tbNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNo.Name = "tbNo";
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "查询";
            this.btnQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tssMain
            // 
            this.tssMain.Name = "tssMain";
            // 
            // btnSign
            // 
            this.btnSign.Text = "签字";
            this.btnSign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnSign.Name = "btnSign";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnBack
            // 
            this.btnBack.Text = "退回";
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // FrmQTTodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tsMain);
            this.Name = "FrmQTTodo";
            this.Text = "待办签字";
            this.splitApprove.Panel1.ResumeLayout(false);
            this.splitApprove.Panel2.ResumeLayout(false);
            this.splitCheck.Panel1.ResumeLayout(false);
            this.splitCheck.Panel2.ResumeLayout(false);
            this.splitExcute.Panel1.ResumeLayout(false);
            this.splitExcute.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitExcute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcuteSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitApprove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproveSpot)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.gbApproveSpot.ResumeLayout(false);
            this.gbApproveSample.ResumeLayout(false);
            this.splitApprove.ResumeLayout(false);
            this.tpApprove.ResumeLayout(false);
            this.tpApprove.PerformLayout();
            this.gbCheckSpot.ResumeLayout(false);
            this.gbCheckSample.ResumeLayout(false);
            this.splitCheck.ResumeLayout(false);
            this.tpCheck.ResumeLayout(false);
            this.tpCheck.PerformLayout();
            this.gbExcuteSpot.ResumeLayout(false);
            this.gbExcuteSample.ResumeLayout(false);
            this.splitExcute.ResumeLayout(false);
            this.tpExcute.ResumeLayout(false);
            this.tpExcute.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpExcute;
        private System.Windows.Forms.SplitContainer splitExcute;
        private System.Windows.Forms.GroupBox gbExcuteSample;
        private System.Windows.Forms.DataGridView dgvExcuteSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn sENo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sECompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sECheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sECheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEApproveDate;
        private System.Windows.Forms.GroupBox gbExcuteSpot;
        private System.Windows.Forms.DataGridView dgvExcuteSpot;
        private System.Windows.Forms.DataGridViewTextBoxColumn pENo;
        private System.Windows.Forms.DataGridViewTextBoxColumn pECompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pECheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pECheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pEApproveDate;
        private System.Windows.Forms.TabPage tpCheck;
        private System.Windows.Forms.SplitContainer splitCheck;
        private System.Windows.Forms.GroupBox gbCheckSample;
        private System.Windows.Forms.DataGridView dgvCheckSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCCheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCCheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sCApproveDate;
        private System.Windows.Forms.GroupBox gbCheckSpot;
        private System.Windows.Forms.DataGridView dgvCheckSpot;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCCheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCCheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pCApproveDate;
        private System.Windows.Forms.TabPage tpApprove;
        private System.Windows.Forms.SplitContainer splitApprove;
        private System.Windows.Forms.GroupBox gbApproveSample;
        private System.Windows.Forms.DataGridView dgvApproveSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn sANo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sACompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sACheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sACheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAApproveDate;
        private System.Windows.Forms.GroupBox gbApproveSpot;
        private System.Windows.Forms.DataGridView dgvApproveSpot;
        private System.Windows.Forms.DataGridViewTextBoxColumn pANo;
        private System.Windows.Forms.DataGridViewTextBoxColumn pACompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAExcuteMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAExcuteDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pACheckMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pACheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAApproveMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAApproveDate;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripLabel tslNo;
        private System.Windows.Forms.ToolStripTextBox tbNo;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripSeparator tssMain;
        private System.Windows.Forms.ToolStripButton btnSign;
        private System.Windows.Forms.ToolStripButton btnBack;
    }
}
