namespace Platform.Program.Main.OAWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAuthServiceChannel : Platform.Program.Main.OAWebService.IAuthService, System.ServiceModel.IClientChannel
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthServiceClient : System.ServiceModel.ClientBase<Platform.Program.Main.OAWebService.IAuthService>, Platform.Program.Main.OAWebService.IAuthService
    {
        public AuthServiceClient()
        {
        }

        public AuthServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public AuthServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public AuthServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void RequestURL(string url)
        {
            base.Channel.RequestURL(url);
        }

        public System.Threading.Tasks.Task RequestURLAsync(string url)
        {
            return base.Channel.RequestURLAsync(url);
        }

        public string RequestToken(string userID, string pwd)
        {
            return base.Channel.RequestToken(userID, pwd);
        }

        public System.Threading.Tasks.Task<string> RequestTokenAsync(string userID, string pwd)
        {
            return base.Channel.RequestTokenAsync(userID, pwd);
        }

        public string RefreshToken(string refreshToken1)
        {
            return base.Channel.RefreshToken(refreshToken1);
        }

        public System.Threading.Tasks.Task<string> RefreshTokenAsync(string refreshToken)
        {
            return base.Channel.RefreshTokenAsync(refreshToken);
        }

        public string RequestExternalLink(string accessToken)
        {
            return base.Channel.RequestExternalLink(accessToken);
        }

        public System.Threading.Tasks.Task<string> RequestExternalLinkAsync(string accessToken)
        {
            return base.Channel.RequestExternalLinkAsync(accessToken);
        }
    }
}
