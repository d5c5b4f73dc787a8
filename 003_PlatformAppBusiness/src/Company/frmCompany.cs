/*
 * Builds the customer screen. The constructor lays out both grids, fills the type filter, binds
 * dgvCompany to the shared _companys table and runs a first query. LoadCompanys reloads _companys
 * from the filter boxes and then calls LoadLinkmans. LoadLinkmans reads the current company
 * through SelectedCompany and binds that company's contacts to dgvLinkman; a selection change in
 * dgvCompany also calls LoadLinkmans. The create and edit handlers open modal dialogs and refresh
 * only after OK: company edits reload companies, contact edits reload only contacts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.App.Business.Company
{
    /// <summary>
    /// 客户管理：按类型和条件列出企业（pdTcompanyListQuery），所选企业的联系人（pdGetCompanyLinkman）；
    /// 企业和联系人的新建、编辑通过 DlgCompany、DlgLinkman。
    /// </summary>
    public partial class frmCompany : Form
    {
        /// <summary>
        /// One instance stays bound to dgvCompany for the form's lifetime; each query hands this
        /// same table to CProcForB instead of binding a new one.
        /// </summary>
        private dsBusiness.TCompanyDataTable _companys = new dsBusiness.TCompanyDataTable();

        public frmCompany()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // Runs before any DataSource is set, so each grid's AutoGenerateColumns value is
            // decided before binding creates columns.
            InitDataGridView();
            // "全部" is put first so that index 0, which btnClear_Click selects, is this entry; its
            // Value is passed to the query unchanged.
            List<TEnum> types = new List<TEnum> { new TEnum { String = "全部", Value = "全部" } };
            types.AddRange(TEnum.GetItem("企业类型").ToList());
            cmbFType.DisplayMember = "String";
            cmbFType.ValueMember = "Value";
            cmbFType.DataSource = types;
            // The grid is bound before the first load, so filling _companys shows up in dgvCompany
            // and moves the current row.
            dgvCompany.DataSource = _companys;
            LoadCompanys();
        }

        /// <summary>
        /// 两个表格的列布局（设置“企业信息查询”“联系人信息查询”）；没有布局时按数据列显示
        /// </summary>
        private void InitDataGridView()
        {
            List<TDataGridViewSetting> ls = new TDataGridViewSetting().GetList("企业信息查询", global::Platform.App.Business.Properties.Settings.Default.企业信息查询);
            // Columns are generated from the data only when no saved layout exists.
            dgvCompany.AutoGenerateColumns = ls.Count == 0;
            CPublicFun.InitDGV(dgvCompany, ls);
            ls = new TDataGridViewSetting().GetList("联系人信息查询", global::Platform.App.Business.Properties.Settings.Default.联系人信息查询);
            dgvLinkman.AutoGenerateColumns = ls.Count == 0;
            CPublicFun.InitDGV(dgvLinkman, ls);
        }

        private void LoadCompanys()
        {
            // An empty string is sent when nothing is selected.
            string ftype = cmbFType.SelectedValue == null ? "" : cmbFType.SelectedValue.ToString();
            if (txbLinkmanName.Text.Trim().Length > 0 || txbMobile.Text.Trim().Length > 0)
            {
                // 按联系人查：只列出有匹配联系人的企业
                DataTable dt = CProcForB.GetCompanyLinkman(txbShortName.Text.Trim(), txbNo.Text.Trim(), txbName.Text.Trim(), txbLinkmanName.Text.Trim(), txbMobile.Text.Trim());
                // The company numbers are reduced to a distinct list, since one company appears
                // once per matching contact; rows A, A, B give {A, B}.
                List<string> nos = dt == null ? new List<string>() : dt.Rows.Cast<DataRow>().Select(r => r["No"].ToString()).Distinct().ToList();
                // The No filter is left empty here because it was already applied in the contact
                // query above; the companies are then limited by nos.
                CProcForB.GetTCompanyListQuery(_companys, ftype, "", txbName.Text.Trim(), txbShortName.Text.Trim(), "", "", "", "", "", "", "");
                // ToList takes a snapshot, so rows can be removed from _companys without breaking
                // the loop. For example, if company C is not in {A, B}, it is dropped.
                foreach (dsBusiness.TCompanyRow row in _companys.ToList())
                {
                    if (!nos.Contains(row.No)) _companys.Rows.Remove(row);
                }
                // Commits the row states after the removals, so the table keeps only the matching
                // rows, marked unchanged.
                _companys.AcceptChanges();
            }
            else
            {
                CProcForB.GetTCompanyListQuery(_companys, ftype, txbNo.Text.Trim(), txbName.Text.Trim(), txbShortName.Text.Trim(), "", "", "", "", "", "", "");
            }
            lblCount.Text = "共 " + _companys.Count + " 家企业";
            // Refreshes contacts for whatever row is current after the reload; this also clears
            // them when no company is left.
            LoadLinkmans();
        }

        /// <summary>
        /// Null when the grid has no current row or the row is not bound to data; every caller
        /// checks for that before use.
        /// </summary>
        private dsBusiness.TCompanyRow SelectedCompany
        {
            get
            {
                if (dgvCompany.CurrentRow == null || dgvCompany.CurrentRow.DataBoundItem == null) return null;
                return (dsBusiness.TCompanyRow)((DataRowView)dgvCompany.CurrentRow.DataBoundItem).Row;
            }
        }

        private void LoadLinkmans()
        {
            dsBusiness.TCompanyRow company = SelectedCompany;
            if (company == null)
            {
                // With no company selected, the contact grid is unbound rather than left showing
                // the previous company's contacts.
                dgvLinkman.DataSource = null;
                return;
            }
            DataTable dt = CProcForB.GetCompanyLinkman("", company.No, "", "", "");
            // 没有联系人的企业也返回一行（ID 为 0），不列出
            if (dt != null)
            {
                // Select returns a separate array, so rows can be removed from dt while this loop
                // walks that array.
                foreach (DataRow r in dt.Select("ID = 0")) dt.Rows.Remove(r);
            }
            dgvLinkman.DataSource = dt;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadCompanys();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Index 0 is the "全部" entry added in the constructor.
            cmbFType.SelectedIndex = 0;
            txbNo.Clear();
            txbName.Clear();
            txbShortName.Clear();
            txbLinkmanName.Clear();
            txbMobile.Clear();
            LoadCompanys();
        }

        private void dgvCompany_SelectionChanged(object sender, EventArgs e)
        {
            LoadLinkmans();
        }

        private void btnNewCompany_Click(object sender, EventArgs e)
        {
            // The dialog works on this object. After OK, its No is put into the number box so the
            // following query narrows to it, unless the contact boxes are filled, in which case No
            // is used in the contact lookup.
            TCompany item = new TCompany { Discount = 100, Balance = 0 };
            using (DlgCompany dlg = new DlgCompany(item, DoDataType.New))
            {
                // On cancel the method returns and nothing is reloaded; the using block disposes
                // the dialog on either path.
                if (dlg.ShowDialog() != DialogResult.OK) return;
            }
            txbNo.Text = item.No;
            LoadCompanys();
        }

        private void btnEditCompany_Click(object sender, EventArgs e)
        {
            dsBusiness.TCompanyRow row = SelectedCompany;
            if (row == null)
            {
                MsgBox.Show("请选择要编辑的客户！");
                return;
            }
            // The dialog gets a fresh record looked up by the grid row's No. If none is found, the
            // method returns without a message.
            TCompany item = TCompany.GetItem(row.No);
            if (item == null) return;
            using (DlgCompany dlg = new DlgCompany(item, DoDataType.Update))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
            }
            LoadCompanys();
        }

        private void dgvCompany_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) btnEditCompany_Click(sender, e);
        }

        private void btnNewLinkman_Click(object sender, EventArgs e)
        {
            dsBusiness.TCompanyRow company = SelectedCompany;
            if (company == null)
            {
                MsgBox.Show("请先选择客户！");
                return;
            }
            // ListOrder comes after the rows currently shown; with 3 contacts the new one gets 4.
            TLinkman item = new TLinkman { CompanyID = company.ID, ListOrder = dgvLinkman.Rows.Count + 1 };
            using (DlgLinkman dlg = new DlgLinkman(item, DoDataType.New))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
            }
            // Only the contacts are reloaded, so the company list and its selection stay as they
            // are.
            LoadLinkmans();
        }

        private void btnEditLinkman_Click(object sender, EventArgs e)
        {
            if (dgvLinkman.CurrentRow == null || dgvLinkman.CurrentRow.DataBoundItem == null)
            {
                MsgBox.Show("请选择要编辑的联系人！");
                return;
            }
            // The dialog is given a new TLinkman built from the bound row's columns, not the row
            // itself.
            DataRow r = ((DataRowView)dgvLinkman.CurrentRow.DataBoundItem).Row;
            TLinkman item = new TLinkman
            {
                ID = Convert.ToInt32(r["ID"]),
                CompanyID = Convert.ToInt32(r["CompanyID"]),
                LinkmanName = r["LinkmanName"].ToString(),
                Department = r["Department"].ToString(),
                Tel = r["Tel"].ToString(),
                Mobile = r["Mobile"].ToString(),
                Fax = r["Fax"].ToString(),
                Email = r["Email"].ToString(),
                ListOrder = Convert.ToInt32(r["ListOrder"]),
            };
            using (DlgLinkman dlg = new DlgLinkman(item, DoDataType.Update))
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
            }
            LoadLinkmans();
        }

        private void dgvLinkman_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1 and is skipped.
            if (e.RowIndex >= 0) btnEditLinkman_Click(sender, e);
        }
    }
}
