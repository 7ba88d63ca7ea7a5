using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using IdentityModel.Client;

namespace syvoTra
{
    public class Identity
    {
        private string clientId = "YOUR_CLIENT_ID";
        private string clientSecret = "YOUR_CLIENT_SECRET";
        private readonly string scope = "uccl_common_api";
        private string userName;
        private string password;
        private Authentication authentication = Authentication.ClientCredentials;

        private static Identity _instance;

        /// <summary>
        /// access token
        /// </summary>
        private TokenResponse _token;
        /// <summary>
        /// time the current access token was requested
        /// </summary>
        private DateTime _tokenRequested;

        /// <summary>
        /// Private so that Instance is the only way to get an object.
        /// </summary>
        private Identity()
        {
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static Identity Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Identity();
                }

                return _instance;
            }

        }

        /// <summary>
        /// time when token expires
        /// </summary>
        private DateTime tokenExpire => _tokenRequested.AddSeconds(_token != null ? _token.ExpiresIn * 0.90 : 0);

        /// <summary>
        /// set password authentication 
        /// </summary>
        internal void SetPasswordAuthentication (string userName, string password)
        {
            this.userName = userName; this.password = password;
            authentication = Authentication.Password;
            // Dropping the cached token makes the next GetAccessTokenAsync sign in again with the
            // new credentials.
            _token = null;
        }

        /// <summary>
        /// set client credentials authentication 
        /// </summary>
        internal void SetClientCredentialsAuthentication(string clientId, string clientSecret)
        {
            this.clientId = clientId; this.clientSecret = clientSecret;
            authentication = Authentication.ClientCredentials;
            // Dropping the cached token makes the next GetAccessTokenAsync sign in again with the
            // new credentials.
            _token = null;
        }

        /// <summary>
        /// client credentials or password
        /// </summary>
        public enum Authentication
        {
            ClientCredentials,
            Password
        }

        /// <summary>
        /// Gets Access Token for zalravexPublicApi OAuth2 services
        /// </summary>
        public async Task<string> GetAccessTokenAsync()
        {
            DateTime now = DateTime.UtcNow;
            // Renew when there is no token or 90% of its lifetime has passed; with ExpiresIn 3600
            // the token is replaced once 3240 seconds have gone by since _tokenRequested.
            if (_token == null || tokenExpire < now)
            {
                _token = await getAccessTokenAsync();
                // The time is taken before the request, so expiry is counted from slightly before
                // the token was issued and renewal comes a little early.
                _tokenRequested = now;
            }

            return _token.AccessToken;
        }

        /// <summary>
        /// Gets Access Token for zalravexPublicApi OAuth2 services
        /// </summary>
        private async Task<TokenResponse> getAccessTokenAsync()
        {
            using var client = new HttpClient();

            TokenResponse response = null;

            // discover endpoints from metadata
            // Request an OAuth2 access token. 
            var disco = await client.GetDiscoveryDocumentAsync(ConfigurationManager.AppSettings["syvoTra.DiscoveryUrl"] ?? "https://account.auth-provider.example/.well-known/openid-configuration");
            // The discovery document is fetched again on every renewal; a failure throws with its
            // error text.
            if (disco.IsError)
            {
                throw new System.Exception(disco.Error);
            }
            
            switch (authentication)
            {
                case Authentication.ClientCredentials:
            
                    response = await client.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
                    {
                        Address = disco.TokenEndpoint,
                        ClientCredentialStyle = ClientCredentialStyle.PostBody,
                        ClientId = clientId,
                        ClientSecret = clientSecret,
                        Scope = scope
                    });
                    break;

                case Authentication.Password:
                
                    // The password grant sends the client id and secret in the body too.
                    response = await client.RequestPasswordTokenAsync(new PasswordTokenRequest
                    {
                        Address = disco.TokenEndpoint,
                        ClientCredentialStyle = ClientCredentialStyle.PostBody,
                        UserName = userName,
                        Password = password,
                        ClientId = clientId,
                        ClientSecret = clientSecret,
                        Scope = scope
                    });
                    break;
                
            }


            if (response.IsError)
            {
                // The exception reaches GetAccessTokenAsync before _token is assigned, so the
                // previous token and _tokenRequested stay as they were.
                throw new Exception(response.Error);
            }

            return response;
        }
    }
}
