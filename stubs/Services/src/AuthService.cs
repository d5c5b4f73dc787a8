// Stands in for the OA sign-in web service that the main program (024, OAWebService.AuthServiceClient) asks at
// sign-in: RequestURL picks the OA back end, RequestToken hands out a token for the user, RequestExternalLink turns a
// token it handed out into the user's link on that back end (JSON as 020's OAToken and OAUrl read it).
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Platform.Services.StandIn
{
    [ServiceContract(Name = "IAuthService", Namespace = "http://tempuri.org/")]
    public interface IAuthService
    {
        [OperationContract]
        void RequestURL(string url);
        [OperationContract]
        string RequestToken(string userID, string pwd);
        [OperationContract]
        string RequestExternalLink(string accessToken);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class AuthService : IAuthService
    {
        private string _url = "";
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();

        public void RequestURL(string url)
        {
            _url = url;
            Console.WriteLine("OA back end: " + url);
        }

        public string RequestToken(string userID, string pwd)
        {
            string token = Guid.NewGuid().ToString("N");
            _users[token] = userID;
            Console.WriteLine("OA token for " + userID);
            return "{\"access_token\":\"" + token + "\",\"token_type\":\"bearer\",\"refresh_token\":\"" + Guid.NewGuid().ToString("N")
                + "\",\"expires_in\":7200,\"scope\":\"oa\"}";
        }

        public string RequestExternalLink(string accessToken)
        {
            string userID;
            if (accessToken == null || !_users.TryGetValue(accessToken, out userID))
                return "{\"msg\":\"invalid token\",\"status\":401,\"result\":\"\"}";
            return "{\"msg\":\"ok\",\"status\":200,\"result\":\"" + _url + "/sso?user=" + Uri.EscapeDataString(userID) + "&token=" + accessToken + "\"}";
        }
    }
}
