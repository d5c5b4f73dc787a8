/*
 * Provides the shared download logic for update downloaders, whose concrete subclasses build the
 * WebRequest and implement Download. DownloadFile reads a response in 10 KB chunks into a file
 * under localPath. It raises StartDownload with the length, Downloading with the running byte
 * total after each read, and then EndDownload. On any failure it writes the message to the error
 * log, raises EndDownload(false) and then LoadError, and returns false. TestConnect probes the
 * server by requesting the configured version file.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

using Platform.Version.DataSet;
using Platform.Version.Exception;
using Platform.Global;

namespace Platform.Program.LiveUpdate.Objects
{
    internal delegate void StartLoadEventHandler(long contentLength);
    internal delegate void LoadingEventHandler(long currentLength);
    internal delegate void EndLoadEventHandler(bool isFinish);
    internal delegate void LoadErrorEventHandler(Exception e);

    abstract class Downloader : IDownload
    {
        public event StartLoadEventHandler StartDownload;
        public event LoadingEventHandler Downloading;
        public event EndLoadEventHandler EndDownload;
        public event LoadErrorEventHandler LoadError;

        /// <summary>
        /// Holds the last positive Content-Length seen; a response without one leaves the previous
        /// value in place, so StartDownload can report a stale or zero length.
        /// </summary>
        private long _contentlength;
        public long ContentLength
        {
            get { return _contentlength; }
            set { _contentlength = value; }
        }

        /// <summary>
        /// Running byte count for the current DownloadFile call; reset to zero at its start.
        /// </summary>
        private long _cur = 0;

        public abstract void Download(string serverUrl, string fileName, string localPath);
        /// <summary>
        /// Returns true only if a response for the version file arrives; any exception, including a
        /// timeout, yields false, and the request is aborted either way.
        /// </summary>
        public virtual bool TestConnect()
        {
            WebRequest request = null;
            try
            {
                request = this.GetRequest(new Uri(UpdateConfig.Default.ServerURI + "/" + Properties.Settings.Default.UpdateVerFile), 120, false);
                request.GetResponse();
            }
            catch
            {
                return false;
            }
            finally
            {
                if (request != null) request.Abort();
            }
            return true;
        }

        protected bool DownloadFile(WebRequest request, string localPath, string fileName)
        {
            WebResponse response = null;
            FileStream fs = null;
            try
            {
                response = request.GetResponse();
                int bufferLen = 1024 * 10;//10k
                byte[] buffer = new byte[bufferLen];

                if (response.ContentLength > 0) _contentlength = response.ContentLength;

                _cur = 0;

                int readSize;

                // FileMode.Create overwrites an existing file of the same name; the path is joined
                // with a backslash.
                fs = new FileStream(localPath + "\\" + fileName, FileMode.Create, FileAccess.Write);
                this.OnSratDownload(_contentlength);

                // The final read returns 0 and still raises Downloading with the unchanged total:
                // for 25000 bytes the reads give 10240, 10240, 4520, 0, so listeners see 10240,
                // 20480, 25000, 25000.
                do
                {
                    readSize = response.GetResponseStream().Read(buffer, 0, bufferLen);
                    if (readSize > 0)
                    {
                        fs.Write(buffer, 0, readSize);
                    }
                    _cur += readSize;
                    OnDownloading(_cur);
                } while (readSize > 0);

                // Streams are closed before EndDownload(true) so the file is complete when
                // listeners react; the finally block closes them again to cover the failure path.
                fs.Close();
                response.Close();

                OnEndDownload(true);
            }
            catch (Exception e)
            {
                this.LogEvent(e.Message);
                this.OnEndDownload(false);
                this.OnLoadError(e);
                return false;
            }
            finally
            {
                if (fs != null) fs.Close();
                if (response != null) response.Close();
            }
            return true;
        }

        public abstract WebRequest GetRequest(Uri uri, int timeoutSec,bool useBinary);

        #region 虚触发事件
        protected virtual void OnSratDownload(long contentLength)
        {
            StartLoadEventHandler h = StartDownload;
            if (h != null) h(contentLength);
        }

        protected virtual void OnDownloading(long currentLength)
        {
            LoadingEventHandler h = Downloading;
            if (h != null) h(currentLength);
        }

        protected virtual void OnEndDownload(bool isFinish)
        {
            EndLoadEventHandler h = EndDownload;
            if (h != null) h(isFinish);
        }

        protected virtual void OnLoadError(Exception e)
        {
            LoadErrorEventHandler h = LoadError as LoadErrorEventHandler;
            if (h != null) LoadError(e);
        }
        #endregion

        /// <summary>
        /// Appends a line with the timestamp, a tab and the trimmed message; any error while
        /// logging is swallowed so it never surfaces from the download path.
        /// </summary>
        protected void LogEvent(string msg)
        {
            try
            {
                TextWriter w = File.AppendText(Software.FileName.File_Error);
                w.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss\t") + msg.Trim());
                w.Flush();
                w.Close();
                w.Dispose();
            }
            catch { }
        }
    }
}
