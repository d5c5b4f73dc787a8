/*
 * Query window for orders and their samples. Each of the three search buttons refills the same
 * typed table, dsApparatus1.pdGetFormListForQuery, with its own filters: order fields, sample
 * fields, or a mixed agency/company/sample search. Sta then totals that table's quantities and
 * fees. Selecting an order row loads its samples and report details, and its history if that tab
 * is open; clicking a sample row while tracking is shown loads its track and history. Grid column
 * layouts are named settings stored in application settings, applied on Load and rebuilt whenever
 * a settings menu saves a new choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using PublicData = Platform.LinQData.PublicData;
using DBCertData = Platform.LinQData.DBCertData;
using Platform.Users;

namespace Platform.App.Apparatus.Query
{
    public partial class frmAppaQuery : Form
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitUI and InitData set properties on
        /// controls it creates.
        /// </summary>
        public frmAppaQuery()
        {
            InitializeComponent();
            //设置默认属性
            this.InitUI();
            dgv_AppaCertInfo.AutoGenerateColumns = false;
            this.InitData();
        }
    
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitUI()
        {
            // The window icon is built from the byte array stored under the "logo" entry, passed
            // through SoftIcon's own conversion helper.
            Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        /// <summary>
        /// 初始化界面相关
        /// </summary>
        private void InitData()
        {
            // Columns for these grids come from the saved layouts applied in InitDataGridView, not
            // from the bound data's schema.
            dgv_Apparatus.AutoGenerateColumns = false;
            dgv_AppaCertInfo.AutoGenerateColumns = false;
            dgvApparatusTrack.AutoGenerateColumns = false;
            dgvCharge.AutoGenerateColumns = false;
            
            // DateTime.Today carries no time of day, so each default range runs from midnight one
            // month back to midnight tomorrow, and records stamped at any time today fall below
            // the upper bound.
            DateTime datetimeNow = DateTime.Today;
            DateFrom.Value = datetimeNow.AddMonths(-1);
            DateTo.Value = datetimeNow.AddDays(1);
            DateFromQueryByA.Value = datetimeNow.AddMonths(-1);
            DateToQueryByA.Value = datetimeNow.AddDays(1);
            dateFromFA.Value = datetimeNow.AddMonths(-1);
            dateToFA.Value = datetimeNow.AddDays(1);
            // The tracking panel starts hidden and is shown only while
            // chkFQuery_ShowApparatusCycle is checked; dgv_Apparatus_CellClick loads tracks only
            // in that state.
            sca.Panel2Collapsed = true;
            cmbDepartment.DataSource = Department.GetDepartmentList();
            // The final department list has an all entry with an empty ID first, followed only by
            // departments flagged IsLab. cmbDepartment_SelectedIndexChanged recognises the all
            // entry by its display text.
            List<Department> list = new List<Department>();
            list.Add(new Department() { ID = "", Name = "全部", });
            list.AddRange(Department.GetDepartmentList().FindAll(p => p.IsLab).ToArray());
            cmbDepartment.DataSource = list;
            cmbDepartment.SelectedIndex = 0;

            // The team list starts with just its all entry; cmbDepartment_SelectedIndexChanged
            // replaces it with that department's teams.
            List<Group> listT = new List<Group>();
            listT.Add(new Group() { ID = "", Name = "全部", });            
            cmbTeam.DataSource =listT;
            cmbTeam.SelectedIndex = 0;
            // The type list holds the plain string "全部" followed by the "Form.Type" items; the
            // null and empty check leaves only the all entry when none exist. The query passes the
            // combo's display text, not an item value.
            var q = TEnum.GetItem("Form.Type");            
            cmbType.Items.Add("全部");          
            if (q != null && q.Count() > 0) cmbType.Items.AddRange(q.ToArray());         
            cmbType.SelectedIndex = 0;

            // Fee state uses a synthetic TEnum with Value "all" at index 0 ahead of the
            // "Fee.State" items. Its display text filters both the order query and the per-order
            // sample query.
            cmbFeeState.Items.Add(new TEnum() { ID = 0,ListOrder =0, String = "全部",Value ="all"});
            cmbFeeState.Items.AddRange(TEnum.GetItem("Fee.State").ToArray());
            cmbFeeState.SelectedIndex = 0;
        }

        /// <summary>
        /// Each of the six grids gets a layout list looked up by this form's Text plus a suffix and
        /// by the setting name held in application settings. The suffixes match the keys the
        /// settings dialogs below use, so a saved choice shows up here.
        /// </summary>
        private void InitDataGridView()
        {
            List<TDataGridViewSetting> ls = new TDataGridViewSetting().GetList(Text + "订单", global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息订单);
            CPublicFun.InitDGV(dgv_Form, ls);

            ls = new TDataGridViewSetting().GetList(Text + "样品", global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品);
            CPublicFun.InitDGV(dgv_Apparatus, ls);

            ls = new TDataGridViewSetting().GetList(Text + "样品跟踪", global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品跟踪);
            CPublicFun.InitDGV(dgvApparatusTrack, ls);
            

            ls = new TDataGridViewSetting().GetList(Text + "报告信息", global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息报告信息);
            CPublicFun.InitDGV(dgv_AppaCertInfo, ls);


            ls = new TDataGridViewSetting().GetList(Text + "订单历史", global::Platform.App.Apparatus.Properties.Settings.Default.查询订单历史);
            CPublicFun.InitDGV(dgvFormHistory, ls);

            ls = new TDataGridViewSetting().GetList(Text + "样品历史", global::Platform.App.Apparatus.Properties.Settings.Default.查询样品历史);
            CPublicFun.InitDGV(dgvApparatusHistory, ls);
        }

        /// <summary>
        /// 按订单查询
        /// </summary>        
        private void btnQueryByForm_Click(object sender, EventArgs e)
        {

            // The order query passes type and fee state as display text, the team as the selected
            // ID, and whether the order number must match exactly. The row limit is taken from the
            // spinner's decimal value through its string form.
            string name = txbCompanyName.Text;
            CProcForA.GetFormListForQuery(dsApparatus1.pdGetFormListForQuery, cmbType.Text,
                cmbFeeState.Text, txbFormNo.Text, txbCompanyNo.Text, txbCompanyShortName.Text, name, txbCertCompanyName.Text,
                DateFrom.Value, DateTo.Value, cmbTeam.SelectedValue.ToString(),
                chkFormNoEquals.Checked, int.Parse(nudMaxRecordByForm.Value.ToString()));
            // Totals are recomputed after every fill. Charge data is refreshed here only if the
            // charge tab is already open; otherwise tcA_SelectedIndexChanged loads it when the tab
            // is opened.
            Sta();  
            if (tcA.SelectedIndex == 2) UpdateChargeInfo();
        }
               

        /// <summary>
        /// 刷新
        /// </summary>       
        private void btnReset_Click(object sender, EventArgs e)
        {           
            // Resets the type, the order-search and mixed-search date ranges and the order-number
            // and company-name boxes. The by-sample dates, department, team and fee state keep
            // their values, and focus moves to the order-number box.
            cmbType.SelectedIndex = 0;
            DateTime datetimeNow = DateTime.Today;
            DateFrom.Value = datetimeNow.AddMonths(-1);
            DateTo.Value = datetimeNow.AddDays(1);
            dateFromFA.Value = datetimeNow.AddMonths(-1);
            dateToFA.Value = datetimeNow.AddDays(1);
            txbFormNo.Text = "";
            txbFormNo.Focus();
            txbCompanyName.Text= "";
            txbCertCompanyName.Text = "";
        }

        /// <summary>
        /// 查询并显示跟踪
        /// </summary>        
        private void chkFQuery_ShowApparatusCycle_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing the splitter's second panel hides the sample tracking view; unchecking it
            // hides the panel but keeps its data.
            sca.Panel2Collapsed = !chkFQuery_ShowApparatusCycle.Checked;
        }

        /// <summary>
        /// 所属科室改变
        /// </summary>        
        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The team list is rebuilt on every department change, always with the all entry
            // (empty ID, order 0) first. For a specific department its teams, looked up by the
            // department's ID, follow, and index 0 keeps "all teams" selected after the change.
            if (cmbDepartment.Text == "全部")
            {
                List<TORVODEXTeam> list = new List<TORVODEXTeam>();
                list.Add(new TORVODEXTeam() { ID = "", Name = "全部", Order = 0 });
                cmbTeam.DataSource = list;
                cmbTeam.SelectedIndex = 0;
            }
            else
            {
                List<TORVODEXTeam> list = new List<TORVODEXTeam>();
                list.Add(new TORVODEXTeam() { ID = "", Name = "全部", Order = 0 });
                list.AddRange(TORVODEXTeam.GetTeamByDept(cmbDepartment.SelectedValue.ToString()).ToArray());
                cmbTeam.DataSource = list;
                cmbTeam.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 订单设置
        /// </summary>        
        private void tsmi_SetForm_Click(object sender, EventArgs e)
        {
        
            // The dialog receives the layout key, the columns of a fresh empty order table as the
            // column catalogue, and the current setting name. On OK the chosen name is saved and
            // every grid's layout is rebuilt, not only the order grid.
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text+"订单", new dsApparatus().pdGetFormListForQuery.Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息订单);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息订单 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
        }

        /// <summary>
        /// 选择Form发生改变
        /// </summary>      
        private void dgvForm_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Header clicks report an index of -1, so they are filtered out; nothing further is done
        /// for data cells.
        /// </summary>
        private void dgvForm_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;
            if (rowIndex > -1 && columnIndex > -1)
            {


            
            }
        }

        /// <summary>
        /// 样品设置
        /// </summary>        
        private void tsmiSetAppa_Click(object sender, EventArgs e)
        {
           
            // Same save-and-rebuild flow as the order layout, using the sample query table's
            // columns.
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text + "样品", new dsApparatus().pdGetAppaListForQuery.Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
        }

        /// <summary>
        /// Whenever the order grid is empty or unbound, the sample table is cleared and the track
        /// list is unbound so no stale details remain.
        /// </summary>
        private void dgv_Form_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Form.DataSource == null || dgv_Form.Rows.Count < 1)
            {
                dsApparatus1.pdGetAppaListForQuery.Clear();
                bsTTrack.DataSource = null;
            }
            else
            {
             
                if (dgv_Form.SelectedRows.Count > 0)
                {
                 // Only the first selected row is used. Its FormNo is stored in dgv_Apparatus.Tag,
                 // which QueryFormHistory later reads to know the current order.
                 dsApparatus.pdGetFormListForQueryRow item = (dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgv_Form.SelectedRows[0].DataBoundItem).Row;
                 dgv_Apparatus.Tag = item.FormNo;

                    // Samples for the order are filtered by the same fee state text and team ID as
                    // the order search, so they match what produced the order row.
                    CProcForA.GetAppaListForQuery(dsApparatus1.pdGetAppaListForQuery, cmbFeeState.Text, item.FormNo, cmbTeam.SelectedValue.ToString());

                    // The report grid is bound to a list of TCertDetail objects, not to a
                    // DataTable; dgv_AppaCertInfo_CellContentClick depends on this when it casts
                    // DataBoundItem.
                    dgv_AppaCertInfo.DataSource = DBCertData.TCertDetail.GetList(item.FormNo);
                    
                    // Order history is fetched only while its lower tab (index 2) is visible;
                    // tabControl2_SelectedIndexChanged fetches it when that tab is opened later.
                    if (tabControl2.SelectedIndex == 2) QueryFormHistory();
                }


            }
        }
        /// <summary>
        /// 更新缴费信息
        /// </summary>
        private void UpdateChargeInfo()
        {

            // Collects the FormNo of every row in the order grid, not just the selected one. It
            // relies on the column being named after the grid plus "_FormNo", and fetches all
            // their payment records in one call.
            if (dgv_Form.DataSource != null && dgv_Form.Rows.Count > 0)
            {
                List<string> lsFormNo = new List<string>();
                foreach (DataGridViewRow item in dgv_Form.Rows) lsFormNo.Add(item.Cells[dgv_Form.Name + "_FormNo"].Value.ToString());              
                if (lsFormNo.Count > 0)
                {
                    System.Data.DataTable dt = CProcForA.GetDTOfChargeList(lsFormNo);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Totals FeeCharge over the returned rows: for two payments of 120.5 and
                        // 80 the label reads 共有 2 条缴费记录,共缴款 200.50 元。 with two decimals.
                        decimal amount = 0;
                        foreach (System.Data.DataRow row in dt.Rows)
                            amount = amount + Convert.ToDecimal(row["FeeCharge"]);

                        dgvCharge.DataSource = dt;
                        lblChargeInfo_Total.Text = "共有 " + dt.Rows.Count.ToString() + " 条缴费记录,共缴款 " + amount.ToString("F2") + " 元。";
                        dgvCharge.Refresh();

                        // The tab caption shows the record count so it is visible without opening
                        // the tab.
                        tpChargeInfo.Text = "缴款信息(" + dt.Rows.Count.ToString() + ")";
                    }
                    else
                    {
                        lblChargeInfo_Total.Text = "没有缴费记录。";
                        dgvCharge.DataSource = null;
                        dgvCharge.Refresh();

                        tpChargeInfo.Text = "缴款信息(0)";
                    }
                }
                else
                {
                    lblChargeInfo_Total.Text = "没有缴费记录。";
                    dgvCharge.DataSource = null;
                    dgvCharge.Refresh();
                }
            }
            else
            {
                lblChargeInfo_Total.Text = "没有缴费记录。";
                dgvCharge.DataSource = null;
                dgvCharge.Refresh();
            }
        }

        /// <summary>
        /// 样品选择发生改变
        /// </summary>        
        private void dgv_Apparatus_SelectionChanged(object sender, EventArgs e)
        {
           


        }

        private void dgv_Form_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
          
      

        }

        /// <summary>
        /// Handles data-cell clicks only, and only while tracking is shown, because the track list
        /// lives in the collapsible panel.
        /// </summary>
        private void dgv_Apparatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            if (rowIndex > -1 && columnIndex > -1 && chkFQuery_ShowApparatusCycle.Checked)
            {
                // The row is taken from the clicked index rather than the selection; its FormNo
                // and ItemNo together pick out one sample.
                dsApparatus.pdGetAppaListForQueryRow item = (dsApparatus.pdGetAppaListForQueryRow)((System.Data.DataRowView)dgv_Apparatus.Rows[e.RowIndex].DataBoundItem).Row;
                if (item != null)
                {
                    List<TTrack> tt = TTrack.GetList(item.FormNo, item.ItemNo);
                    bsTTrack.DataSource = tt;
                }
                else
                {
                    bsTTrack.DataSource = null;
                }
                // History follows the active lower tab: index 1 loads this sample's history, index
                // 2 reloads the order history from the stored Tag.
                if (tabControl2.SelectedIndex == 1) this.QueryApparatusHistory(item.FormNo, item.ItemNo);
                else if (tabControl2.SelectedIndex == 2) this.QueryFormHistory();
            }
        }



        /// <summary>
        /// 样品跟踪设置
        /// </summary>        
        private void tsmiSetTrack_Click(object sender, EventArgs e)
        {
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text + "样品跟踪", new dsApparatus().TTrack.Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品跟踪);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息样品跟踪 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
           

        }


        /// <summary>
        /// Layouts are applied on Load, after construction has filled the combos and date defaults.
        /// </summary>
        private void frmAppaQuery_Load(object sender, EventArgs e)
        {
            InitDataGridView();
        }
       
        /// <summary>
        /// Only the report-number column acts. A report opens only when its Step equals 4; any
        /// other step shows a message that signing is unfinished.
        /// </summary>
        private void dgv_AppaCertInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            if (rowIndex > -1 && columnIndex > -1)
            {
                DataGridViewRow dr = dgv_AppaCertInfo.Rows[rowIndex];
                switch (dgv_AppaCertInfo.Columns[columnIndex].Name)
                {
                    case "ac_CertNo": //报告号
                        string strCertNo = dr.Cells["ac_CertNo"].Value.ToString();
                        var row = dgv_AppaCertInfo.Rows[e.RowIndex].DataBoundItem as DBCertData.TCertDetail;
                        if (row.Step != 4)
                        {
                            System.Windows.Forms.MessageBox.Show(row.CertNo + "尚未完成签名");
                            return;
                        }
                        // The PDF viewer is shown modally and disposed by the using block once
                        // closed.
                        using (Controls.Cert.frmPDFCert frm = new Controls.Cert.frmPDFCert(row))
                        {
                            frm.ShowDialog();
                        }
                       
                        break;

                  
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 报告设置
        /// </summary>        
        private void tsmiSetCert_Click(object sender, EventArgs e)
        {
            // This layout's column catalogue comes from the TCertDetail table schema, because the
            // report grid binds to TCertDetail objects.
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text+"报告信息", new DBCertData.DSCertDetailBasic.TCertDetailDataTable().Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息报告信息);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询样品信息报告信息 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
        }

        /// <summary>
        /// Sample-based search fills the same order table, replacing the previous results, with its
        /// own date range and row limit.
        /// </summary>
        private void btnQueryByApparatus_Click(object sender, EventArgs e)
        {

            string name = txbCompanyName.Text;                       
            CProcForA.GetFormListForQueryByAppa(dsApparatus1.pdGetFormListForQuery, txbAppa_Name.Text, txbAppa_Model.Text, txbAppa_ProductNo.Text,
                 DateFromQueryByA.Value, DateToQueryByA.Value,int.Parse(nudMaxByApparatus.Value.ToString()));
            Sta();
            if (tcA.SelectedIndex == 2) UpdateChargeInfo();
        }
        /// <summary>
        /// Mixed search combines agency, company and sample fields with the FA date range; like the
        /// other searches it refills the shared table and reruns the totals.
        /// </summary>
        private void btnQueryByFA_Click(object sender, EventArgs e)
        {

            string name = txbCompanyName.Text;
            CProcForA.GetFormListForQueryByMul(dsApparatus1.pdGetFormListForQuery, txbAgencyFA.Text,
                txbCompanyNameFA.Text, txbAppaNameFA.Text, txbAppModelFA.Text, txbAppaProductNoFA.Text,
                dateFromFA.Value, dateToFA.Value, int.Parse(nudMaxByMul.Value.ToString()));
            Sta();
            if (tcA.SelectedIndex == 2) UpdateChargeInfo();
        }

        /// <summary>
        /// Each box sums one column over every row of the order table. Unfinished is Quantity minus
        /// QuantityFinished per row: rows of 10/6 and 5/5 give 15 total, 11 finished, 4 unfinished.
        /// </summary>
        private void Sta()
        {
            txbAll_Sta_Quantity.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Quantity).ToString();
            txbAll_Sta_QuantityFinished.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.QuantityFinished).ToString();
            txbAll_Sta_QuantityNotFinish.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => (p.Quantity - p.QuantityFinished)).ToString();
            txbAll_Sta_Fee_Test.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Fee_Price).ToString();
            txbAll_Sta_Fee_Maintain.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Fee_Maintain).ToString();
            txbAll_Sta_Fee_Others.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Fee_Other).ToString();
            txbAll_Sta_FeeTestTotal.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Fee_Amount).ToString();
            txbAll_DisSta_FeeTestTotal.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.Fee_DisAmount).ToString();           
            txbAll_Sta_FeeTraffic.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.FeeTraffic).ToString();
            txbAll_Sta_FeeCtrip.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.FeeTravel).ToString();
            txbAll_Sta_FeePostBack.Text = dsApparatus1.pdGetFormListForQuery.Sum(p => p.FeePostBack).ToString();
            
            // The grand total is read back from the boxes just filled: discounted test fees plus
            // traffic, travel and return-postage fees, shown with two decimals. For example 900 +
            // 50 + 30 + 20 gives 1000.00; the undiscounted Fee_Amount is not part of it.
            txbAll_Sta_FeeAll.Text = (decimal.Parse(txbAll_DisSta_FeeTestTotal.Text) + decimal.Parse(txbAll_Sta_FeeTraffic.Text) + decimal.Parse(txbAll_Sta_FeeCtrip.Text)+ decimal.Parse(txbAll_Sta_FeePostBack.Text)).ToString("F2");
        }

        /// <summary>
        /// Only the charge tab (index 2) does work on selection; the order and sample tabs show
        /// data already loaded.
        /// </summary>
        private void tcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tcA.SelectedIndex)
            {
                case 0://订单
                    break;
                case 1://样品
                   
                    break;
                case 2://计费
                    UpdateChargeInfo();
                    break;
            }        
        }

        /// <summary>
        /// Order history loads lazily, when its tab is opened.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 2) QueryFormHistory();
        }

        private void QueryFormHistory()
        {
            // Tag stays null until an order row has been selected, so there is no order to look up
            // before that.
            if (dgv_Apparatus.Tag == null) return;
            dgvFormHistory.DataSource = CProcForA.GetFormListHistory(dgv_Apparatus.Tag.ToString());
        }
        /// <summary>
        /// Sample history is keyed by order number plus item number, the pair taken from the
        /// clicked sample row.
        /// </summary>
        private void QueryApparatusHistory(string formno,int itemno)
        {
            dgvApparatusHistory.DataSource = CProcForA.GetApparatusListHistory(formno,itemno);
        }

        /// <summary>
        /// Same save-and-rebuild flow for the order history grid, using the TFormHistory table's
        /// columns.
        /// </summary>
        private void tsmi_SetFormHistory_Click(object sender, EventArgs e)
        {
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text + "订单历史", new dsApparatus().TFormHistory.Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询订单历史);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询订单历史 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
        }

        /// <summary>
        /// Same flow for the sample history grid, using the TApparatusHistory table's columns.
        /// </summary>
        private void tsmi_appahistory_Click(object sender, EventArgs e)
        {
            Platform.Controls.Public.DlgDataGridViewSetting dlg = new Platform.Controls.Public.DlgDataGridViewSetting(this.Text + "样品历史", new dsApparatus().TApparatusHistory.Columns, global::Platform.App.Apparatus.Properties.Settings.Default.查询样品历史);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                global::Platform.App.Apparatus.Properties.Settings.Default.查询样品历史 = dlg.cmbFSettingName.Text;
                global::Platform.App.Apparatus.Properties.Settings.Default.Save();
                InitDataGridView();
            }
        }

        /// <summary>
        /// Exports the sample grid through CNPOIHelper.ExportTo with the caption 样品明细; other grids
        /// have no export here.
        /// </summary>
        private void tsbOutPutApparatus_Click(object sender, EventArgs e)
        {
      
            Platform.OfficeControl.CNPOIHelper.ExportTo(dgv_Apparatus, "样品明细");
        }

        /// <summary>
        /// Releases the designer components before the base form disposes its controls and handle.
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
