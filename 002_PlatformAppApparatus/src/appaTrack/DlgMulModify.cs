/*
 * A batch-edit dialog: the user picks one column and a new value, and on OK the public fields
 * colname and keyword hold the choice for the caller, with DialogResult set to OK. On load, Init
 * replaces the designer's column list with the grid columns that are also listed as
 * batch-editable. Each column selection rebuilds the value list and decides whether a free-text
 * box, a fixed list or the date picker is shown.
 */
using System;
using System.Collections.Generic;
using Platform.LinQData.PublicData;
using System.Linq;
using System.Windows.Forms;
using Platform.Users;

namespace Platform.App.Apparatus.appaTrack
{
    public partial class DlgMulModify : Form
    {
        public string keyword = "";
        public string colname = "";
        public DlgMulModify()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }
        private void DlgMulModify_Load(object sender, EventArgs e)
        {
            Init();
        }
        public void Init()
        {
            // Items are added as "FColName.FHeardText", so every later Split('.')[0] recovers the
            // column name.
            List<TDataGridViewSetting> list = new TDataGridViewSetting().GetList("样品录入",
                Properties.Settings.Default.样品录入);
            cmbStringColName.Items.Clear();
            var ablls = TEnum.GetItem("录单批量修改项");
            foreach (TDataGridViewSetting item in list)
            {
                // Only columns whose name matches the Value of an entry in the "录单批量修改项" enum are
                // offered.
                if (ablls.FirstOrDefault(p => p.Value.Equals((item.FColName))) != null)
                {
                    cmbStringColName.Items.Add(item.FColName + "." + item.FHeardText);
                }
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            colname = cmbStringColName.Text.Split('.')[0];
            // Group values are cut at the first '.', so only the part before it is returned; a
            // name with no dot passes whole.
            if (colname.Equals("Group"))
            {
                keyword = cmbKeyWord.Text.Split('.')[0];
            }
            else
            {
                keyword = cmbKeyWord.Text;
            }
            DialogResult = DialogResult.OK;
        }

        private void cmbStringColName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKeyWord.Items.Clear();
            switch (cmbStringColName.Text.Split('.')[0])
            {
                // Columns not listed in this switch keep whatever DropDownStyle the previous
                // selection left.
                case "Name":
                case "Model":
                case "Attachement":
                case "Fee_Price":
                case "Fee_Maintain":
                case "Fee_Other":
                case "Fee_Discount":
                    {
                        // DropDown lets the user type a value; DropDownList restricts it to the
                        // listed items.
                        cmbKeyWord.DropDownStyle = ComboBoxStyle.DropDown;
                        break;
                    }
                case "TestType":
                case "State":
                case "PayType":
                case "Group":
                    {
                        cmbKeyWord.DropDownStyle = ComboBoxStyle.DropDownList;
                        break;
                    }
            }
            if (cmbStringColName.Text.Split('.')[0] == "DateReceive")
            {
                cmbKeyWord.Visible = false;
                dtpKey.Visible = true;
            }
            else
            {

                cmbKeyWord.Visible = true;
                dtpKey.Visible = false;
            }
            if (cmbStringColName.Text.Split('.')[0].Equals("Group"))
            {
                // Group choices come from teams whose Location is "计量", and the return skips the
                // enum lookup below.
                List<TORVODEXTeam> teamlist = TORVODEXTeam.GetAllTeam().FindAll(p => p.Location.Equals("计量"));
                foreach (TORVODEXTeam team in teamlist)
                {
                    cmbKeyWord.Items.Add(team.Name);
                }
                return;
            }

            // Other columns read the enum group named "Apparatus." plus the column, e.g.
            // "Apparatus.TestType".
            foreach (TEnum _enum in TEnum.GetItem("Apparatus." + cmbStringColName.Text.Split('.')[0]))
            {
                cmbKeyWord.Items.Add(_enum.String);
            }
        }
    }
}
