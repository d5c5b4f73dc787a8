/*
 * Entry point that picks one of three modes from the command line. With -background it runs
 * without a window: it quits if another copy is running and picks a downloader from the saved
 * configuration. On each timer tick it downloads the server's version file into the update folder,
 * asks VerChecker which files need updating, and offers to update if any do. With -exe it
 * optionally kills the process given by -e:, runs the update at once, then starts the restart
 * program or, on failure, the -s: program. Otherwise it opens the FrmUpdate window.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Threading;

namespace Platform.Program.LiveUpdate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region 读取参数

            // The first element is the executable path, which matches none of the prefixes below.
            string[] arrArgs = Environment.GetCommandLineArgs();
            bool isExe = false;
            bool isBackground = false;
            string send = "";
            string exitPid = "";

            foreach (string s in arrArgs)
            {
                // Once -background is seen, the loop stops scanning and the background branch
                // ignores every other flag.
                if (s.StartsWith("-background"))
                {
                    isBackground = true;
                    break;
                }
                else if (s.StartsWith("-exe"))
                {
                    isExe = true;
                }
                else if (s.StartsWith("-s:"))
                {
                    // Keeps everything after the three-character prefix. For example, -s:Main
                    // gives Main, which is later started as Main.exe with -s.
                    send = s.Substring(3, s.Length - 3);
                }
                else if (s.StartsWith("-e:"))
                    exitPid = s.Substring(3, s.Length - 3);
            }

            #endregion

            if (isBackground)
            {
                #region 检测更新程序是否已在运行

                string processName = Platform.Global.Software.ProcessName.Program_LiveUpdate;
                // The count includes this process, so a count above one means another instance is
                // already running and this one quits.
                if (System.Diagnostics.Process.GetProcessesByName(processName).Count() > 1)
                    return;
                
                #endregion

                //更新必须文件
                string localNewVerFile = Path.Combine(Application.StartupPath, Properties.Settings.Default.AppVerFile);
                string updatePath = Path.Combine(Application.StartupPath, "update");
                string newVerFileTemp = Path.Combine(updatePath, Properties.Settings.Default.UpdateVerFile);

                //初始化检测计时器
                System.Timers.Timer timer = new System.Timers.Timer();
                timer.Interval = Platform.Global.Software.UpdateInterval;
                // Reading Handle creates the control's window on this thread. Used as
                // SynchronizingObject, it makes Elapsed run on the thread pumped by
                // Application.Run below, where the message box and update form are shown.
                Control syncCtl = new Control();
                IntPtr syncHandle = syncCtl.Handle;
                timer.SynchronizingObject = syncCtl;

                //用来显示下载的文件是否接收完整的布尔变量
                bool _isDownloadFin = false;

                //如果未设置服务器地址
                Platform.Program.LiveUpdate.Objects.Downloader _loader = new Platform.Program.LiveUpdate.Objects.HttpDownloader();
                // With no server URI saved, the HTTP downloader is kept and only the in-memory
                // configuration is pointed at the default server. Nothing is written back to the
                // file.
                if (string.IsNullOrEmpty(Platform.Program.LiveUpdate.Objects.UpdateConfig.Default.ServerURI))
                {
                    Platform.Program.LiveUpdate.Objects.UpdateConfig.Default.DownloadType = 1;
                    Platform.Program.LiveUpdate.Objects.UpdateConfig.Default.ServerURI = Platform.Global.Software.UpdateServer.ServerURI_Default;
                }
                else
                {
                    // Any DownloadType other than FilePath or FTP keeps the HTTP downloader.
                    switch (Platform.Program.LiveUpdate.Objects.UpdateConfig.Default.DownloadType)
                    {
                        case (int)Platform.Global.Software.UpdateTypes.FilePath: _loader = new Platform.Program.LiveUpdate.Objects.FileDownloader();
                            break;
                        case (int)Platform.Global.Software.UpdateTypes.FTP: _loader = new Platform.Program.LiveUpdate.Objects.FtpDownloader();
                            break;
                    }
                }


                //测试连接
                if (!_loader.TestConnect())
                    return;

                //下载结束时记录是否接收完整
                _loader.EndDownload += delegate(bool fin) { _isDownloadFin = fin; };

                //检测本地文件列表
                Platform.Version.VerChecker.CheckFileList(Application.StartupPath, Platform.Program.LiveUpdate.Properties.Settings.Default.AppVerFile);



                // Built once with the local and downloaded version file paths, and asked for the
                // files needing update on every successful tick.
                Version.VerChecker vc = new Version.VerChecker(localNewVerFile, newVerFileTemp);

                timer.Elapsed += new System.Timers.ElapsedEventHandler(delegate(object o, System.Timers.ElapsedEventArgs a)
                {
                    // Reset before each attempt so a true value left from an earlier tick cannot
                    // pass a failed download. The EndDownload handler above sets it.
                    _isDownloadFin = false;
                    // Download runs synchronously on this thread, so _isDownloadFin is settled by
                    // the time it is checked below.
                    _loader.Download(Platform.Program.LiveUpdate.Objects.UpdateConfig.Default.ServerURI,
                                                                            Platform.Program.LiveUpdate.Properties.Settings.Default.UpdateVerFile,
                                                                            updatePath);
                    if (_isDownloadFin)
                    {
                        Platform.Version.DataSet.DsAppVer needUpdateFiles = vc.GetNeedUpdateFiles();

                        if (needUpdateFiles.AppVer.Rows.Count > 0)
                        {
                            // Stopped while the prompt is open, because the message box pumps
                            // messages and a further tick could start another download.
                            timer.Stop();

                            DialogResult result = MessageBox.Show("检测到程序有更新可用，是否现在更新？", "更新可用", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            // Cancel ends the background updater, No resumes checking at the next
                            // interval, and Yes falls through to the update.
                            switch (result)
                            {
                                case DialogResult.Cancel: Application.Exit(); return;
                                case DialogResult.No: timer.Start(); return;
                            }


                            FrmDoUpdate frm = new FrmDoUpdate();
                            // DoUpdate is called directly rather than when the form is shown, and
                            // the BeforeDownload handler makes the form visible.
                            frm.IsDoUpdateOnShown = false;
                            frm.BeforeDownload += new BeforeDownloadEventHandler(frm_BeforeDownload);
                            frm.DoUpdate();

                            // After updating, the restart program is launched and this process
                            // exits.
                            System.Diagnostics.Process.Start(Platform.Global.Software.FileName.File_Program_ReStart);
                            Application.Exit();
                        }
                    }
                });

                // Application.Run without a form keeps the message loop alive for the timer until
                // Application.Exit is called.
                timer.Start();
                Application.Run();
            }
            else if (!isExe)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FrmUpdate());
            }
            else
            {
                #region 结束指定进程

                if (exitPid != "")
                {
                    try
                    {
                        // Kills the process whose id was passed with -e:. ArgumentException (no
                        // such process) and InvalidOperationException (already exited) are
                        // ignored, so the update still runs.
                        System.Diagnostics.Process lvPs = System.Diagnostics.Process.GetProcessById(Convert.ToInt32(exitPid));
                        lvPs.Kill();//终止进程
                    }
                    catch (ArgumentException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }

                #endregion

                FrmDoUpdate frm = new FrmDoUpdate();
                frm.IsDoUpdateOnShown = false;
                frm.BeforeDownload += new BeforeDownloadEventHandler(frm_BeforeDownload);
                // On failure, the program named by -s: is started with -s, if one was given. On
                // success, the restart program is started instead.
                if (!frm.DoUpdate())
                {
                    if (send != "")
                        System.Diagnostics.Process.Start(send + ".exe", "-s");
                }
                else
                {
                    System.Diagnostics.Process.Start(Platform.Global.Software.FileName.File_Program_ReStart);
                }

                Application.Exit();
            }
        }

        /// <summary>
        /// Makes the update form a top-level window centred on screen and shows it without
        /// blocking, so DoUpdate continues on the calling thread.
        /// </summary>
        static void frm_BeforeDownload(Form f)
        {
            f.TopLevel = true;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
        }
    }
}
