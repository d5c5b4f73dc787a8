/*
 * Turns a service call to DoNoticfy into a Noticed event raised through BeginInvoke on the owner's
 * UI thread, so handlers can touch controls and the caller does not wait for them.
 */
using System;
using System.Windows.Forms;
using ZalmeVel;

namespace Platform.App.Apparatus.appaTrack
{
    /// <summary>
    /// 仓库通知服务（IStorageWcfService）的回调：服务端调用 DoNoticfy 时，在所属窗体的界面线程上引发 Noticed。
    /// </summary>
    public class CNoticeClient : INoticeClient
    {
        private readonly Control _owner;

        /// <summary>
        /// 收到通知
        /// </summary>
        public event EventHandler Noticed;

        public CNoticeClient(Control owner)
        {
            _owner = owner;
        }

        #region INoticeClient 成员

        public void DoNoticfy()
        {
            // Copying the handler to a local keeps an unsubscribe between the check and the invoke
            // from leaving a null delegate.
            EventHandler handler = Noticed;
            // The notice is dropped when there is no subscriber or when the owner has no live
            // window handle for BeginInvoke.
            if (handler == null || _owner.IsDisposed || !_owner.IsHandleCreated) return;
            _owner.BeginInvoke(handler, this, EventArgs.Empty);
        }

        #endregion
    }
}
