using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Net.Http;

namespace D365.Auth
{
    /// <summary>
    /// Gets an OAuth2 access token from the configured tenant's token endpoint.
    /// </summary>
    public static class OAuthHelper
    {
        private static readonly HttpClient HttpClient = new HttpClient();

        /// <summary>
        /// Returns the Authorization header value "Bearer token": client credentials (app id and secret) when
        /// useWebAppAuthentication is true, else the configured user name and password.
        /// A refusal throws an HttpRequestException carrying the HTTP status.
        /// </summary>
        public static string GetAuthenticationHeader(ClientConfiguration configuration, bool useWebAppAuthentication = false)
        {
            var form = new Dictionary<string, string>
            {
                ["resource"] = configuration.ActiveDirectoryResource ?? configuration.UriString,
                ["client_id"] = configuration.ActiveDirectoryClientAppId ?? string.Empty
            };
            if (useWebAppAuthentication)
            {
                form["grant_type"] = "client_credentials";
                form["client_secret"] = configuration.ActiveDirectoryClientAppSecret ?? string.Empty;
            }
            else
            {
                form["grant_type"] = "password";
                form["username"] = configuration.UserName ?? string.Empty;
                form["password"] = configuration.Password ?? string.Empty;
            }

            var request = new HttpRequestMessage(HttpMethod.Post, configuration.ActiveDirectoryTenant.TrimEnd('/') + "/oauth2/token")
            {
                Content = new FormUrlEncodedContent(form)
            };
            using var response = HttpClient.Send(request);
            response.EnsureSuccessStatusCode();
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return "Bearer " + (string)JObject.Parse(body)["access_token"];
        }
    }
}
