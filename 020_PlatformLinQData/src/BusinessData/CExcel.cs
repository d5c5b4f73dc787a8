/*
 * Reads the non-empty rows of one worksheet of an Excel workbook into a DataTable through the Jet
 * OLE DB provider, returning null on any failure.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Platform.LinQData.BusinessData
{
    public class CExcel
    {
        public DataTable GetForm_Price(string filepath,string sheet,string columname)
        {
            try
            {
                string strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath + ";" +
                       @"Extended Properties=""Excel 8.0;HDR=YES;IMEX=1""";//HDR=YES/NO表示excel首行是否包含字符，IMEX=1表示所有列被当做文本处理
                OleDbConnection con = new OleDbConnection(strConnectionString);
                // Only rows whose named column has a non-empty value are kept; the adapter opens
                // its own connection from the string, so con itself is never opened.
                OleDbDataAdapter da = new OleDbDataAdapter("select * from [" + sheet + "$] where len(" + columname + ")>0", strConnectionString);
                DataSet ds = new DataSet();
                da.Fill(ds);
                con.Dispose();
                da.Dispose();
                return ds.Tables[0];
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
