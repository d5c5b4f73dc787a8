/*
 * Lists pick-up orders waiting to leave the warehouse, shows the items of the selected order in a
 * second grid, and lets the user print, dispatch or void an order. On load the waiting list is
 * filled first, then a duplex net.tcp channel is opened and this form's client ID is registered
 * for out-notices. Every notice raised through _noticer re-runs the waiting query. Closing the
 * form cancels the registration and aborts the channel; if connecting failed, the channel fields
 * stay null, so every service call checks them first.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using Platform.Global;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using ZalmeVel;

namespace Platform.App.Apparatus.appaTrack
{
    /// <summary>
    /// 出仓（仓库）：发件生成的提货单（TOut/TOutAppa），打印出仓单，逐件出仓（已出仓），作废。
    /// 在仓库通知服务上订阅出仓通知，发件一提交就刷新待出仓的单；出仓后通知提货方。
    /// </summary>
    public partial class frmOut : Form
    {
        /// <summary>
        /// Callback object handed to the duplex channel; its Noticed event is wired to reload the
        /// waiting list.
        /// </summary>
        private CNoticeClient _noticer;
        private DuplexChannelFactory<IStorageWcfService> _channel;
        private IStorageWcfService _server;
        /// <summary>
        /// A fresh GUID per form instance, passed both when registering and when cancelling, so the
        /// two calls must use this same value.
        /// </summary>
        private string _clientID = Guid.NewGuid().ToString();

        public frmOut()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            DateTime today = DateTime.Today;
            // Default date range runs from one month back through tomorrow, so it also covers all
            // of today.
            DateFrom.Value = today.AddMonths(-1);
            DateTo.Value = today.AddDays(1);
            cmbQueryType.Items.AddRange(new object[] { "待出仓", "已打印", "已出仓" });
            cmbQueryType.SelectedIndex = 0;
            cmbDateType.Items.AddRange(new object[] { "发件申请时间", "打印出仓单时间", "确认出仓时间" });
            cmbDateType.SelectedIndex = 0;
            _noticer = new CNoticeClient(this);
            _noticer.Noticed += (s, e) => QueryWaiting();
        }

        private void frmOut_Load(object sender, EventArgs e)
        {
            // The list is filled before connecting, so the grid shows data even when the notice
            // service cannot be reached.
            QueryWaiting();
            StartListen();
        }

        private void frmOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Cancels only on an open channel; any exception is swallowed so closing the form
                // never fails because of the service.
                if (_server != null && _channel.State == CommunicationState.Opened) _server.CancelListenToOutNotice(_clientID);
                if (_channel != null) _channel.Abort();
            }
            catch (Exception)
            {
            }
        }

        #region 出仓通知
        private void StartListen()
        {
            try
            {
                NetTcpBinding binding = new NetTcpBinding();
                binding.OpenTimeout = new TimeSpan(0, 1, 0);
                binding.Security.Mode = SecurityMode.None;
                _channel = new DuplexChannelFactory<IStorageWcfService>(new InstanceContext(_noticer), binding, new EndpointAddress(Software.StorageUrl));
                _channel.Open();
                _server = _channel.CreateChannel();
                _server.ListenToOutNotice(_clientID);
            }
            catch (Exception ex)
            {
                // The failure is only shown here, and the next QueryWaiting overwrites this label
                // text.
                lblNotice.Text = "仓库通知服务连接失败：" + ex.Message;
            }
            // Mono 的 WCF 打开通道时会在本线程留下一个环境事务，之后的数据库连接都会去登记它
            System.Transactions.Transaction.Current = null;
        }

        private void NoticeTaker()
        {
            if (_channel != null && _channel.State == CommunicationState.Opened && _server != null)
            {
                _server.NoticeTaker();
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 待出仓的提货单（还没有打印）
        /// </summary>
        private void QueryWaiting()
        {
            // Always asks for "待出仓", whatever the status combo box currently shows.
            dgvOut.DataSource = TOut.GetTOut4Out("待出仓");
            lblNotice.Text = "待出仓 " + dgvOut.Rows.Count + " 单，" + DateTime.Now.ToString("HH:mm:ss") + " 刷新";
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            QueryWaiting();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The displayed text of both combo boxes is passed as the filter, so renaming their
            // items in the constructor changes the values sent.
            dgvOut.DataSource = TOut.GetTOut(cmbQueryType.Text, cmbDateType.Text, DateFrom.Value, DateTo.Value, txbTakeCompany.Text, txbFormNo.Text, txbOutNo.Text);
        }

        private string CurrentOutNo
        {
            get
            {
                if (dgvOut.CurrentRow == null) return null;
                // Requires the grid to be bound to DataRowViews over TOutRow, which holds for both
                // query results assigned above.
                return ((dsApparatus.TOutRow)((DataRowView)dgvOut.CurrentRow.DataBoundItem).Row).OutNo;
            }
        }

        private void dgvOut_SelectionChanged(object sender, EventArgs e)
        {
            string outno = CurrentOutNo;
            // With no current row the detail grid is cleared instead of being left on the old
            // order.
            dgvOutAppa.DataSource = outno == null ? null : CProcForA.GetTOutAppaList(outno);
        }
        #endregion

        #region 操作
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string outno = CurrentOutNo;
            if (outno == null) return;
            if (TOut.DataUpdatePrintDate(outno)) MessageBox.Show(this, "出仓单[" + outno + "]已打印。", "提示");
        }

        /// <summary>
        /// 出仓：提货单上还不在“已出仓”的样品都移到“已出仓”，全部出仓后关单并通知提货方。
        /// </summary>
        private void tsbOut_Click(object sender, EventArgs e)
        {
            string outno = CurrentOutNo;
            if (outno == null) return;
            int n = 0;
            foreach (dsApparatus.pdGetTOutAppaRow row in CProcForA.GetTOutAppaList(outno))
            {
                // Items already out are skipped, so a repeated dispatch moves nothing twice; n
                // counts only moves where updateLocation returned true.
                if (row.AppaLocation == "已出仓") continue;
                TApparatus appa = new TApparatus { FormNo = row.FormNo, ItemNo = row.ItemNo, AppaLocation = "已出仓", ShelfNo = row.ShelfNo };
                if (appa.updateLocation(row.AppaLocation, "出仓", "样品")) n++;
            }
            // The out date is stamped and the taker notified even when n is 0.
            TOut.DataUpdateOutDate(outno);
            NoticeTaker();
            MessageBox.Show(this, "出仓单[" + outno + "]出仓 " + n + " 件。", "提示");
            QueryWaiting();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            string outno = CurrentOutNo;
            if (outno == null) return;
            if (MessageBox.Show(this, "作废出仓单[" + outno + "]？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The list reloads only when the delete reports success.
            if (TOut.DeleteTOut(outno)) QueryWaiting();
        }
        #endregion
    }
}
