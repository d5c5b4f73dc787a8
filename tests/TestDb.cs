using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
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
