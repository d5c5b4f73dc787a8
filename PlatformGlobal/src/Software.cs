/*
 * Static settings shared by the whole program. They hold the unit details filled in at startup,
 * the certificate and form number formats, the update interval and type, and fixed file, process
 * and update-server names. Loaded fields start as empty strings rather than null, so they can be
 * read before loading. Paths are built from the application base directory, so they do not depend
 * on the working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Platform.Global
{
    /// <summary>
    /// 软件全局信息：启动时由 TSysSetting 加载的单位信息，以及启动链使用的文件名、进程名和更新服务器。
    /// </summary>
    public static class Software
    {
        #region 系统数据（CGlobalData.LoadGlobalData 加载）

        public static string Name = "检测校准管理平台";
        public static string NameEn = "";
        public static string Version = "";
        public static string UnitName = "";
        public static string Address = "";
        public static string AddressEN = "";
        public static string Tel = "";
        public static string Fax = "";
        public static string PostCode = "";
        public static string EMail = "";
        public static string WorkFormTitle = "";
        public static string WorkFormFoot = "";
        public static string WorkFormFootW = "";
        public static string AuthorizationCertificateNo = "";
        public static string CertUrl = "";
        public static string StorageUrl = "";
        public static string MergeCertUrl = "";
        public static string FtpTxServer = "";
        /// <summary>
        /// Ports default to 0 until loaded.
        /// </summary>
        public static int FtpTxPort;
        public static string FtpTxUser = "";
        public static string FtpTxPwd = "";
        public static string FtpTxCatalog = "";
        public static string FtpGxServer = "";
        public static int FtpGxPort;
        public static string FtpGxUser = "";
        public static string FtpGxPwd = "";
        public static string FtpGxCatalog = "";

        /// <summary>
        /// 证书说明列表
        /// </summary>
        public static List<CCertDirections> TCertDirectionsList = new List<CCertDirections>();

        #endregion

        #region 编号格式

        /// <summary>
        /// 表单编号的月份字头（日期格式），其后为三位序号
        /// </summary>
        public static string FormHead;
        /// <summary>
        /// 证书编号的日期部分（日期格式），前面为字头
        /// </summary>
        public static string CertNoHead;
        /// <summary>
        /// 证书编号的序号格式
        /// </summary>
        public static string CertNoSN;

        /// <summary>
        /// The static constructor sets the formats before any member of the class is first used.
        /// </summary>
        static Software()
        {
            InitSystem();
        }

        /// <summary>
        /// 系统数据加载后初始化编号格式
        /// </summary>
        public static void InitSystem()
        {
            FormHead = "yyyyMM";
            CertNoHead = "yyMMdd";
            CertNoSN = "000";
        }

        /// <summary>
        /// 证书编号字头：字头 + 日期
        /// </summary>
        public static string GetCertHead(string group, DateTime now)
        {
            // The result is the group followed by the date formatted with CertNoHead; with
            // "yyMMdd" that is two digits each for year, month and day, e.g. group "A" gives "A"
            // plus six digits.
            return group + now.ToString(CertNoHead);
        }

        /// <summary>
        /// 是否使用 tif 授权章
        /// </summary>
        public static bool IsHasTif()
        {
            return false;
        }

        /// <summary>
        /// 是否按证书区分授权
        /// </summary>
        public static bool IsIsAuthorization()
        {
            return false;
        }

        #endregion

        /// <summary>
        /// 后台更新检查间隔（毫秒）
        /// </summary>
        public static double UpdateInterval = 30 * 60 * 1000;

        /// <summary>
        /// 更新方式，与 UpdateConfig.DownloadType 对应
        /// </summary>
        public enum UpdateTypes
        {
            /// <summary>
            /// The explicit values fix each member's integer, so reordering members does not change
            /// what 0, 1 and 2 mean.
            /// </summary>
            FilePath = 0, HTTP = 1, FTP = 2
        }

        /// <summary>
        /// 配置
        /// </summary>
        public static class Config
        {
            /// <summary>
            /// The default key and IV strings are kept here as fixed strings.
            /// </summary>
            public static string DefaultDESKey = "Lab@Plat";
            public static string DefaultDESIV = "Cfg#2014";
            /// <summary>
            /// 加密的客户端配置文件
            /// </summary>
            public static string DbConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlatformConfig.dat");
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public static class FileName
        {
            /// <summary>
            /// Static initializers run once, so each path is resolved when the class is first used.
            /// </summary>
            public static string File_Error = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error.log");
            public static string File_Error_Update = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.log");
            /// <summary>
            /// XML 事件日志
            /// </summary>
            public static string File_EventLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EventLog.xml");
            /// <summary>
            /// 当前登录用户（DES 加密）
            /// </summary>
            public static string File_UserData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserData.dat");
            /// <summary>
            /// The program names are bare file names with no directory.
            /// </summary>
            public static string File_Program_ReStart = "Platform.Consoles.AppRestarter.exe";
            public static string File_Program_LiveUpdate = "Platform.Program.LiveUpdate.exe";
            public static string File_Program_ListVersion = "Platform.Consoles.VersionLister.exe";
        }

        /// <summary>
        /// 进程名
        /// </summary>
        public static class ProcessName
        {
            /// <summary>
            /// Process names are the program file names without the ".exe" extension.
            /// </summary>
            public static string Program_Main = "Platform.Program.Main";
            public static string Program_LiveUpdate = "Platform.Program.LiveUpdate";
        }

        /// <summary>
        /// 更新服务器
        /// </summary>
        public static class UpdateServer
        {
            public static string ServerURI_Default = "http://127.0.0.1:18080";
        }

        /// <summary>
        /// 开发商
        /// </summary>
        public static class Manufacturer
        {
            public static string Name = "平台开发组";
            public static string Statement = "本软件仅供授权单位内部使用。";
            public static string StatementEn = "For internal use of the licensed laboratory only.";
        }
    }
}
