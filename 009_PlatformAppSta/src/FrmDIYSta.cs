/*
 * Builds a query screen from the TDIYSta rows whose StaName equals the static FormType. Load turns
 * each row into a typed column of the condition grid and adds the single row the user fills in.
 * The OK button reads that row into parameters, runs the stored procedure named by the static
 * ProName and shows the result. The export button writes the result grid out. FormType and ProName
 * must be set before the form is constructed, because the constructor and Load read them.
 */
using Platform.Components;
using Platform.Data;
using Platform.OfficeControl;

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

using System.Windows.Forms;

namespace Platform.App.Sta
{
    public partial class FrmDIYSta : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares the same values.
        /// </summary>
        public static string FormType { get; set; }
        public static string ProName { get; set; }

        public FrmDIYSta()
        {
            InitializeComponent();
            this.Text = FormType;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PlatformDBExecuter pExe=new PlatformDBExecuter(PlatformDataBases.HJSConn);
            foreach (DataGridViewColumn item in dgvCondition.Columns)
            {
                // Each column's DataPropertyName, taken from ParaName, becomes the parameter name.
                // An empty cell is sent as an empty string, so every parameter is always passed.
                // Row 0 exists only after Load has run.
                pExe.AddPara(item.DataPropertyName, dgvCondition.Rows[0].Cells[item.Name].Value == null ? "" : dgvCondition.Rows[0].Cells[item.Name].Value.ToString());
            }
            DataTable dtb = pExe.GetDataTableByPrc(ProName);
            dgv.DataSource = dtb;
        }

        private void FrmDIYSta_Load(object sender, EventArgs e)
        {
            //绑定查询条件
            PlatformDBExecuter pExe = new PlatformDBExecuter(PlatformDataBases.HJSConn);
            pExe.AddPara("StaName",FormType);
            DataTable dtb = pExe.GetDataTableBySQL("select * from TDIYSta where StaName=@StaName");
            foreach (DataRow drw in dtb.Rows)
            {
                DataGridViewColumn dgvc = new DataGridViewColumn();
                dgvc.ReadOnly = false;
                // PDataType picks the editor. For example, "Int32" with a non-empty cmbSql gives a
                // combo box listing the first field of each row that query returns. Unknown types
                // get a plain text box.
                switch (drw["PDataType"].ToString())
                {
                    case "String":
                    case "Int32":
                    case "Decimal":
                        if (drw["cmbSql"].ToString().Length > 0)
                        {
                            DataGridViewComboBoxColumn dgvcbx = new DataGridViewComboBoxColumn();
                            PlatformDBExecuter pExe1 = new PlatformDBExecuter(PlatformDataBases.HJSConn);
                            DataTable dtb1 = pExe1.GetDataTableBySQL(drw["cmbSql"].ToString());
                            foreach (DataRow drw1 in dtb1.Rows)
                            {
                                dgvcbx.Items.Add(drw1[0].ToString());
                            }
                            dgvcbx.HeaderText = drw["FHeardText"].ToString();
                            dgvcbx.Name = dgvCondition.Name + "_" + drw["ParaName"].ToString();
                            dgvcbx.DataPropertyName = drw["ParaName"].ToString();
                            // FWidth must parse as an integer, or Load throws a FormatException.
                            dgvcbx.Width = int.Parse(drw["FWidth"].ToString());
                            dgvCondition.Columns.Add(dgvcbx);
                            // The combo column is already fully set up and added, so continue
                            // skips the shared setup below. The placeholder column created above
                            // is left unused.
                            continue;
                        }
                        else
                        {
                            dgvc = new DataGridViewTextBoxColumn();
                            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        break;
                    case "DateTime":
                        dgvc = new CalendarColumn();
                        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                        dataGridViewCellStyle.Format = "yyyy-MM-dd";
                        dgvc.DefaultCellStyle = dataGridViewCellStyle;
                        break;
                    case "Boolean":
                        dgvc = new DataGridViewCheckBoxColumn();
                        break;
                    default:
                        dgvc = new DataGridViewTextBoxColumn();
                        break;
                }
                dgvc.HeaderText = drw["FHeardText"].ToString();
                dgvc.Name = dgvCondition.Name + "_" + drw["ParaName"].ToString();
                dgvc.DataPropertyName = drw["ParaName"].ToString();
                dgvc.Width = int.Parse(drw["FWidth"].ToString());
                dgvCondition.Columns.Add(dgvc);
            }
            // This one row holds all query conditions.
            int index = dgvCondition.Rows.Add();
            foreach (DataGridViewColumn item in dgvCondition.Columns)
            {
                // The match is by runtime type name, so only date columns default to the current
                // date and time.
                if (item.GetType().Name == "CalendarColumn")
                {
                    dgvCondition.Rows[index].Cells[item.Name].Value = DateTime.Now;
                }
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, with FormType as the title.
            CNPOIHelper.ExportTo(dgv,FormType);
        }
    }
}
