using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Common;
using Platform.LinQData;
using PublicData = Platform.LinQData.PublicData;

namespace Platform.WorkDay
{
    public partial class FormSetHoliday : Form
    {
        Holiday _hd = new Holiday();
        DSHoliday.HolidayDataTable _dtHoliday;
     
        public FormSetHoliday()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());

            tlsBtnEdit.Image = PublicData.SoftIcon.GetImage(
        PublicData.SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            tlsBtnEdit.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnDelete.Image = PublicData.SoftIcon.GetImage(
        PublicData.SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            tlsBtnDelete.ImageScaling = ToolStripItemImageScaling.None;

            tlsBtnInitHoliday.Image = PublicData.SoftIcon.GetImage(
PublicData.SoftIcon.GetSoftIcon("chushihua").Icon.ToArray());
            tlsBtnInitHoliday.ImageScaling = ToolStripItemImageScaling.None;


            tlsBtnUpdate.Image = PublicData.SoftIcon.GetImage(
PublicData.SoftIcon.GetSoftIcon("shuaxin").Icon.ToArray());
            tlsBtnUpdate.ImageScaling = ToolStripItemImageScaling.None;


            tlsBtnCancel.Image = PublicData.SoftIcon.GetImage(
PublicData.SoftIcon.GetSoftIcon("quxiao").Icon.ToArray());
            tlsBtnCancel.ImageScaling = ToolStripItemImageScaling.None;
        }

        private void FormSetHoliday_Load(object sender, EventArgs e)
        {
            InitButons(false);
            tlsCmbYear.Items.Clear( );
            // Years 2010 through 2049.
            for (int i = 2010; i < 2050; i++)
            {
                tlsCmbYear.Items.Add( i.ToString());
            }
            // Setting Text to a listed year selects it and raises SelectedIndexChanged, which does
            // the first load. If today's year is not in the list, nothing is selected and nothing
            // loads.
            tlsCmbYear.Text = DateTime.Today.Year.ToString();
        }
        #region 控制界面
        /// <summary>
        /// 编辑功能
        /// </summary>
        private void InitButons(bool isEdit)
        {
            dgvHoliday.ReadOnly = !isEdit;
            dgvHoliday.AllowUserToAddRows= isEdit;
            tlsCmbYear.Enabled = !isEdit;
            tlsCmbMonth.Enabled = !isEdit;
            tlsBtnEdit.Visible = !isEdit;
            tlsBtnDelete.Visible = !isEdit;
            tlsBtnUpdate.Visible = isEdit;
            tlsBtnCancel.Visible= isEdit;
            if(!isEdit )
                dtpHoliday.Visible = false;

          
        }
        #endregion

        /// <summary>
        /// 初始化假期
        /// </summary>
        private void tlsBtnInitHoliday_Click(object sender, EventArgs e)
        {
            if (tlsCmbYear.Text == "")
            {
                MsgBox.Show("请选择年份。", Text, MsgIcon.Information);
                return;
            }

            // Initialising removes every holiday of the chosen year, so the user must confirm
            // first.
            DialogResult dr = MsgBox.Show("初始化日期将删除本年度所有假期设置。\n是否继续？",
                Text, MsgBtn.YesNo, MsgIcon.Question);
            if (dr == DialogResult.No) 
                return;
             
            int year= DataConverter.ToInt(tlsCmbYear.Text);
            if(!_hd.InitHolidy(year))
            {
                MsgBox.Show("初始化假期出错。", Text, MsgIcon.Information);
            }
            else
                LoadData();
        }

        private void tlsCmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tlsCmbYear.Text == "")
                return;
            if( tlsCmbMonth.Text=="")
            {
                // Defaults the month to "全部" so the first load has a month filter.
                tlsCmbMonth.Text = "全部";
            }
            LoadData();
        }

        private void tlsCmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            if (tlsCmbYear.Text == "")
            {
                return;
            }
            LoadData();
        }

        private void LoadData()
        {
            int year = DataConverter.ToInt(tlsCmbYear.Text);
            string month = tlsCmbMonth.Text; 

            _hd.SelectHoliday(year,month, this.dSHoliday.Holiday);
        }

        #region 控制事件

        private void tlsBtnEdit_Click(object sender, EventArgs e)
        {
            InitButons(true);
        }


        private void tlsBtnCancel_Click(object sender, EventArgs e)
        {
            InitButons(false);
            // A row added in the new row stays pending in the binding until ended; it is dropped here.
            bsHoliday.CancelEdit();
            // RejectChanges drops added rows and restores edited rows to their last loaded values.
            this.dSHoliday.Holiday .RejectChanges();
        }

        private void dgvHoliday_MouseDown(object sender, MouseEventArgs e)
        {
            // Mono: a click that enters the grid's new row makes the grid add the bound row itself, and it adds more
            // than one; the row is added here first, in the new row's place, so the click lands on it. The new row
            // is hidden meanwhile: Mono moves the current cell to the first row of a list that was empty before the
            // grid shows that row, which would enter the new row again.
            if (!dgvHoliday.ReadOnly && dgvHoliday.HitTest(e.X, e.Y).RowIndex == dgvHoliday.NewRowIndex)
            {
                dgvHoliday.AllowUserToAddRows = false;
                bsHoliday.AddNew();
                dgvHoliday.AllowUserToAddRows = true;
            }
        }

        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvHoliday.ReadOnly)
                return;

            // ColumnIndex is the position in the Columns collection, not the display order, so
            // index 1 stays colHoliday even when the user reorders columns.
            if (dgvHoliday.CurrentCell.ColumnIndex == 1)
            {
                // A new row has an empty date cell, so the picker starts at today.
                if (dgvHoliday.CurrentCell.Value.ToString() == "")
                    dtpHoliday.Value = DateTime.Today;
                else
                    dtpHoliday.Value = DataConverter.ToDateTime(dgvHoliday.CurrentCell.Value.ToString());
                // The cell rectangle is relative to the grid, so the grid's location is added to
                // place the picker over the cell on the form.
                Rectangle rec = dgvHoliday.GetCellDisplayRectangle(dgvHoliday.CurrentCell.ColumnIndex, dgvHoliday.CurrentCell.RowIndex, false);
               dtpHoliday.SetBounds(rec.X + dgvHoliday.Location.X, rec.Y + dgvHoliday.Location.Y, rec.Width, rec.Height);
                dtpHoliday.Visible = true;
            }
            else
                dtpHoliday.Visible = false;
        }

        private void dtpHoliday_ValueChanged(object sender, EventArgs e)
        {
           
            if (dgvHoliday.CurrentCell == null) 
                return;
          
             // Every change of the picker writes straight into the current cell, which marks the
             // bound row as modified.
             dgvHoliday.CurrentCell.Value = dtpHoliday.Value;
            
        }

     private void tlsBtnUpdate_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls commit the value still being edited in the grid to the bound row;
            // without them the last edited cell is missing from GetChanges.
            dgvHoliday.EndEdit();
            bsHoliday.EndEdit();
            // GetChanges returns null when no row has changed, so both null and empty mean nothing
            // to save.
            DataTable d_changeTable = dSHoliday.Holiday.GetChanges();
            if (d_changeTable == null || d_changeTable.Rows.Count == 0)
                return;

            bool bSucceed = true;
            int  id;
            DateTime date;
            
            // Deletions never reach this loop: the delete button writes to the store at once and
            // removes the row outright, so only Added and Modified rows appear here.
            foreach (DataRow dr in d_changeTable.Rows)
            {
                // An added row without a date is the grid's empty new row, which the EndEdit calls
                // commit as well; it is not saved.
                if (dr.RowState == DataRowState.Added && !dr.IsNull("Holiday"))
                {
                    date  =FieldConverter.ToDateTime(dr, "Holiday");
                    // The &= keeps the flag false once any call fails, but every remaining row is
                    // still attempted.
                    bSucceed &= _hd.InsertHoliday(date );

                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    id  = FieldConverter.ToInt(dr, "ID");
                    date = FieldConverter.ToDateTime(dr, "Holiday");

                    bSucceed &= _hd.UpdateHoliday(id,date );
                }
            }
            // Reloading replaces the local rows with the stored ones, which clears their change
            // state whether the save succeeded or not. It comes before the message: under Mono the grid
            // shows a committed new row twice until the reload. The grid's new row is hidden before
            // the reload, for the reason given in dgvHoliday_MouseDown.
            InitButons(false);
            LoadData();
            if (bSucceed)
            {
                MsgBox.Show("更新成功。", Text, MsgIcon.Information);
              

            }
            else
            {
                MsgBox.Show("更新失败,请重新核实", Text, MsgIcon.Error);
                
            }
        }

        private void tlsBtnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = MsgBox.Show("是否删除该节假日。", this.Text, MsgBtn.YesNo, MsgIcon.Question);
            if (dr == DialogResult.No)
                return;

            if (dgvHoliday.CurrentRow == null)
                return;
            DataRowView drv = dgvHoliday.CurrentRow.DataBoundItem as DataRowView;
            DataRow dRow = drv.Row;

            int id = FieldConverter.ToInt(dRow, "ID");
            if (!_hd.DeleteHoliday(id))
            {
                MsgBox.Show("删除失败", Text, MsgIcon.Error);
                return;
            }

            // Remove drops the row rather than marking it Deleted, so a later GetChanges never
            // sees it. The row comes from the grid's bound item, so it matches the table row even
            // when the binding is sorted or filtered.
            this.dSHoliday.Holiday.Rows.Remove(dRow);
        }

        #endregion
    }
}
