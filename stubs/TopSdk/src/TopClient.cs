// Stands in for the Taobao TOP .NET SDK (TopSdk.dll): the client, one request and one response, only the members 016's
// MMessageInfo.SendMessage calls. The client ignores the public gateway address it is given and posts every request
// to the SMS gateway stand-in on loopback (scripts/sms-gateway): TOP_GATEWAY_URL, else http://127.0.0.1:18091/router/rest.
// The reply is the gateway's raw XML, handed back in Body as the SDK does with format=xml.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Top.Api
{
    /// <summary>
    /// TOP 请求
    /// </summary>
    public interface ITopRequest<T> where T : TopResponse
    {
        /// <summary>API 名称</summary>
        string GetApiName();

        /// <summary>业务参数</summary>
        IDictionary<string, string> GetParameters();
    }

    /// <summary>
    /// TOP 响应
    /// </summary>
    public abstract class TopResponse
    {
        /// <summary>原始响应</summary>
        public string Body { get; set; }
    }

    /// <summary>
    /// TOP 客户端
    /// </summary>
    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse, new();
    }

    /// <summary>
    /// TOP 客户端（XML 格式）
    /// </summary>
    public class DefaultTopClient : ITopClient
    {
        /// <summary>默认网关（本机短信网关替身）</summary>
        public const string LocalGateway = "http://127.0.0.1:18091/router/rest";

        private readonly string appKey;
        private readonly string appSecret;

        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
            // serverUrl names the public gateway; requests go to the local stand-in instead.
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse, new()
        {
            string url = Environment.GetEnvironmentVariable("TOP_GATEWAY_URL");
            if (string.IsNullOrEmpty(url)) url = LocalGateway;

            var form = new Dictionary<string, string>(request.GetParameters());
            form["method"] = request.GetApiName();
            form["app_key"] = appKey;
            form["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            form["format"] = "xml";
            form["v"] = "2.0";

            var body = new StringBuilder();
            foreach (var p in form)
            {
                if (p.Value == null) continue;
                if (body.Length > 0) body.Append('&');
                body.Append(p.Key).Append("=").Append(Uri.EscapeDataString(p.Value));
            }
            using (var web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded;charset=utf-8";
                return new T { Body = web.UploadString(url, body.ToString()) };
            }
        }
    }
}

namespace Top.Api.Response
{
    /// <summary>
    /// 短信发送响应
    /// </summary>
    public class AlibabaAliqinFcSmsNumSendResponse : TopResponse
    {
    }
}

namespace Top.Api.Request
{
    using Top.Api.Response;

    /// <summary>
    /// 短信发送请求 alibaba.aliqin.fc.sms.num.send
    /// </summary>
    public class AlibabaAliqinFcSmsNumSendRequest : ITopRequest<AlibabaAliqinFcSmsNumSendResponse>
    {
        public string Extend { get; set; }
        public string RecNum { get; set; }
        public string SmsFreeSignName { get; set; }
        public string SmsParam { get; set; }
        public string SmsTemplateCode { get; set; }
        public string SmsType { get; set; }

        public string GetApiName()
        {
            return "alibaba.aliqin.fc.sms.num.send";
        }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string>
            {
                { "extend", Extend }, { "rec_num", RecNum }, { "sms_free_sign_name", SmsFreeSignName },
                { "sms_param", SmsParam }, { "sms_template_code", SmsTemplateCode }, { "sms_type", SmsType }
            };
        }
    }
}
