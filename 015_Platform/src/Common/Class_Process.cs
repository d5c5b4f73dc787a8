/*
 * Finds running processes by name and restarts, checks for or kills them through
 * System.Diagnostics.Process, logging failures to the XML event log instead of throwing. An
 * instance raises BeforeKillProcess with a shared args object whose Cancel flag can stop the kill.
 * The static KillProcess uses a fresh instance with cancellation off, so it never raises the
 * event.
 */
using System;
using System.Windows.Forms;
using Platform.EventLog;

namespace Platform.Common
{
    public delegate void BeforeKillProcessEventHandler(ProcessControlerKillProcessArgs e);

    public class ProcessControler
    {
        public event BeforeKillProcessEventHandler BeforeKillProcess;

        /// <summary>
        /// Created once per instance and reused by every KillProcess call. Cancel is never reset
        /// here, so once a handler sets it, later calls on this instance that find processes return
        /// false without killing.
        /// </summary>
        ProcessControlerKillProcessArgs _args;

        public ProcessControler()
        {
            _args = new ProcessControlerKillProcessArgs();
        }

        /// <summary>
        /// 重启进程
        /// </summary>
        /// <param name="appName">进程名</param>
        public static void RestratProcess(string appName)
        {
            System.Diagnostics.Process[] pp = System.Diagnostics.Process.GetProcessesByName(appName);
            if (pp.Length == 0) return;
            foreach (System.Diagnostics.Process p in pp)
            {
                // Each process has its own try, so a failure on one process is logged and the loop
                // moves on to the next.
                try
                {
                    // The executable path is read before Kill, while the process still runs, so
                    // the same file can be started again afterwards.
                    string fileName = p.MainModule.FileName;
                    p.Kill();
                    p.WaitForExit();
                    System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception e)
                {
                    Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, EventTypes.系统运行, "ProcessControler.RestratProcess(string appName)");
                }

            }
        }

        /// <summary>
        /// 查看进程名
        /// </summary>
        /// <param name="appName">进程名(AAA*)</param>
        /// <returns></returns>
        public static bool HasProcess(string appName)
        {
            System.Diagnostics.Process[] pp = System.Diagnostics.Process.GetProcessesByName(appName);
            if (pp.Length == 0) return false; else return true;
        }

        public static bool HasProcess(string appName, int extLength)
        {
            // Strips the extension and its dot: "app.exe" with extLength 3 gives 7 - 1 - 3 = 3, so
            // "app" is looked up. A name shorter than extLength + 1 makes Substring throw.
            return HasProcess(appName.Substring(0, appName.Length - 1 - extLength));
        }

        /// <summary>
        /// 强制杀掉进程
        /// </summary>
        /// <param name="appName">进程名</param>
        /// <returns>是否操作成功</returns>
        public static bool KillProcess(string appName)
        {
            ProcessControler pc = new ProcessControler();
            return pc.KillProcess(appName, false);
        }

        /// <summary>
        /// 结束进程
        /// </summary>
        /// <param name="appName">进程名</param>
        /// <param name="canCancel">是否可以取消</param>
        /// <returns>是否操作成功</returns>
        public bool KillProcess(string appName, bool canCancel)
        {
            System.Diagnostics.Process[] pp = System.Diagnostics.Process.GetProcessesByName(appName);
            // No matching process counts as success, and the event is not raised.
            if (pp.Length == 0) return true;
            _args.ApplicationName = appName;
            // The handler runs only when canCancel is true, but Cancel is checked either way.
            if (canCancel) this.OnBeforeKillProcess();
            if (_args.Cancel) return false;

            try
            {
                // An exception on any process leaves the loop, so processes later in the array are
                // not killed and false is returned.
                foreach (System.Diagnostics.Process p in pp)
                {
                    p.Kill();
                    System.Diagnostics.Process.GetCurrentProcess().WaitForExit(2000);
                }
            }
            catch (Exception e)
            {
                Platform.EventLog.EventLoger.GetXMLLoger().Save(e.Message, EventTypes.系统运行, "ProcessControler.KillProcess(string appName)");
                return false;
            }
            return true;
        }

        protected virtual void OnBeforeKillProcess()
        {
            if (this.BeforeKillProcess != null) this.BeforeKillProcess(_args);
        }
    }

    public class ProcessControlerKillProcessArgs
    {
        public ProcessControlerKillProcessArgs()
        {
            _cancel = false;
        }

        bool _cancel;
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        string _name;
        public string ApplicationName
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
