/*
 * Runs a one-pass update of the program folder on the UI thread. DoUpdate picks a Downloader from
 * UpdateConfig and fetches the server's version file into the update subfolder. It compares that
 * file with the local one to get the rows of files to update, downloads each of them, closes
 * running executables the user agrees to close, and copies the staged files over the installed
 * ones. The downloader's events drive the progress bar and set _isFinish and _errorMsg, which each
 * download step reads right after its Download call. Status text goes to tbxMain,
 * Application.DoEvents lets the form repaint between steps, and failures are appended to log
 * files.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Platform.Program.LiveUpdate.Objects;
using System.IO;
using Platform.LinQData.PublicData;
using Platform.Version;
using Platform.Global;
using static Platform.Global.Software;
using DataSet = Platform.Version.DataSet;

namespace Platform.Program.LiveUpdate
{
    public partial class FrmDoUpdate : Form
    {
        /// <summary>
        /// Created anew by each DoUpdate call; its event handlers are attached in
        /// DownloadUpdateVerFile and then serve every later download of the same run.
        /// </summary>
        Downloader _loader;
        /// <summary>
        /// Set by the EndDownload handler and read after each Download call to decide whether that
        /// download succeeded.
        /// </summary>
        bool _isFinish;
        /// <summary>
        /// Message of the last LoadError, shown when a download ends unfinished.
        /// </summary>
        string _errorMsg;
        /// <summary>
        /// True unless the caller sets IsDoUpdateOnShown to false, in which case showing the form
        /// starts nothing and DoUpdate must be called directly.
        /// </summary>
        bool _doUpdate;

        /// <summary>
        /// Raised once, after the list of files to update is known and before any of them is
        /// downloaded.
        /// </summary>
        public event BeforeDownloadEventHandler BeforeDownload;

        public bool IsDoUpdateOnShown
        {
            set { _doUpdate = value; }
        }

        public FrmDoUpdate()
        {
            InitializeComponent();
            InitUI();

            _doUpdate = true;
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The whole update runs inside this handler, so the finish button stays disabled until it
        /// returns and is then enabled whatever the result.
        /// </summary>
        private void FrmDoUpdate_Shown(object sender, EventArgs e)
        {
            btnFinish.Enabled = false;
            if (_doUpdate)
                DoUpdate();

            btnFinish.Enabled = true;
        }

        public bool DoUpdate()
        {
            try
            {
                _loader = new FileDownloader();
                // DownloadType 1 selects HTTP and 2 selects FTP; 0 or any other value keeps the
                // file-share downloader created above.
                switch (UpdateConfig.Default.DownloadType)
                {
                    case 1:
                        _loader = new HttpDownloader();
                        break;
                    case 2:
                        _loader = new FtpDownloader();
                        break;
                }

                // With no server configured, falls back to HTTP and writes the default server into
                // UpdateConfig.
                if (string.IsNullOrEmpty(UpdateConfig.Default.ServerURI))
                {
                    _loader = new HttpDownloader();
                    UpdateConfig.Default.DownloadType = 1;
                    UpdateConfig.Default.ServerURI = UpdateServer.ServerURI_Default;
                }

                if (!_loader.TestConnect())
                {
                    tbxMain.AppendText("服务器连接失败！");
                    return false;
                }

                // The local file list is checked before CompareVerFile reads it, and it is updated
                // only after the copy step below.
                VerChecker.CheckFileList(Application.StartupPath, Properties.Settings.Default.AppVerFile);

                if (!DownloadUpdateVerFile()) 
                    return false;

                DataSet.DsAppVer ds = CompareVerFile();
                // An empty table means nothing needs updating; CompareVerFile has already told the
                // user, and the method returns false.
                if (ds.AppVer.Rows.Count == 0)
                    return false;

                OnBeforeDownload();

                if (!DownloadUpdateFiles(ds)) 
                    return false;

                tbxMain.AppendText("\r\n\r\n程序下载完毕");

                tbxMain.AppendText("\r\n\r\n正在关闭打开的应用...");
                // If killing a confirmed process throws, the update stops before anything is
                // copied.
                if (!KillProcess(ds)) 
                    return false;

                // Runs after the downloads and before CopyFiles, so the staged
                // update\<ProductName>.exe is set aside under a new name instead of being copied
                // into the program folder.
                Rename();

                tbxMain.AppendText("\r\n\r\n正在更新程序...");
                bool copyResult = false;
                // A false from CopyFiles (a rejected path or a failed copy or delete) sets
                // copyResult, so the method shows the next-start message and returns true; when
                // every copy succeeds it reaches the final return false.
                if (!CopyFiles(ds))
                {
                    copyResult = true;
                }

                tbxMain.AppendText("\r\n\r\n程序更新完毕");
                Application.DoEvents();

                VerChecker.UpdateFileList(Application.StartupPath, Properties.Settings.Default.AppVerFile, ds);
                btnFinish.Enabled = true;

                if (copyResult)
                {
                    MessageBox.Show("应用程序会在下次启动完成最后的更新操作，请保存相关资料后手动重启系统。");
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
            }

            return false;
        }

        private bool DownloadUpdateVerFile()
        {
            // Handlers are attached only here, so this must be the first download of the run;
            // DownloadUpdateFiles relies on them.
            _loader.StartDownload += new StartLoadEventHandler(_loader_StartDownload);
            _loader.Downloading += new LoadingEventHandler(_loader_Downloading);
            _loader.EndDownload += new EndLoadEventHandler(_loader_EndDownload);
            _loader.LoadError += new LoadErrorEventHandler(_loader_LoadError);

            // Saves the server's version file into the update subfolder, where CompareVerFile
            // reads it.
            _loader.Download(UpdateConfig.Default.ServerURI, Properties.Settings.Default.UpdateVerFile, Application.StartupPath + "\\update");
            if (!_isFinish)
            {
                tbxMain.AppendText(_errorMsg);
                return false;
            }

            tbxMain.AppendText("正在检测更新文件...\r\n\r\n");
            Application.DoEvents();
            return true;
        }

        private void _loader_StartDownload(long contentLength)
        {
            pbMain.Value = 0;
            // A length of 0 or less leaves the previous Maximum in place; a length above
            // int.MaxValue makes Convert.ToInt32 throw.
            if (contentLength > 0) pbMain.Maximum = Convert.ToInt32(contentLength);
        }

        private void _loader_Downloading(long currentLength)
        {
            // Clamped so a stream longer than announced cannot push Value past Maximum, e.g.
            // Maximum 1000 with 1200 bytes read gives 1000.
            pbMain.Value = Math.Min(Convert.ToInt32(currentLength), pbMain.Maximum);
            Application.DoEvents();
        }

        private void _loader_EndDownload(bool isFinish)
        {
            _isFinish = isFinish;
        }

        private void _loader_LoadError(Exception e)
        {
            _errorMsg = e.Message;
        }

        private void OnBeforeDownload()
        {
            if (BeforeDownload != null)
                BeforeDownload(this);
        }

        private DataSet.DsAppVer CompareVerFile()
        {
            // Compares the installed version file with the downloaded one; the first column of
            // each returned row is used below as a path relative to the program folder.
            VerChecker checker = new VerChecker(Application.StartupPath + "\\" + Properties.Settings.Default.AppVerFile,
                Application.StartupPath + "\\update\\" + Properties.Settings.Default.UpdateVerFile);
            DataSet.DsAppVer ds = checker.GetNeedUpdateFiles();

            if (ds.AppVer.Rows.Count == 0)
            {
                tbxMain.AppendText("当前程序版本已是最新");
                btnFinish.Enabled = true;
            }
            else
            {
                tbxMain.AppendText("共有" + ds.AppVer.Rows.Count.ToString() + "个文件需要更新\r\n\r\n");
            }

            Application.DoEvents();

            return ds;
        }

        private bool DownloadUpdateFiles(DataSet.DsAppVer ds)
        {
            // Writes a dated separator into the update log before this batch.
            LogUpdateDate();
            for (int i = 0; i < ds.AppVer.Rows.Count; i++)
            {
                tbxMain.AppendText("正在下载第" + (i + 1).ToString() + "个文件..." + ds.AppVer.Rows[i][0].ToString() + "\r\n\r\n");
                Application.DoEvents();

                // A row whose path resolves outside either the program folder or the update folder
                // stops the whole download with an error.
                if (!IsInsideFolder(Application.StartupPath, ds.AppVer.Rows[i][0].ToString())
                    || !IsInsideFolder(Application.StartupPath + "\\update", ds.AppVer.Rows[i][0].ToString()))
                {
                    tbxMain.AppendText("文件名无效：" + ds.AppVer.Rows[i][0].ToString());
                    LogError("文件名无效：" + ds.AppVer.Rows[i][0].ToString());
                    return false;
                }

                _loader.Download(UpdateConfig.Default.ServerURI, ds.AppVer.Rows[i][0].ToString(), 
                    Application.StartupPath + "\\update");
                if (!_isFinish)
                {
                    tbxMain.AppendText(_errorMsg);
                    return false;
                }
                LogUpdate(ds.AppVer.Rows[i][0].ToString() + "下载成功！");
            }

            return true;
        }

        private bool KillProcess(DataSet.DsAppVer ds)
        {
            string filename;
            // DataTable.Select filter: executables in the update list, except the updater's own
            // file.
            string filter = "filename like '%.exe' and filename <> '" + FileName.File_Program_LiveUpdate + "'";
            foreach (DataRow dr in ds.AppVer.Select(filter))
            {
                filename = dr["filename"].ToString();
                // Drops the four-character ".exe" ending, as GetProcessesByName expects, e.g.
                // "App.exe" becomes "App".
                filename = filename.Substring(0, filename.Length - 4);
                System.Diagnostics.Process[] pros = System.Diagnostics.Process.GetProcessesByName(filename);
                if (pros.Length == 0)
                    continue;

                // If the user declines, that program keeps running; CopyFiles later skips its
                // executable.
                if (MessageBox.Show(filename + "程序运行中，是否关闭程序？", "关闭程序", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    continue;
                }

                try
                {
                    foreach (System.Diagnostics.Process p in pros)
                    {
                        p.Kill();

                        System.Diagnostics.Process.GetCurrentProcess().WaitForExit(2000);
                    }
                }
                catch(Exception e) 
                {
                    LogError(e.Message);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Moves update\&lt;ProductName&gt;.exe to the same name with ".update" appended. Any older
        /// ".update" file is deleted first because File.Move does not overwrite.
        /// </summary>
        private void Rename()
        {
            string filename = Application.StartupPath + "\\update\\" + Application.ProductName + ".exe";
            //重命名LiveUpdate.exe
            if (File.Exists(filename + ".update"))
            {
                File.Delete(filename + ".update");
            }

            if (File.Exists(filename))
            {
                tbxMain.AppendText("\r\n\r\n正在重命名LiveUpdate程序...");
                File.Move(filename, filename + ".update");
            }
        }

        /// <summary>
        /// Copies each staged file over the installed one and then deletes the staged copy. It
        /// keeps going after a rejected path or a failed copy or delete, but returns false if any
        /// of these happened.
        /// </summary>
        private bool CopyFiles(DataSet.DsAppVer ds)
        {
            string filename;
            string[] exts;
            bool result = true;
            foreach(DataRow dr in ds.AppVer.Rows)
            {
                filename = dr["filename"].ToString();
                if (!IsInsideFolder(Application.StartupPath, filename)
                    || !IsInsideFolder(Application.StartupPath + "\\update", filename))
                {
                    result = false;
                    continue;
                }
                // Only the text after the last dot is tested, and the test is case-sensitive, so
                // "App.EXE" is not treated as an executable.
                exts = filename.Split(Convert.ToChar("."));
                if (exts[exts.Length - 1] == "exe")
                {
                    //运行中的程序不升级
                    System.Diagnostics.Process[] pros = System.Diagnostics.Process.GetProcessesByName(filename.Substring(0, filename.Length - 1 - 3));
                    // A running program is left untouched and its staged copy stays in the update
                    // folder, without making the result false.
                    if (pros.Length != 0)
                    {
                        continue;
                    }
                }

                try
                {
                    File.Copy(Application.StartupPath + "\\update\\" + filename, Application.StartupPath + "\\" + filename, true);
                    File.Delete(Application.StartupPath + "\\update\\" + filename);
                }
                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves both paths and requires the result to start with the base plus a separator,
        /// e.g. base C:\App with "..\x.dll" gives C:\x.dll, which fails. The added separator also
        /// stops C:\App2\a.dll from passing for C:\App. A rooted relativePath replaces the base in
        /// Path.Combine and is judged the same way, and any exception from malformed input counts
        /// as outside.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string relativePath)
        {
            try
            {
                string basePath = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(Path.Combine(baseFolder, relativePath));
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        private void LogError(string msg)
        {
            string logFile = FileName.File_Error;
            LogEvent(logFile, msg);
        }

        private void LogUpdate(string msg)
        {
            string logFile = FileName.File_Error_Update;
            LogEvent(logFile, msg);
        }

        /// <summary>
        /// Appends one timestamped, trimmed line to the given log; any I/O error is ignored so
        /// logging never interrupts the update.
        /// </summary>
        private void LogEvent(string logFile, string msg)
        {
            try
            {
                TextWriter w = File.AppendText(logFile);
                w.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss：\t") + msg.Trim());
                w.Flush();
                w.Close();
                w.Dispose();
            }
            catch
            {}
        }

        private void LogUpdateDate()
        {
            try
            {
                string logFile = FileName.File_Error_Update;
                TextWriter w = File.AppendText(logFile);
                w.WriteLine("");
                w.WriteLine(DateTime.Now.ToString("====================yyyy-MM-dd===================="));
                w.WriteLine("");

                w.Flush();
                w.Close();
                w.Dispose();
            }
            catch
            { }
        }

        private void FrmDoUpdate_Load(object sender, EventArgs e)
        {

        }
    }
}
