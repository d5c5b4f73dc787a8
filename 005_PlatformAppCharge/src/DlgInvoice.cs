/*
 * Reads an Excel sheet into the grid and then inserts every grid row into TInvoice inside one SQL
 * transaction. There are two paths. btnOpen and btnInput use the mapping list passed to the
 * constructor: each setting's FHeardText names a sheet column and its FColName names a table
 * column. btnOpenCZ and btnInputCZ read a fixed set of sheet headers into a fixed insert. Both
 * open buttons replace dgv.DataSource, and both import buttons read whatever DataTable is there,
 * so the matching open must come first. If every row inserts, the batch commits and the dialog
 * closes with OK; the first failing row rolls back the whole batch.
 */
using Platform.Common;
using Platform.Components.WinFormControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Data;
using Platform.OfficeControl;
using Platform.Users;
using Platform.LinQData.PublicData;
using System.Linq.Expressions;

namespace Platform.App.Charge
{
    public partial class DlgInvoice : Form
    {
        /// <summary>
        /// Column mapping used by btnInput_Click. Entries whose FColName is "ID" or starts with "_"
        /// are left out of the insert.
        /// </summary>
        private List<TDataGridViewSetting> _lst;
        /// <summary>
        /// Set only by btnInput_Click. The loop calls Application.DoEvents, so a second click can
        /// be processed mid-import; this flag makes that click return at once.
        /// </summary>
        private bool _importing;
        public DlgInvoice(List<TDataGridViewSetting> lst)
        {
            InitializeComponent();
            this.InitUI();
            this._lst = lst;
        }

        private void InitUI()
        {
            // The form icon is built from the bytes of the stored "logo" icon.
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string TableName = txbSheet.Text;
            DataTable dtExcel = new DataTable();
            OpenFileDialog dlg = new OpenFileDialog();
            // The .xls filter is listed first, so it is the initial choice in the dialog.
            dlg.Filter = "数据文件(*.xls)|*.xls|xlsx|*.xlsx|all files(*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Reads the sheet named in txbSheet (the designer default is "发票列表"). On a null or
                // empty result, the grid keeps its previous data source.
                dtExcel = CNPOIHelper.Import(dlg.FileName, TableName);
                if (dtExcel == null || dtExcel.Rows.Count == 0)
                {
                    MessageBox.Show("导入失败！\r\n请检查Excel是否符合导入规范", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The import handlers cast this back to DataTable, so it must stay a DataTable.
                this.dgv.DataSource = dtExcel;
            }
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            int ret;
            int rownum = 0;
            // Returns before any connection is opened, so a click that re-enters during an import
            // touches nothing.
            if (_importing) return;
            // The connection and transaction are created before the try block, so a failure here
            // skips the catch and the rollback and reaches the caller.
            System.Data.SqlClient.SqlConnection conn = Platform.Data.DBControler.Default.GetConnection(Common.PlatformConfigs.Default.DbMain);
            conn.Open();
            System.Data.SqlClient.SqlTransaction tr;
            tr = conn.BeginTransaction();
            System.Data.SqlClient.SqlCommand cmd;
            cmd = conn.CreateCommand();
            cmd.Transaction = tr;
            try
            {
                _importing = true;
                // If there is no table or it has no rows, no insert runs and the dialog stays
                // open.
                DataTable dt = (DataTable)dgv.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    string strsql = "";
                    using (var frm = new Controls.Public.FrmProcess())
                    {
                        frm.Text = "正在导入数据";
                        frm.Progress.Maximum = 100;
                        frm.Progress.Value = 0;
                        frm.Show();
                        // One-based row counter, so the last row drives the progress bar to
                        // exactly 100.
                        int i = 1;
                        // Makes the missing-key warning appear once per import rather than once
                        // per row.
                        bool pkWarned = false;
                        foreach (DataRow dr in dt.Rows)
                        {
                            string part1 = "";
                            string part2 = "";
                            string tm;
                            string pk = "";
                            string FillColumns = "";
                            int paramIndex = 0;
                            // The same command is reused for every row, so the previous row's
                            // parameters must be removed first; otherwise the next row would add
                            // duplicate @p names.
                            cmd.Parameters.Clear();
                            // For each kept mapping, the column name is appended to part1 and its
                            // placeholder to part2 in the same order. For example, two kept
                            // columns give "A,B" and "@p0,@p1".
                            foreach (TDataGridViewSetting item in _lst.FindAll(p => p.FColName != "ID" && !p.FColName.StartsWith("_")))
                            {
                                part1 += item.FColName + ",";
                                switch (item.FColName)
                                {
                                    case "TotalMoney":
                                    case "TaxMoney":
                                    case "TotalTaxMoney":
                                    case "Quantity":
                                    case "Price":
                                    case "FMoeny":
                                    case "Tax":
                                    case "TaxAmount":
                                        // A blank cell in any of these columns is sent as "0".
                                        // Indexing by FHeardText throws when the sheet lacks that
                                        // header; the catch then rolls back the whole batch.
                                        tm = dr[item.FHeardText].ToString().Trim();
                                        if (string.IsNullOrEmpty(tm))
                                        {
                                            tm = "0";
                                        }
                                        part2 += "@p" + paramIndex + ",";
                                        cmd.Parameters.AddWithValue("@p" + paramIndex, tm);
                                        paramIndex++;
                                        FillColumns += item.FColName + "=" + tm + ",";
                                        break;
                                    default:
                                        part2 += "@p" + paramIndex + ",";
                                        cmd.Parameters.AddWithValue("@p" + paramIndex, dr[item.FHeardText].ToString().Trim());
                                        paramIndex++;
                                        FillColumns += item.FColName + "='" + dr[item.FHeardText].ToString().Trim() + "',";
                                        break;
                                }
                                // pk is set only when a mapped header equals the key-field text;
                                // it is used only for the warning below.
                                if (item.FHeardText.Equals(txbKeyColumn.Text.Trim()))
                                {
                                    pk = item.FColName;
                                }
                            }
                            // The current user's name goes in last under the next free index. With
                            // two mapped columns that gives "@p2", or "" when the name is null.
                            part1 += "_NameOfInput,";
                            part2 += "@p" + paramIndex + ",";
                            cmd.Parameters.AddWithValue("@p" + paramIndex, Users.User.CurrentUser.Name ?? "");
                            // The trailing comma is cut off. part1 and part2 are never empty here
                            // because _NameOfInput was just appended.
                            part1 = part1.Substring(0, part1.Length - 1);
                            part2 = part2.Substring(0, part2.Length - 1);
                            FillColumns = FillColumns.Substring(0, FillColumns.Length - 1);
                            // The warning does not stop the import; rows keep inserting without a
                            // recognised key.
                            if (string.IsNullOrEmpty(pk) && !pkWarned)
                            {
                                pkWarned = true;
                                MessageBox.Show("关键字段不明确");
                            }
                            strsql = "insert into TInvoice (" + part1 + ") values (" + part2 + ")";
                            cmd.CommandText = strsql;
                            // ExecuteNonQuery returns the number of rows affected; 0 or -1 counts
                            // as failure. The message shows that row's value under the key-field
                            // header, then the batch rolls back and the dialog stays open.
                            ret = cmd.ExecuteNonQuery();
                            if (ret == -1 || ret == 0)
                            {
                                MessageBox.Show(txbKeyColumn.Text.Trim() + "[" + dr[txbKeyColumn.Text.Trim()].ToString() + "]出错", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tr.Rollback();
                                return;
                            }
                            else
                            {
                                rownum++;
                            }
                            // Integer percentage. With 3 rows: 100*1/3=33, 100*2/3=66,
                            // 100*3/3=100.
                            frm.Progress.Value = DataConverter.ToInt((100 * i / dt.Rows.Count).ToString());
                            // Lets the progress form repaint during the loop. This is also why
                            // _importing is needed.
                            System.Windows.Forms.Application.DoEvents();
                            i++;
                        }
                        // Commits only after every row succeeded, then closes the dialog with OK
                        // so the caller can tell the import finished.
                        tr.Commit();
                        frm.Close();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try block, such as a missing column or a
                // conversion error on insert, undoes every row inserted so far.
                MessageBox.Show("导入出错\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tr.Rollback();
                return;
            }
            finally
            {
                // Runs on every exit path: it clears the reentry flag and closes the connection,
                // including after a rollback or an early return.
                _importing = false;
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        private void btnOpenCZ_Click(object sender, EventArgs e)
        {
            // Reads the financial-bill sheet named in txbCZTable (the designer default is "new
            // sheet 1").
            string TableName = txbCZTable.Text;
            DataTable dtExcel = new DataTable();
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "数据文件(*.xls)|*.xls|xlsx|*.xlsx|all files(*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dtExcel = CNPOIHelper.Import(dlg.FileName, TableName);
                if (dtExcel == null || dtExcel.Rows.Count == 0)
                {
                    MessageBox.Show("导入失败！\r\n请检查Excel是否符合导入规范", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.dgv.DataSource = dtExcel;
            }
        }

        /// <summary>
        /// Unlike btnInput_Click, this handler neither reads nor sets _importing.
        /// </summary>
        private void btnInputCZ_Click(object sender, EventArgs e)
        {
            int ret;
            int rownum = 0;
            System.Data.SqlClient.SqlConnection conn = Platform.Data.DBControler.Default.GetConnection(Common.PlatformConfigs.Default.DbMain);
            conn.Open();
            System.Data.SqlClient.SqlTransaction tr;
            tr = conn.BeginTransaction();
            System.Data.SqlClient.SqlCommand cmd;
            cmd = conn.CreateCommand();
            cmd.Transaction = tr;
            try
            {
                DataTable dt = (DataTable)dgv.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    string strsql = "";
                    using (var frm = new Controls.Public.FrmProcess())
                    {
                        frm.Text = "正在导入数据";
                        frm.Progress.Maximum = 100;
                        frm.Progress.Value = 0;
                        frm.Show();
                        int i = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Fixed column list: BillType is always '财政专票'; amount, tax, price and
                            // similar fields get constants; Quantity is 1; _DateOfInput is taken
                            // from the server clock via GETDATE().
                            strsql = "insert into TInvoice (BillType,TypeCode,BillNo,BuyName,BuyTaxNo,DateOfBill,TotalMoney,TaxMoney,Memo,NameOfBill,NameOfCheck,NameOfGet,IsCancel,TotalTaxMoney,Name,Model,Unit,Quantity,Price,FMoeny,Tax,TaxAmount,_NameOfInput,_DateOfInput) values ('财政专票','',@BillNo,@BuyName,'',@DateOfBill,0,0,@Memo,@NameOfBill,'','',@IsCancel,@TotalTaxMoney,@Name,'','',1,0,0,0,0,@NameOfInput,GETDATE())";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@BillNo", dr["缴款书号"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@BuyName", dr["缴费人"].ToString().Trim());
                            // Parsed with the current culture and sent as a "yyyy-MM-dd" string.
                            // An unparsable date throws FormatException, and the catch rolls back
                            // everything.
                            cmd.Parameters.AddWithValue("@DateOfBill", DateTime.Parse(dr["开出日期"].ToString().Trim()).ToString("yyyy-MM-dd"));
                            cmd.Parameters.AddWithValue("@Memo", dr["备注"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@NameOfBill", dr["经办人"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@IsCancel", dr["状态"].ToString().Trim());
                            // Taken by position (the fifth column, index 4), not by header, so the
                            // sheet's column order matters for this value alone.
                            cmd.Parameters.AddWithValue("@TotalTaxMoney", dr[4].ToString().Trim());
                            cmd.Parameters.AddWithValue("@Name", dr["缴款书类型"].ToString().Trim());
                            cmd.Parameters.AddWithValue("@NameOfInput", Users.User.CurrentUser.Name ?? "");
                            cmd.CommandText = strsql;
                            ret = cmd.ExecuteNonQuery();
                            if (ret == -1 || ret == 0)
                            {
                                // The error message uses the header typed in txbCZKeyColumn (the
                                // designer default is "缴款书号") to show which row failed.
                                MessageBox.Show(txbCZKeyColumn.Text.Trim() + "[" + dr[txbCZKeyColumn.Text.Trim()].ToString() + "]出错", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tr.Rollback();
                                return;
                            }
                            else
                            {
                                rownum++;
                            }
                            // Same integer percentage as in btnInput_Click; the last row always
                            // reaches 100.
                            frm.Progress.Value = DataConverter.ToInt((100 * i / dt.Rows.Count).ToString());
                            System.Windows.Forms.Application.DoEvents();
                            i++;
                        }
                        tr.Commit();
                        frm.Close();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入出错\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tr.Rollback();
                return;
            }
            finally
            {
                // Closes the connection on every exit path, including after a rollback.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        private void DlgInvoice_Load(object sender, EventArgs e)
        {

        }
    }
}
