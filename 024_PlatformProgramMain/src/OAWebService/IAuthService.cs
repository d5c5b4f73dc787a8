namespace Platform.Program.Main.OAWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OAWebService.IAuthService")]
    public interface IAuthService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestURL", ReplyAction="http://tempuri.org/IAuthService/RequestURLResponse")]
        void RequestURL(string url);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestURL", ReplyAction="http://tempuri.org/IAuthService/RequestURLResponse")]
        System.Threading.Tasks.Task RequestURLAsync(string url);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestToken", ReplyAction="http://tempuri.org/IAuthService/RequestTokenResponse")]
        string RequestToken(string userID, string pwd);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestToken", ReplyAction="http://tempuri.org/IAuthService/RequestTokenResponse")]
        System.Threading.Tasks.Task<string> RequestTokenAsync(string userID, string pwd);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RefreshToken", ReplyAction="http://tempuri.org/IAuthService/RefreshTokenResponse")]
        string RefreshToken([System.ServiceModel.MessageParameterAttribute(Name="refreshToken")] string refreshToken1);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RefreshToken", ReplyAction="http://tempuri.org/IAuthService/RefreshTokenResponse")]
        System.Threading.Tasks.Task<string> RefreshTokenAsync(string refreshToken);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestExternalLink", ReplyAction="http://tempuri.org/IAuthService/RequestExternalLinkResponse")]
        string RequestExternalLink(string accessToken);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthService/RequestExternalLink", ReplyAction="http://tempuri.org/IAuthService/RequestExternalLinkResponse")]
        System.Threading.Tasks.Task<string> RequestExternalLinkAsync(string accessToken);
    }
}
