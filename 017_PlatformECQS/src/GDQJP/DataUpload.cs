/*
 * Acts as a SOAP client for the upload service, which takes two calls in order. getToken turns
 * encoded user details into a token, and insertInspMeterInfo then sends encrypted content along
 * with that token. The address is read from application settings. This ActionResult has only
 * success and message, unlike the same-named type in the other namespace.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Platform.ECQS.GDQJP
{
    /// <summary>
    /// eCQS 数据上传 Web 服务代理：登录取令牌、上传受检器具信息
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "DataUploadSoap", Namespace = "http://tempuri.org/")]
    public partial class DataUpload : SoapHttpClientProtocol
    {
        public DataUpload()
        {
            // Reads the same settings object as the Business proxy, but under its own key.
            this.Url = global::Platform.ECQS.Properties.Settings.Default.Platform_ECQS_GDQJP_DataUpload;
        }

        /// <summary>
        /// 登录：参数为 Base64(UTF8(用户名+密码))，成功时 message 为令牌
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getToken", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult getToken(string userInfo)
        {
            // Index 0 of the reply array is the method's return value.
            object[] results = this.Invoke("getToken", new object[] { userInfo });
            return ((ActionResult)(results[0]));
        }

        /// <summary>
        /// 上传受检器具信息：content 为 AES 加密的 JSON
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/insertInspMeterInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult insertInspMeterInfo(string token, string content)
        {
            // Token first, then content, in the same order as the method's parameters.
            object[] results = this.Invoke("insertInspMeterInfo", new object[] { token, content });
            return ((ActionResult)(results[0]));
        }
    }

    /// <summary>
    /// 调用结果
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class ActionResult
    {
        /// <summary>
        /// A result of this type cannot be passed where the Business proxy's ActionResult is
        /// expected, since they are separate classes.
        /// </summary>
        public bool success { get; set; }

        public string message { get; set; }
    }
}
