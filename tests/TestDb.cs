using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Platform.Common;
using Platform.Data;
using Platform.Global;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The main database of the client config that scripts/client-config writes into bin/, for the rows the tests make.
    /// </summary>
    public static class TestDb
    {
        // Under Mono, the first use of System.Web in the tests' AppDomain (eCQS's SOAP proxies, Entity Framework's ASP.NET
        // probe) swaps in System.Web's configuration system, after which the mail tests' SMTP port is no longer read from
        // the test config. That swap is made here, before any test, and the test config is put back for good.
        static TestDb()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = system.GetValue(null);
            RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
            system.SetValue(null, config);
        }

        /// <summary>Points the program's own classes at the client config in bin/.</summary>
        public static void UseProgramConfig()
        {
            Software.Config.DbConfigFileName = Path.Combine(TestFolder.ProgramFolder, "PlatformConfig.dat");
        }

        public static object Scalar(string sql, params SqlParameter[] paras)
        {
            return DBControler.Default.ExecuteScalar(PlatformConfigs.Default.DbMain, sql, CommandType.Text, paras);
        }

        public static void Sql(string sql, params SqlParameter[] paras)
        {
            Assert.True(DBControler.Default.ExecuteCommand(PlatformConfigs.Default.DbMain, sql, paras), sql);
        }

        /// <summary>The values of the one row the query returns.</summary>
        public static object[] Row(string sql, params SqlParameter[] paras)
        {
            return DBControler.Default.GetDataTableBySQL(PlatformConfigs.Default.DbMain, sql, paras).Rows.Cast<DataRow>().Single().ItemArray;
        }
    }
}
