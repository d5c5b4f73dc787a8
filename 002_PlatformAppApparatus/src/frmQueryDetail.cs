/*
 * Shows one kind of tracking record in a grid with a row count, and can export that grid under the
 * form's title. The kind is chosen by the static frmTitle, which must be set before the form is
 * constructed. TrackType maps the title to the operation passed to GetTrackDetail.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;

namespace Platform.App.Apparatus
{
    /// <summary>
    /// 流转情况查询：派送、入库、完检、出仓、发件的跟踪记录，按标题选跟踪类型。
    /// </summary>
    public partial class frmQueryDetail : Form
    {
        /// <summary>
        /// 窗体标题：派送情况、入库情况、完检情况、出仓情况、发件情况，打开前由菜单设置
        /// </summary>
        public static string frmTitle = "派送情况";

        /// <summary>
        /// A copy of frmTitle taken at construction, so a later change to the static field does not
        /// affect a form that is already open.
        /// </summary>
        private readonly string _title;

        public frmQueryDetail()
        {
            _title = frmTitle;
            InitializeComponent();
            Text = _title;
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            DateTime today = DateTime.Today;
            DateFrom.Value = today.AddMonths(-1);
            DateTo.Value = today.AddDays(1);
        }

        /// <summary>
        /// 标题对应的跟踪类型（TTrack.Operation）
        /// </summary>
        public string TrackType
        {
            get
            {
                switch (_title)
                {
                    case "派送情况": return "派送";
                    case "入库情况": return "入库";
                    case "完检情况": return "完检";
                    case "出仓情况": return "出仓";
                    case "发件情况": return "发件申请";
                    // A title outside this list queries with "全部".
                    default: return "全部";
                }
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            dgvDetail.DataSource = CProcForA.GetTrackDetail(TrackType, txbFormNo.Text, DateFrom.Value, DateTo.Value, txbCompanyName.Text);
            // The grid's row count equals the number of result rows because users cannot add rows
            // to it.
            lblCount.Text = "共 " + dgvDetail.Rows.Count + " 条";
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            Platform.OfficeControl.CNPOIHelper.ExportTo(dgvDetail, _title);
        }
    }
}
