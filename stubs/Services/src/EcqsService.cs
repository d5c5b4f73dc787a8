// Stands in for the eCQS web services behind 017's proxies (Platform.ECQS.GDQJP.DataUpload and GDQJP1.Business):
// SOAP 1.1 document/literal at http://<host>/eCQS/DataUpload and /eCQS/Business. The account is ECQS_USER /
// ECQS_PWD (default ecqs / ecqs123); contents are decrypted as 017's AESHelper encrypts them (key = user,
// IV = pwd + pwd). Each upload and book-form action is one line of the console log, with the decrypted JSON.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Platform.ECQS;
using Platform.ECQS.Dto;

namespace Platform.Services.StandIn
{
    /// <summary>
    /// 调用结果（两个服务共用；数据上传服务的客户端不读 jsonData）
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class EcqsResult
    {
        [DataMember(Order = 1)] public bool success { get; set; }
        [DataMember(Order = 2)] public string message { get; set; }
        [DataMember(Order = 3)] public string jsonData { get; set; }
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IEcqsDataUpload
    {
        [OperationContract(Action = "http://tempuri.org/getToken")]
        EcqsResult getToken(string userInfo);

        [OperationContract(Action = "http://tempuri.org/insertInspMeterInfo")]
        EcqsResult insertInspMeterInfo(string token, string content);
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IEcqsBusiness
    {
        [OperationContract(Action = "http://tempuri.org/getBookForms")]
        EcqsResult getBookForms(string json);

        [OperationContract(Action = "http://tempuri.org/getBookForm")]
        EcqsResult getBookForm(string token, string json);

        [OperationContract(Action = "http://tempuri.org/returnBookFormItem")]
        EcqsResult returnBookFormItem(string token, string json);

        [OperationContract(Action = "http://tempuri.org/denyBookForm")]
        EcqsResult denyBookForm(string token, string json);

        [OperationContract(Action = "http://tempuri.org/acceptBookForm")]
        EcqsResult acceptBookForm(string token, string json);
    }

    /// <summary>
    /// eCQS 数据上传与领样服务（替身）
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class EcqsService : IEcqsDataUpload, IEcqsBusiness
    {
        private readonly string user = Environment.GetEnvironmentVariable("ECQS_USER") ?? "ecqs";
        private readonly string pwd = Environment.GetEnvironmentVariable("ECQS_PWD") ?? "ecqs123";
        private readonly HashSet<string> tokens = new HashSet<string>();

        private static void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " eCQS " + text);
        }

        private static EcqsResult Result(bool success, string message, string jsonData = null)
        {
            return new EcqsResult { success = success, message = message, jsonData = jsonData };
        }

        /// <summary>
        /// 令牌有效时解密内容；否则为 null
        /// </summary>
        private string Open(string token, string content)
        {
            lock (tokens)
            {
                if (token == null || !tokens.Contains(token)) return null;
            }
            return AESHelper.Decrypt(content, user, pwd + pwd);
        }

        public EcqsResult getToken(string userInfo)
        {
            string given = Encoding.UTF8.GetString(Convert.FromBase64String(userInfo ?? ""));
            if (given != user + pwd)
            {
                Log("login refused");
                return Result(false, "用户名或密码错误！");
            }
            string token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens.Add(token);
            Log("login " + user);
            return Result(true, token);
        }

        public EcqsResult insertInspMeterInfo(string token, string content)
        {
            string json = Open(token, content);
            if (json == null) return Result(false, "令牌无效，请重新登录！");
            DTOUploadData data = JsonConvert.DeserializeObject<DTOUploadData>(json);
            if (data == null) return Result(false, "数据格式错误！");
            Log("upload " + data.TInspmeterInfo.Count + " instruments, " + data.TCertifitionData.Count + " certificates: " + json);
            return Result(true, "插入信息成功！");
        }

        public EcqsResult getBookForms(string json)
        {
            var forms = new List<DTOWorkForm> { new DTOWorkForm { bookFormNo = "LY0001", companyName = "示例仪表厂", linkName = "张工", mobile = "13800138000" } };
            return Result(true, "查询成功！", JsonConvert.SerializeObject(forms));
        }

        public EcqsResult getBookForm(string token, string json)
        {
            string request = Open(token, json);
            if (request == null) return Result(false, "令牌无效，请重新登录！");
            DTOBook book = JsonConvert.DeserializeObject<DTOBook>(request);
            var form = new DTOWorkForm { bookFormNo = book.bookFormNo, companyName = "示例仪表厂", linkName = "张工", mobile = "13800138000" };
            return Result(true, "查询成功！", AESHelper.Encrypt(JsonConvert.SerializeObject(form), user, pwd + pwd));
        }

        private EcqsResult Book(string action, string token, string json, string done)
        {
            string request = Open(token, json);
            if (request == null) return Result(false, "令牌无效，请重新登录！");
            Log(action + " " + request);
            return Result(true, done);
        }

        public EcqsResult returnBookFormItem(string token, string json)
        {
            return Book("return", token, json, "退回成功！");
        }

        public EcqsResult denyBookForm(string token, string json)
        {
            return Book("deny", token, json, "驳回成功！");
        }

        public EcqsResult acceptBookForm(string token, string json)
        {
            return Book("accept", token, json, "认领成功！");
        }
    }
}
