/*
 * Starts the desktop application: it turns off automatic installation of the WinForms
 * synchronization context, sets up rendering, and routes UI-thread and domain-wide exceptions to
 * the database event log. It then loads global data and branches on the static _runmode. Debug
 * signs in the "admin" account directly, while Demo and Release show FrmLogin first. In every
 * branch that starts the app, the chosen user is stamped and made current before FrmMain runs.
 */
using Platform.LinQData;
using System;
using System.Windows.Forms;

namespace Platform.Program.Main
{
    /// <summary>
    /// 调试执行模式
    /// </summary>
    public enum RunMode
    {
        Debug = 0,   //开发调试模式（系统开发人员专用）
        Demo,        //演示模式（用于系统开发完成后交给甲方使用之前，向客户进行演示）
        Release,     //运行模式（系统由用户正式使用）
        Test
    }

    static class Program
    {
        /// <summary>
        /// 调试执行状态
        /// </summary>
        public static RunMode _runmode = RunMode.Release;

        /// <summary>
        /// 系统启动
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono, a synchronous WCF call (the OA sign-in, the certificate services) made on a thread that holds
            // WinForms' synchronization context can wait for a continuation queued to that same thread, and time out.
            WindowsFormsSynchronizationContext.AutoInstall = false;

            // Both rendering calls must come before any window is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //异常管理
            Application.ThreadException += Application_ThreadException;
            // Both handlers are attached before LoadGlobalData, which runs outside any message
            // loop, so a failure there reaches only the domain-wide handler.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            //优先装载当前的全局数据
            CGlobalData.LoadGlobalData();

            // RunMode.Test has no case here, so with that value Main returns and the process ends
            // without showing a form.
            switch (_runmode)
            {
                case RunMode.Debug:
                    Degug();
                    break;
                case RunMode.Demo:
                    Demo();
                    break;
                case RunMode.Release:
                    Release();
                    break;
            }

        }

        /// <summary>
        /// 调试模式
        /// </summary>
        private static void Degug()
        {
            // The login dialog is skipped, and the Email change applies only to this in-memory
            // user object.
            Platform.Users.User aUser = Platform.Users.User.GetUser("admin");
            aUser.Email = "debug";
            aUser.SetLogTime();
            aUser.SetToCurrentUser();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// 演示模式
        /// </summary>
        private static void Demo()
        {
            FrmLogin aLogin = new FrmLogin();
            // Cancelling or closing the dialog leaves Main with nothing else to run, so the
            // process exits.
            if (aLogin.ShowDialog() == DialogResult.OK)
            {
                Platform.Users.User aUser = aLogin.GetLoginedUser();
                aUser.SetLogTime();
                aUser.SetToCurrentUser();
                // Run blocks until FrmMain closes, which ends the application.
                Application.Run(new FrmMain());
            }
        }

        /// <summary>
        /// 运行模式
        /// </summary>
        private static void Release()
        {
            FrmLogin aLogin = new FrmLogin();
            if (aLogin.ShowDialog() == DialogResult.OK)
            {
                Platform.Users.User aUser = aLogin.GetLoginedUser();
                aUser.SetLogTime();
                aUser.SetToCurrentUser();
                Application.Run(new FrmMain());
            }
        }

        //一般异常
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Because a handler is attached, WinForms keeps running after a UI-thread exception;
            // it is only logged.
            string info = "程序运行过程中发生一般性错误，原因为：" + "\n\r" + e.Exception.Message;

            Platform.EventLog.DBEventLoger logger = new Platform.EventLog.DBEventLoger();
            logger.Save("Platform.Program.Main.Application_ThreadException", Platform.EventLog.EventTypes.SystemError, info);
        }

        //系统级异常
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // A fixed message is logged without e.ExceptionObject, and the process still
            // terminates after this event.
            string info = "程序运行发生严重错误，导致系统出错，建议重启并向系统管理员说明情况！";

            Platform.EventLog.DBEventLoger logger = new Platform.EventLog.DBEventLoger();
            logger.Save("Platform.Program.Main.CurrentDomain_UnhandledException", Platform.EventLog.EventTypes.SystemError, info);
        }
    }
}
