/*
 * Moves the ticked samples from one location to another. The constructor captures the menu-set
 * static TrackType, LocationFrom and LocationTo. Query fills the dataset table with samples at the
 * source location, filtered by date range and form number. Confirm updates each ticked row's
 * location through TApparatus.updateLocation. For 派送 it also builds one TSimpleTrack per moved
 * sample and shows them in DlgSend; other types only report a count. Every confirm ends by
 * re-running the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Apparatus.appaTrack
{
    /// <summary>
    /// 样品流转（派送、入库、流转）：列出在 LocationFrom 的样品，把勾选的移到 LocationTo 并记跟踪；
    /// 派送时再给实验室一张派件单（DlgSend，TSimpleTrack）。
    /// </summary>
    public partial class frmSend : Form
    {
        #region 打开前由菜单设置
        /// <summary>
        /// 跟踪类型：派送、入库、流转
        /// </summary>
        public static string TrackType = "派送";
        /// <summary>
        /// 样品所在位置
        /// </summary>
        public static string LocationFrom = "收件处";
        /// <summary>
        /// 移到的位置
        /// </summary>
        public static string LocationTo = "实验室";
        #endregion

        /// <summary>
        /// Per-form copies of the static settings, so a later menu change to the statics does not
        /// alter a form that is already open.
        /// </summary>
        private readonly string _trackType;
        private readonly string _locationFrom;
        private readonly string _locationTo;

        public frmSend()
        {
            _trackType = TrackType;
            _locationFrom = LocationFrom;
            _locationTo = LocationTo;
            InitializeComponent();
            Text = _trackType;
            tsbConfirm.Text = _trackType + "(&O)";
            lblLocation.Text = _locationFrom + " → " + _locationTo;
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            DateTime today = DateTime.Today;
            // The default window runs from one month back to tomorrow, so all of today falls
            // inside it; for example, if today is 10 May, it runs from 10 April to 11 May.
            DateFrom.Value = today.AddMonths(-1);
            DateTo.Value = today.AddDays(1);
        }

        private void frmSend_Load(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            CProcForA.GetAppaListByAppaLocation(dsApparatus1.pdGetAppaListByAppaLocation, _locationFrom, DateFrom.Value, DateTo.Value,
                txbFormNo.Text, chkFormNoEquals.Checked);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void txbFormNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Query();
        }

        private void tsb_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = true;
        }

        private void tsb_SelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = false;
        }

        private void tsbConfirm_Click(object sender, EventArgs e)
        {
            // Commits the pending checkbox edit first; otherwise the box clicked last may not be
            // in Value yet and would be missed.
            dgvAppa.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dgvAppa.EndEdit();
            List<dsApparatus.pdGetAppaListByAppaLocationRow> rows = new List<dsApparatus.pdGetAppaListByAppaLocationRow>();
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                // Convert.ToBoolean turns a null cell into false, so rows never ticked are
                // skipped.
                if (Convert.ToBoolean(row.Cells[ColIsSelect.Name].Value))
                    rows.Add((dsApparatus.pdGetAppaListByAppaLocationRow)((DataRowView)row.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show(this, "请选中需要" + _trackType + "的样品。", "提示");
                return;
            }
            List<TSimpleTrack> tracks = new List<TSimpleTrack>();
            int n = 0;
            foreach (dsApparatus.pdGetAppaListByAppaLocationRow appa in rows)
            {
                // A null shelf number is passed on as an empty string.
                string shelfNo = appa.ShelfNo ?? "";
                TApparatus item = new TApparatus { FormNo = appa.FormNo, ItemNo = appa.ItemNo, AppaLocation = _locationTo, ShelfNo = shelfNo };
                // If the location update fails, the row is skipped: it is not counted and gets no
                // track.
                if (!item.updateLocation(_locationFrom, _trackType, "样品")) continue;
                n++;
                // Only 派送 builds tracks. If every update fails under 派送, the list stays empty and
                // the message reports 0 items.
                if (_trackType == "派送")
                {
                    tracks.Add(new TSimpleTrack
                    {
                        FType = "计量 派件",
                        FormNo = appa.FormNo,
                        ItemNo = appa.ItemNo,
                        Group = appa.Group ?? "",
                        ApplyName = User.CurrentUser.Name,
                        ApplyMemo = appa.FormNo + "-" + appa.ItemNo + " " + appa.Name + " " + appa.Model + " " + appa.ProductNo,
                        IsAccept = false
                    });
                }
            }
            if (tracks.Count > 0)
            {
                using (DlgSend dlg = new DlgSend(tracks, "派件"))
                {
                    dlg.ShowDialog(this);
                }
            }
            else
            {
                MessageBox.Show(this, _trackType + "样品 " + n + " 件。", "提示");
            }
            // Re-runs the query on the source location so the grid reflects the updated locations.
            Query();
        }
    }
}
