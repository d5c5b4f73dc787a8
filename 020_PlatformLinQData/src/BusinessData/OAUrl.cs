/*
 * Plain data holder for an OA interface reply: a message, a status code and a result string.
 */
using Platform.Data;
using Platform.Common;
namespace Platform.LinQData.BusinessData
{
    public class OAUrl
    {
        /// <summary>
        /// OA接口返回的记录
        /// </summary>
        public string msg { get; set; }
        public int status { get; set; }
        public string result { get; set; }
    }
}
