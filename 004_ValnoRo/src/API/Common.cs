/*
 * Builds authorized HTTP clients for the API and reads error text from failed responses.
 * GetHttpClient sets the base address and a JSON Accept header, then gets a token from
 * GetBearerToken and attaches it as a bearer header. GetBearerToken reads the token endpoint from
 * the sign-in server's discovery document and requests a token with the password grant, throwing
 * with the server's error text if either step fails.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using IdentityModel.Client;

namespace ValnoRo.API
{
    internal static class Common
    {
        /// <summary>
        /// Returns the whole body unless it holds an ExceptionMessage element, in which case only
        /// that element's inner text is returned.
        /// </summary>
        internal static async Task<string> GetErrorDetails(HttpResponseMessage response)
        {
            string content = await response.Content.ReadAsStringAsync();

            if (content.Contains("<ExceptionMessage>"))
            {
                int beginIndex = content.IndexOf("<ExceptionMessage>");
                // The closing tag is looked for first in its JSON-escaped form, with the slash
                // written as "\/".
                int endIndex = content.IndexOf("<\\/ExceptionMessage>");
                // Plain XML carries the closing tag unescaped.
                if (endIndex < 0) endIndex = content.IndexOf("</ExceptionMessage>");
                // 18 is the length of "<ExceptionMessage>". For
                // "a<ExceptionMessage>Bad</ExceptionMessage>", beginIndex is 1 and endIndex is 22,
                // so the text starts at 19 and runs 22-1-18 = 3 characters, giving "Bad".
                content = content.Substring(beginIndex + 18, endIndex - beginIndex - 18);
            }

            return content;
        }
        internal static async Task<HttpClient> GetHttpClient(string baseUrl, string username, string password)
        {
            var cl = new HttpClient();

            cl.BaseAddress = new Uri(baseUrl);
            cl.DefaultRequestHeaders.Accept.Clear();
            cl.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            string token = await GetBearerToken(username, password);

            cl.SetBearerToken(token);


            return cl;
        }
        internal static string GetBasicAuthString(string username, string password)
        {
            // Builds the value from "username:password" encoded with the system's default
            // encoding, so non-ASCII characters depend on that code page.
            return "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(username + ":" + password));
        }
        internal static async Task<string> GetBearerToken(string username, string pwd)
        {
            using var client = new HttpClient();

            // The sign-in address comes from the ValnoRo.SignInUrl app setting, with a built-in
            // address used when that setting is absent.
            var disco = await client.GetDiscoveryDocumentAsync(ConfigurationManager.AppSettings["ValnoRo.SignInUrl"] ?? "https://account.zalravex.example");

            if (disco.IsError) throw new Exception(disco.Error);

            var response = await client.RequestPasswordTokenAsync(new PasswordTokenRequest
            {
                Address = disco.TokenEndpoint,
                ClientId = "YOUR_CLIENT_ID",
                ClientSecret = "YOUR_CLIENT_SECRET",
                Scope = "openid profile uccl_api uccl_common_api",
                UserName = username,
                Password = pwd
            });

            if (response.IsError) throw new Exception(response.Error);

            return response.AccessToken;
        }
    }
}
