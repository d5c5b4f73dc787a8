/*
 * Plain data holder for a token record returned by the OA interface, with one settable property
 * per field and no behavior.
 */
using Platform.Data;
using Platform.Common;
namespace Platform.LinQData.BusinessData
{
    public class OAToken
    {
        /// <summary>
        /// OA接口返回的记录
        /// </summary>
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }
        public string scope { get; set; }
    }
}
