/*
 * Acts as a SOAP client for the sample-collection service, calling wrapped literal document
 * methods at the address read from application settings. Every method packs its arguments into an
 * object array, calls Invoke, and casts the first reply value to ActionResult. getBookForms sends
 * only a json string, while the other four also send a token first. This ActionResult carries a
 * jsonData string, and a second partial part adds objectData, which is marked XmlIgnore so it is
 * never sent or read on the wire and is left for the caller to fill after parsing jsonData.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Platform.ECQS.GDQJP1
{
    /// <summary>
    /// eCQS 领样业务 Web 服务代理
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BusinessSoap", Namespace = "http://tempuri.org/")]
    public partial class Business : SoapHttpClientProtocol
    {
        /// <summary>
        /// The address comes from application settings on each construction, so changing the
        /// configuration redirects every new instance.
        /// </summary>
        public Business()
        {
            this.Url = global::Platform.ECQS.Properties.Settings.Default.Platform_ECQS_GDQJP1_Business;
        }

        /// <summary>
        /// 领样单列表（明文 JSON）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getBookForms", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult getBookForms(string json)
        {
            // Invoke returns the reply values in order, and index 0 holds the method's return
            // value.
            return (ActionResult)this.Invoke("getBookForms", new object[] { json })[0];
        }

        /// <summary>
        /// 领样单详情（加密请求与回复）
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getBookForm", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult getBookForm(string token, string json)
        {
            // The array is matched to this method's parameters by position, so token must stay
            // before json.
            return (ActionResult)this.Invoke("getBookForm", new object[] { token, json })[0];
        }

        /// <summary>
        /// 退回领样项目
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/returnBookFormItem", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult returnBookFormItem(string token, string json)
        {
            return (ActionResult)this.Invoke("returnBookFormItem", new object[] { token, json })[0];
        }

        /// <summary>
        /// 驳回整单领样
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/denyBookForm", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult denyBookForm(string token, string json)
        {
            return (ActionResult)this.Invoke("denyBookForm", new object[] { token, json })[0];
        }

        /// <summary>
        /// 认领整单
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/acceptBookForm", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ActionResult acceptBookForm(string token, string json)
        {
            return (ActionResult)this.Invoke("acceptBookForm", new object[] { token, json })[0];
        }
    }

    /// <summary>
    /// 调用结果
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class ActionResult
    {
        /// <summary>
        /// Clients should test this flag before using message or jsonData.
        /// </summary>
        public bool success { get; set; }

        public string message { get; set; }

        /// <summary>
        /// The reply payload arrives as text, and parsing it is left to the caller.
        /// </summary>
        public string jsonData { get; set; }
    }

    public partial class ActionResult
    {
        /// <summary>
        /// 解析后的数据（由调用方设置，不传送）
        /// </summary>
        [XmlIgnore]
        public object objectData { get; set; }
    }
}
