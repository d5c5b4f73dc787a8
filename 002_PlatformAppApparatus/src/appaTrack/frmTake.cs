/*
 * Windows Forms screen for releasing samples from storage. The user filters orders, picks one to
 * list its samples, and ticks samples. Ticked samples can be saved as an out record at once,
 * collected into a batch grid and confirmed together, or saved and marked as already out in one
 * step. The batch grid can also be filled from a fee list number. On load the form opens a duplex
 * NetTcp channel to the storage service and subscribes under _clientID, then subscribes again
 * every five minutes. Each notice re-runs the order query, and a successful out record sends
 * NoticeOuter to the service.
 */
using Platform.Controls;
using Platform.Controls.Public;
using Platform.Global;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;
using ZalmeVel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;

namespace Platform.App.Apparatus.appaTrack
{
    public partial class frmTake : Form
    {
        /// <summary>
        /// 仓库通知服务的回调对象：出仓后服务端通知提货方（NoticeTaker），本窗体重新查询订单。
        /// </summary>
        private CNoticeClient _noticer;
        /// <summary>
        /// Duplex factory built in StartListen; ReListen and NoticeOut read its State before using
        /// _server.
        /// </summary>
        private DuplexChannelFactory<IStorageWcfService> _channel;
        /// <summary>
        /// Proxy created from _channel; stays null if opening the factory throws, which NoticeOut
        /// checks for.
        /// </summary>
        private IStorageWcfService _server;
        /// <summary>
        /// 本窗体在通知服务上订阅所用的客户端编号
        /// </summary>
        private string _clientID = Guid.NewGuid().ToString();

        /// <summary>
        /// InitializeComponent must run before Init, which fills controls it creates. The notice
        /// client gets this form as its owner before any channel exists.
        /// </summary>
        public frmTake()
        {
            InitializeComponent();
            Init();
            _noticer = new CNoticeClient(this);
            // The sender and arguments of the notice are ignored downstream, so every notice
            // re-runs the order query with whatever filters are currently on screen.
            _noticer.Noticed += (s, e) => btnQueryByForm_Click(s, e);
        }

        /// <summary>
        /// Sets defaults for grids, dates and filter combos; grid layouts and the service
        /// connection are set up later, in frmTake_Load.
        /// </summary>
        private void Init()
        {
            dgv_Apparatus.AutoGenerateColumns = false;
            dgvAppaOut.AutoGenerateColumns = false;

            DateTime date = DateTime.Today;
            // The date range runs from one month before today to tomorrow's midnight, so all of
            // today lies before the upper bound; on the 10th, it spans the 10th of last month to
            // the 11th.
            DateFrom.Value = date.AddMonths(-1);
            DateTo.Value = date.AddDays(1);

            sca.Panel2Collapsed = false;

            cmbDepartment.DataSource = Department.GetDepartmentList();
            // The department list starts with a "全部" entry with an empty ID, followed only by
            // departments whose IsLab is true; cmbDepartment_SelectedIndexChanged_1 recognises the
            // first entry by its text.
            List<Department> depts = new List<Department>();
            Department dept =  new Department();
            dept.ID = "";
            dept.Name = "全部";
            depts.Add(dept);
            depts.AddRange(Department.GetDepartmentList().FindAll(p => p.IsLab).ToArray());
            cmbDepartment.DataSource = depts;
            cmbDepartment.SelectedIndex = 0;

            cmbType.DataSource = TEnum.GetItem("Form.Type");

            // A leading "全部" item with Value "all" is added by hand; the query later sends
            // cmbFeeState.Text, so the displayed string is what reaches the search.
            cmbFeeState.Items.Add(new TEnum() { ID = 0, ListOrder = 0, String = "全部", Value = "all" });
            cmbFeeState.Items.AddRange(TEnum.GetItem("Fee.State").ToArray());
            cmbFeeState.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化信息栏
        /// </summary>
        private void InitDataGridView()
        {
            // Layouts are looked up by the window title plus "订单" or "样品" together with the layout
            // name saved in user settings. The sample layout is applied to both the sample grid
            // and the batch grid, so the two show the same columns.
            List<TDataGridViewSetting> settings = new TDataGridViewSetting().GetList(this.Text + "订单", Properties.Settings.Default.frmTakeForm);
            CPublicFun.InitDGV(this.dgv_Form, settings, "", false);
            settings = new TDataGridViewSetting().GetList(this.Text + "样品", Properties.Settings.Default.frmTakeAppa);
            CPublicFun.InitDGV(dgv_Apparatus, settings, "", true);
            CPublicFun.InitDGV(dgvAppaOut, settings, "", false);
        }


        /// <summary>
        /// Called from frmTake_Load after the grid layouts. A failure to connect is only shown in a
        /// message box; the form stays usable without notices.
        /// </summary>
        private void StartListen()
        {
            // Processes pending window messages before the channel open, which can block for up to
            // the one-minute OpenTimeout.
            Application.DoEvents();

            // _noticer is the callback target, so messages the service pushes to this client are
            // delivered to CNoticeClient.
            InstanceContext instanceContext = new InstanceContext(_noticer);
            string endUri = "";
            endUri = Software.StorageUrl;
            EndpointAddress endpointAddress = new EndpointAddress(endUri);
            System.ServiceModel.NetTcpBinding binding = new System.ServiceModel.NetTcpBinding();
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.Security.Mode = SecurityMode.None;
            _channel = new DuplexChannelFactory<IStorageWcfService>(instanceContext, binding, endpointAddress);

            try
            {
                _channel.Open();
                _server = _channel.CreateChannel();
                // Registers this form's ID so the service can send take notices back over the
                // callback channel.
                _server.ListenToTakeNotice(_clientID);

                // BeginInvoke runs ReListen on a thread-pool thread; it is only started when the
                // subscription above succeeded.
                Action<string> a = ReListen;
                a.BeginInvoke(_clientID, null, null);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Mono's WCF leaves an ambient transaction on this thread when the channel factory opens (even when the
            // open fails), and every later SqlConnection would try to enlist in it.
            System.Transactions.Transaction.Current = null;
        }

        /// <summary>
        /// Loops for the life of the process: every 300000 ms (five minutes) it subscribes again
        /// with the same ID, skipping the call whenever the channel is not in the Opened state.
        /// </summary>
        private void ReListen(string clientID)
        {
            while (true)
            {
                System.Threading.Thread.Sleep(300000);
                if (_channel.State == CommunicationState.Opened)
                {
                    _server.ListenToTakeNotice(clientID);
                }
            }
        }

        /// <summary>
        /// Sends the service's out notice only when a channel was opened, is still open and has a
        /// proxy; otherwise does nothing, so actions work offline.
        /// </summary>
        private void NoticeOut()
        {
            if (_channel!=null && _channel.State == CommunicationState.Opened && _server!=null)
            {
                _server.NoticeOuter();
            }
        }

        /// <summary>
        /// Layouts first, then the service connection, so the grids are set up before any notice
        /// can trigger a query.
        /// </summary>
        private void frmTake_Load(object sender, EventArgs e)
        {
            InitDataGridView();
            StartListen();
        }

        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbTeam_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnReset_Click(object sender, EventArgs e)
        {

        }

        private void chkFQuery_ShowApparatusCycle_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills dsApparatus1.pdGetFormListForQuery from the filters. Type and fee state go in as
        /// display text, the team as its SelectedValue, and the row cap comes from
        /// nudMaxRecordByForm converted through its string form. cmbTeam must have a selected value
        /// here, since SelectedValue is dereferenced.
        /// </summary>
        private void btnQueryByForm_Click(object sender, EventArgs e)
        {
            string companyName = this.txbCompanyName.Text;
            CProcForA.GetFormListForQuery(this.dsApparatus1.pdGetFormListForQuery, cmbType.Text, cmbFeeState.Text,
                this.txbFormNo.Text, this.txbCompanyNo.Text, this.txbCompanyShortName.Text, companyName, this.txbCertCompanyName.Text, DateFrom.Value, DateTo.Value,
                cmbTeam.SelectedValue.ToString(), chkFormNoEquals.Checked, int.Parse(nudMaxRecordByForm.Value.ToString()));
        }

        /// <summary>
        /// Keeps the sample list in step with the order grid: with no bound data or no rows the
        /// sample table is emptied, otherwise samples of the first selected order are loaded.
        /// </summary>
        private void dgv_Form_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Form.DataSource == null || dgv_Form.Rows.Count < 1)
            {
                this.dsApparatus1.pdGetAppaListForQuery.Clear();
                return;
            }
            if (dgv_Form.SelectedRows.Count > 0)
            {
                dsApparatus.pdGetFormListForQueryRow form = (dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgv_Form.SelectedRows[0].DataBoundItem).Row;
                // The selected order number is kept on the sample grid's Tag.
                this.dgv_Apparatus.Tag = form.FormNo;
                CProcForA.GetAppaListForQuery(dsApparatus1.pdGetAppaListForQuery, cmbFeeState.Text, form.FormNo, cmbTeam.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Tick state lives in the column named after the grid plus "_ColIsSelect"; setting 1 marks
        /// every row, and 1 reads as true under Convert.ToBoolean later.
        /// </summary>
        private void tsb_SelectAll1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value = 1;
            }
        }

        /// <summary>
        /// Inverts each tick; an empty cell converts to false, so unset rows become ticked.
        /// </summary>
        private void tsbSelectAlert1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                object value = row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value;
                bool isSelect = Convert.ToBoolean(value);
                row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value = !isSelect;
            }
        }

        /// <summary>
        /// Sets every tick cell to 0, which the confirm handlers read as not selected.
        /// </summary>
        private void tsb_SelectNo1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value = 0;
            }
        }

        /// <summary>
        /// Opens the column-settings dialog for the order grid. On OK the chosen layout name is
        /// saved to user settings and all three grids are laid out again.
        /// </summary>
        private void tsmi_SetForm_Click(object sender, EventArgs e)
        {
            DlgDataGridViewSetting d = new DlgDataGridViewSetting(this.Text + "订单",
                new Platform.LinQData.ApparatusData.dsApparatus().pdGetFormListForQuery.Columns, Properties.Settings.Default.frmTakeForm);
            if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Platform.App.Apparatus.Properties.Settings.Default.frmTakeForm = d.cmbFSettingName.Text;
                Platform.App.Apparatus.Properties.Settings.Default.Save();
                this.InitDataGridView();
            }
        }

        /// <summary>
        /// Same as tsmi_SetForm_Click but for the sample layout, which is shared by the sample and
        /// batch grids.
        /// </summary>
        private void tsmiSetAppa_Click(object sender, EventArgs e)
        {
            DlgDataGridViewSetting d = new DlgDataGridViewSetting(this.Text + "样品",
                new Platform.LinQData.ApparatusData.dsApparatus().pdGetAppaListForQuery.Columns, Properties.Settings.Default.frmTakeAppa);
            if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Platform.App.Apparatus.Properties.Settings.Default.frmTakeAppa = d.cmbFSettingName.Text;
                Platform.App.Apparatus.Properties.Settings.Default.Save();
                this.InitDataGridView();
            }
        }

        /// <summary>
        /// Rebuilds the team list for the chosen department, always starting with a "全部" entry with
        /// an empty ID and selecting it. For "全部" no other teams are added; otherwise the
        /// department's teams follow.
        /// </summary>
        private void cmbDepartment_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cmbDepartment.Text == "全部")
            {
                List<TORVODEXTeam> teams = new List<TORVODEXTeam>();
                teams.Add(new TORVODEXTeam() { ID = "", Name = "全部", Order = 0 });
                cmbTeam.DataSource = teams;
                cmbTeam.SelectedIndex = 0;
            }
            else
            {
                List<TORVODEXTeam> teams = new List<TORVODEXTeam>();
                teams.Add(new TORVODEXTeam() { ID = "", Name = "全部", Order = 0 });
                teams.AddRange(TORVODEXTeam.GetTeamByDept(cmbDepartment.SelectedValue.ToString()).ToArray());
                cmbTeam.DataSource = teams;
                cmbTeam.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Saves the ticked samples of the selected order as one out record. The button is disabled
        /// while it runs and re-enabled on each return path.
        /// </summary>
        private void tsbConfirm_Click(object sender, EventArgs e)
        {
            tsbConfirm.Enabled = false;
            // Commits a pending cell edit so a checkbox just clicked is counted in the loop below.
            dgv_Apparatus.CommitEdit(DataGridViewDataErrorContexts.Commit);
            TOut sample = new TOut();
            sample._outappalst = new List<TOutAppa>();

            if (dgv_Form.SelectedRows.Count > 0)
            {
                // The taking company and person are copied from the selected order row; with no
                // order selected nothing is saved.
                dsApparatus.pdGetFormListForQueryRow form = (dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgv_Form.SelectedRows[0].DataBoundItem).Row;
                sample.OutNo = "";
                sample.TakeCompany = form.CompanyName;
                sample.TakeMan = form.LinkName;
            }
            else
            {
                tsbConfirm.Enabled = true;
                return;
            }

            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                // Rows whose tick cell was never set are skipped.
                if (row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value != null)
                {
                    if (Convert.ToBoolean(row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value))
                    {
                        dsApparatus.pdGetAppaListForQueryRow appa = (dsApparatus.pdGetAppaListForQueryRow)((DataRowView)row.DataBoundItem).Row;
                        // Each sample becomes a TOutAppa with a blank OutNo and ID 0, carrying the
                        // form number, item number and shelf number from the query row.
                        TOutAppa insertappa = new TOutAppa()
                        {
                            FormNo = appa.FormNo,
                            ItemNo = appa.ItemNo,
                            OutNo = sample.OutNo,
                            ShelfNo = appa.ShelfNo,
                            ID = 0
                        };
                        sample._outappalst.Add(insertappa);
                    }
                }
            }

            // Nothing ticked gives a prompt and no database call.
            if (sample._outappalst == null || sample._outappalst.Count == 0)
            {
                MessageBox.Show(this, "请选中需要提货的样品。", "提示");
                tsbConfirm.Enabled = true;
                return;
            }
            // Only after insertTOut reports success is the service notified and the result shown
            // with sample.OutNo; a false result just re-enables the button.
            if (sample.insertTOut())
            {
                NoticeOut();
                txbFormNo.SelectAll();
                txbFormNo.Focus();
                MessageBox.Show(this, "操  作:直接提货[" + sample.OutNo + "];\r\n"
                    + "操 作 人:" + User.CurrentUser.Name + ";\r\n"
                    + "操作时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";\r\n"
                    + "结  果:成功。", "提示");
            }
            tsbConfirm.Enabled = true;
        }

        /// <summary>
        /// Moves ticked samples of the selected order into the batch table dsOutAppa. The batch
        /// company and person fields are overwritten with the selected order's values.
        /// </summary>
        private void tsbAddTo_Click(object sender, EventArgs e)
        {
            dgv_Apparatus.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgv_Form.SelectedRows.Count > 0)
            {
                dsApparatus.pdGetFormListForQueryRow form = (dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgv_Form.SelectedRows[0].DataBoundItem).Row;
                txbTakeCompany.Text = form.CompanyName;
                txbTakeMan.Text = form.LinkName;
            }
            else
                return;

            // Moved rows are collected and removed from the query table only after the loop, so
            // the grid rows being enumerated do not change mid-loop.
            List<dsApparatus.pdGetAppaListForQueryRow> rowsRemove = new List<dsApparatus.pdGetAppaListForQueryRow>();
            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                if (row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value != null)
                {
                    if (Convert.ToBoolean(row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value))
                    {
                        dsApparatus.pdGetAppaListForQueryRow appa = (dsApparatus.pdGetAppaListForQueryRow)((DataRowView)row.DataBoundItem).Row;
                        // A sample whose ID is already in the batch is not added again; a message
                        // is shown instead.
                        if (dsOutAppa.pdGetAppaListForQuery.Where(p => p.ID.Equals(appa.ID)).Count() == 0)
                        {
                            this.dsOutAppa.pdGetAppaListForQuery.Rows.Add(appa.ItemArray);
                            rowsRemove.Add(appa);
                        }
                        else
                        {
                            MessageBox.Show("已经存在相同记录");
                        }
                    }
                }

                bsAppaOut.ResetBindings(false);
            }
            foreach(dsApparatus.pdGetAppaListForQueryRow r in rowsRemove)
            {
                this.dsApparatus1.pdGetAppaListForQuery.Rows.Remove(r);
            }
        }

        /// <summary>
        /// Saves every row of the batch grid as one out record, ticked or not. Company and person
        /// come from the batch text fields, so edits there are used.
        /// </summary>
        private void tsbConfirmMul_Click(object sender, EventArgs e)
        {
            if (dgvAppaOut.Rows.Count > 0)
            {

                tsbConfirmMul.Enabled = false;

                TOut sample = new TOut();
                sample._outappalst = new List<TOutAppa>();
                sample.OutNo = "";
                sample.TakeCompany = txbTakeCompany.Text;
                sample.TakeMan = txbTakeMan.Text;

                foreach (DataGridViewRow row in dgvAppaOut.Rows)
                {
                    dsApparatus.pdGetAppaListForQueryRow appa = (dsApparatus.pdGetAppaListForQueryRow)((DataRowView)row.DataBoundItem).Row;

                    TOutAppa insertappa = new TOutAppa()
                    {
                        FormNo = appa.FormNo,
                        ItemNo = appa.ItemNo,
                        OutNo = sample.OutNo,
                        ShelfNo = appa.ShelfNo,
                        ID = 0
                    };
                    sample._outappalst.Add(insertappa);
                }

                if (sample._outappalst == null || sample._outappalst.Count == 0)
                {
                    MessageBox.Show(this, "请选中需要提货的样品。", "提示");
                    tsbConfirmMul.Enabled = true;
                    return;
                }
                if (sample.insertTOut())
                {
                    NoticeOut();
                    txbFormNo.SelectAll();
                    txbFormNo.Focus();
                    MessageBox.Show(this, "操  作:直接提货[" + sample.OutNo + "];\r\n"
                        + "操 作 人:" + User.CurrentUser.Name + ";\r\n"
                        + "操作时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";\r\n"
                        + "结  果:成功。", "提示");
                    // On success the batch table and its company and person fields are cleared.
                    this.dsOutAppa.pdGetAppaListForQuery.Clear();
                    txbTakeCompany.Text = "";
                    txbTakeMan.Text = "";
                }
                tsbConfirmMul.Enabled = true;
            }
        }

        /// <summary>
        /// Empties the batch without saving anything.
        /// </summary>
        private void tsbReSet_Click(object sender, EventArgs e)
        {
            this.dsOutAppa.pdGetAppaListForQuery.Clear();
            txbTakeCompany.Text = "";
            txbTakeMan.Text = "";
        }

        /// <summary>
        /// Saves the ticked samples like tsbConfirm_Click. After a successful insert it marks the
        /// record printed, moves each sample's location to "已出仓", then sets the out date.
        /// </summary>
        private void tsbOneKey_Click(object sender, EventArgs e)
        {
            tsbOneKey.Enabled = false;
            dgv_Apparatus.CommitEdit(DataGridViewDataErrorContexts.Commit);
            TOut sample = new TOut();
            sample._outappalst = new List<TOutAppa>();

            if (dgv_Form.SelectedRows.Count > 0)
            {
                dsApparatus.pdGetFormListForQueryRow form = (dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgv_Form.SelectedRows[0].DataBoundItem).Row;
                sample.OutNo = "";
                sample.TakeCompany = form.CompanyName;
                sample.TakeMan = form.LinkName;
            }
            else
            {
                tsbOneKey.Enabled = true;
                return;
            }

            foreach (DataGridViewRow row in dgv_Apparatus.Rows)
            {
                if (row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value != null)
                {
                    if (Convert.ToBoolean(row.Cells[dgv_Apparatus.Name + "_ColIsSelect"].Value))
                    {
                        dsApparatus.pdGetAppaListForQueryRow appa = (dsApparatus.pdGetAppaListForQueryRow)((DataRowView)row.DataBoundItem).Row;
                        TOutAppa insertappa = new TOutAppa()
                        {
                            FormNo = appa.FormNo,
                            ItemNo = appa.ItemNo,
                            OutNo = sample.OutNo,
                            ShelfNo = appa.ShelfNo,
                            ID = 0
                        };
                        sample._outappalst.Add(insertappa);
                    }
                }
            }

            if (sample._outappalst == null || sample._outappalst.Count == 0)
            {
                MessageBox.Show(this, "请选中需要提货的样品。", "提示");
                tsbOneKey.Enabled = true;
                return;
            }

            if (sample.insertTOut())
            {
                #region 一键出仓
                TOut.DataUpdatePrintDate(sample.OutNo);
                foreach(TOutAppa appa in sample._outappalst)
                {
                    // The current location is read first so it can be passed to updateLocation as
                    // the location being left, with "出仓" and "样品" as the other two arguments.
                    TApparatus oldappa = TApparatus.GetItem(appa.FormNo, appa.ItemNo);
                    TApparatus newappa = new TApparatus() { FormNo = appa.FormNo, ItemNo = appa.ItemNo, AppaLocation = "已出仓", ShelfNo = appa.ShelfNo };
                    if (newappa.updateLocation(oldappa.AppaLocation, "出仓", "样品"))
                    {
                    }
                }
                TOut.DataUpdateOutDate(sample.OutNo);
                #endregion

                txbFormNo.SelectAll();
                txbFormNo.Focus();
                MessageBox.Show(this, "操  作:一键出仓[" + sample.OutNo + "];\r\n"
                    + "操 作 人:" + User.CurrentUser.Name + ";\r\n"
                    + "操作时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";\r\n"
                    + "结  果:成功。", "提示");
            }
            tsbOneKey.Enabled = true;
        }

        /// <summary>
        /// Reaching exactly 11 characters triggers the load. btnInput_Click then clears the box,
        /// and that TextChanged has length 0, so no second load follows.
        /// </summary>
        private void txbFeeListNo_TextChanged(object sender, EventArgs e)
        {
            if (txbFeeListNo.Text.Length == 11)
            {
                this.btnInput.PerformClick();
            }
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            string feelistno = txbFeeListNo.Text;
            LoadDataFromFeeList(feelistno);
            txbFeeListNo.Text = "";
        }

        /// <summary>
        /// Fills the batch grid with the samples of a fee list while a progress window is shown. An
        /// unknown fee list number shows a message and adds nothing. Only the company field is set
        /// from the fee list; the taking person is left as it was.
        /// </summary>
        private void LoadDataFromFeeList(string feelistno)
        {
            using (FrmProcess frm = new FrmProcess())
            {
                frm.Text = "正在读取数据";
                frm.Progress.Maximum = 100;
                frm.Progress.Value = 0;
                frm.Show();

                TFeeList feelist = TFeeList.GetItem(feelistno);
                if (feelist == null)
                {
                    MessageBox.Show("找不到收费清单[" + feelistno + "]");
                    return;
                }

                int iprogress = 1;
                // Progress is measured against the fee list's form count plus sample count. With 2
                // forms and 3 samples, cnt is 5, so the first row sets 100 * 1 / 5 = 20.
                int cnt = feelist._listform.Count + feelist._listappa.Count;

                // The company box holds a list of items, which is emptied before the fee list's
                // company name is put in its text.
                txbTakeCompany.Items.Clear();
                txbTakeCompany.Text = feelist.CompanyName;

                dsApparatus.pdGetAppaListForQueryDataTable dt = CProcForA.GetAppaListForQueryByFeeListNo(feelistno);
                
                foreach (dsApparatus.pdGetAppaListForQueryRow appa in dt.Rows)
                {
                    // Samples already in the batch, matched by ID, are reported by form and item
                    // number and not added twice.
                    if (dsOutAppa.pdGetAppaListForQuery.Where(p => p.ID.Equals(appa.ID)).Count() == 0)
                    {
                        this.dsOutAppa.pdGetAppaListForQuery.Rows.Add(appa.ItemArray);
                    }
                    else
                    {
                        MessageBox.Show("已经存在相同记录" + appa.FormNo + "-" + appa.ItemNo.ToString());
                    }

                    frm.Progress.Value = 100 * iprogress / cnt;
                    // Lets the progress window repaint between rows.
                    Application.DoEvents();
                    iprogress++;
                }

                bsAppaOut.ResetBindings(false);
            }
        }

        /// <summary>
        /// Disposes designer-created components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
