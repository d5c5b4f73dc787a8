/*
 * Collects facts about the local machine as strings for a login log. Names come from Environment,
 * the IPv4 and MAC addresses from active non-loopback interfaces, and hardware values from WMI
 * classes. Every lookup goes through Read, which turns an exception, a null or an empty result
 * into the Unknow text, so callers never get null. Nothing is cached, so each property access
 * repeats its lookup, including a fresh WMI query.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Platform.LinQData
{
    /// <summary>
    /// 本机信息（登录日志用）
    /// </summary>
    /// <remarks>
    /// 每个属性都返回字符串，取不到时返回"unknow"，不返回 null（null 参数不会传给存储过程）。
    /// </remarks>
    public class Computer
    {
        private const string Unknow = "unknow";

        /// <summary>
        /// 计算机名称
        /// </summary>
        public string ComputerName
        {
            get { return Read(() => Environment.MachineName); }
        }

        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginUserName
        {
            get { return Read(() => Environment.UserName); }
        }

        /// <summary>
        /// IP地址（第一个可用网卡的 IPv4 地址）
        /// </summary>
        public string IpAddress
        {
            get
            {
                // Flattens the unicast addresses of the usable interfaces in enumeration order and
                // keeps the first IPv4 one; if there is none, FirstOrDefault gives null and Read
                // turns it into "unknow".
                return Read(() => GetInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(a => a.Address.ToString())
                    .FirstOrDefault());
            }
        }

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress
        {
            get
            {
                // Formats each interface's address bytes as uppercase two-digit hex joined by
                // colons, so bytes 0x00, 0x1A, 0x2B become "00:1A:2B"; an interface with no
                // physical address yields an empty string, which the Length test skips.
                return Read(() => GetInterfaces()
                    .Select(n => string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))))
                    .FirstOrDefault(m => m.Length > 0));
            }
        }

        /// <summary>
        /// CPU ID
        /// </summary>
        public string CpuID
        {
            get { return Wmi("Win32_Processor", "ProcessorId"); }
        }

        /// <summary>
        /// 硬盘ID
        /// </summary>
        public string DiskID
        {
            get { return Wmi("Win32_DiskDrive", "Model"); }
        }

        /// <summary>
        /// 系统类型
        /// </summary>
        public string SystemType
        {
            get { return Wmi("Win32_ComputerSystem", "SystemType"); }
        }

        /// <summary>
        /// 物理内存总量
        /// </summary>
        public string TotalPhysicalMemory
        {
            get { return Wmi("Win32_ComputerSystem", "TotalPhysicalMemory"); }
        }

        /// <summary>
        /// 已启用的非回环网卡
        /// </summary>
        private static NetworkInterface[] GetInterfaces()
        {
            // Counts only interfaces that are Up and not Loopback, so disconnected adapters and
            // loopback never supply the IP or MAC.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .ToArray();
        }

        /// <summary>
        /// 从 WMI 类读取第一个实例的属性
        /// </summary>
        private static string Wmi(string className, string propertyName)
        {
            return Read(() =>
            {
                using (ManagementClass mc = new ManagementClass(className))
                using (ManagementObjectCollection moc = mc.GetInstances())
                {
                    // Returns the first instance whose property is non-null, trimmed. No instances
                    // or only null values give null, and a property name the class lacks throws;
                    // Read turns both into "unknow".
                    foreach (ManagementObject mo in moc)
                    {
                        object value = mo.Properties[propertyName].Value;
                        if (value != null)
                            return value.ToString().Trim();
                    }
                }
                return null;
            });
        }

        private static string Read(Func<string> reader)
        {
            try
            {
                string value = reader();
                // A value that trims to empty, such as a blank WMI string, also becomes "unknow"
                // here.
                return string.IsNullOrEmpty(value) ? Unknow : value;
            }
            catch
            {
                return Unknow;
            }
        }
    }
}
