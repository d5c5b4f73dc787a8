/*
 * Records a user's login or logout together with a snapshot of the local machine. The constructor
 * captures machine details once from a Computer instance. Login and Logout only set Operation and
 * then call DataInsert. DataInsert passes all eleven fields to the stored procedure
 * proInsertUserComputerInfo on the main database and returns its boolean result.
 */
using System.Windows.Forms;

using Platform.Data;
using Platform.Common;
using System.Data.SqlClient;

namespace Platform.LinQData
{
    public class CUserLog
    {
        /// <summary>
        /// 登录名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserTrueName { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public string Operation { get; set; }
        /// <summary>
        /// 计算机名称
        /// </summary>
        public string ComputerName { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginUserName { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// CPU ID
        /// </summary>
        public string CPUID { get; set; }
        /// <summary>
        /// 硬盘ID
        /// </summary>
        public string DiskID { get; set; }
        public string SystemType { get; set; }
        public string TotalPhysicalMemory { get; set; }

        /// <summary>
        /// Each CUserLog creates its own Computer, and its values are read only in the constructor.
        /// </summary>
        private Computer _computer = new Computer();

        /// <summary>
        /// Machine details are copied at construction. A later Login or Logout therefore reports
        /// the machine as it was when the object was created.
        /// </summary>
        public CUserLog(string userName,string userTrueName)
        {
            UserName = userName;
            UserTrueName = userTrueName;
            ComputerName = _computer.ComputerName;
            LoginUserName = _computer.LoginUserName;
            IPAddress = _computer.IpAddress;
            MacAddress = _computer.MacAddress;
            CPUID = _computer.CpuID;
            DiskID = _computer.DiskID;
            SystemType = _computer.SystemType;
            TotalPhysicalMemory = _computer.TotalPhysicalMemory;
        }

        /// <summary>
        /// Login and Logout differ only in the text the caller passes. One instance can log both,
        /// and each call overwrites Operation.
        /// </summary>
        public bool Login(string str)
        {
            this.Operation = str;
            return DataInsert();
        }

        public bool Logout(string str)
        {
            this.Operation = str;
            return DataInsert();
        }

        public bool DataInsert()
        {
            // Parameter names must match those expected by proInsertUserComputerInfo. Every field,
            // including Operation, is sent on each insert.
            SqlParameter[] parameters ={
                new SqlParameter("@UserName", this.UserName),
                new SqlParameter("@UserTrueName",this.UserTrueName),
                new SqlParameter("@Operation", this.Operation),
                new SqlParameter("@ComputerName", this.ComputerName),
                new SqlParameter("@LoginUserName", this.LoginUserName),
                new SqlParameter("@IPAddress", this.IPAddress),
                new SqlParameter("@MacAddress",this.MacAddress),
                new SqlParameter("@CPUID", this.CPUID),
                new SqlParameter("@DiskID", this.DiskID),
                new SqlParameter("@SystemType", this.SystemType),
                new SqlParameter("@TotalPhysicalMemory", this.TotalPhysicalMemory)
                                       };
            return DBControler.Default.ExecuteStoreProcedure(PlatformConfigs.Default.DbMain, "proInsertUserComputerInfo", parameters);
        }
    }
}
