/*
 * Provides a COM-visible client that sends authenticated JSON, download and multipart upload
 * requests to a configured web API. The constructor sets process-wide TLS and certificate rules
 * and reads the base URL, and the credential setters hand credentials to the shared identity
 * object. Each public request method blocks on a private async counterpart. That counterpart
 * builds a fresh HttpClient, attaches a bearer token from the identity object and sends the call.
 * It then packs the success flag, the numeric status and the body text into a ResultModel.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using IdentityModel.Client;
using Microsoft.Win32;
using syvoTra.Common;

namespace syvoTra
{
    /// <summary>
    /// The ProgId and AutoDual class interface let COM clients create the class by name and call
    /// its public members. COM creation relies on the public parameterless constructor.
    /// </summary>
    [Guid("adc77562-437b-4f40-9dd5-662b535b7114"),
    ClassInterface(ClassInterfaceType.AutoDual), 
    ProgId("syvoTra.ApiClient")]
    public class ApiClient
    {
        /// <summary>
        /// Supplies the bearer token for every request, and the two Set...Authentication methods
        /// pass their credentials into it.
        /// </summary>
        private readonly Identity identity;
        /// <summary>
        /// Absolute root against which each method path is resolved through HttpClient.BaseAddress.
        /// </summary>
        private readonly string baseUrl;


        public ApiClient()
        {
            // ServicePointManager settings are static, so they apply to the whole process and not
            // just this instance. Assigning Tls12 replaces any protocol set enabled before.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.ServerCertificateValidationCallback = certificateValidationCallBack;

            identity = Identity.Instance;
            // A missing key falls back to the built-in default. An empty value is kept, and new
            // Uri then throws in every request method.
            baseUrl = ConfigurationManager.AppSettings["syvoTra.ApiUrl"] ?? "https://api.zalravex.example";
        }

        public string Version()
        {
            return AssemblyHelper.GetVersion().ToString();
        }

        /// <summary>
        /// Any policy error, such as a name mismatch or an untrusted chain, returns false and so
        /// aborts the TLS handshake.
        /// </summary>
        private static bool certificateValidationCallBack(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Only a valid, signed certificate is accepted.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        public void SetPasswordAuthentication(string userName, string password)
        {
            identity.SetPasswordAuthentication(userName, password);
        }

        public void SetClientCredentialsAuthentication(string clientId, string clientSecret)
        {
            identity.SetClientCredentialsAuthentication(clientId, clientSecret);
        }

        /// <summary>
        /// Blocks the caller until the request ends. Exceptions other than token failures, such as
        /// network errors, surface wrapped in an AggregateException rather than as a ResultModel.
        /// </summary>
        public ResultModel Get(string method)
        {
            return GetAsync(method).Result;
        }

        /// <summary>
        /// The method string is resolved relative to baseUrl. With a base ending in /api/, method
        /// items reaches /api/items, but without the trailing slash the api segment is replaced.
        /// </summary>
        private async Task<ResultModel> GetAsync(string method)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                // Any exception while getting the token becomes a 401 result carrying the
                // exception message, and no request is sent.
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            } catch(Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            using var response = await client.GetAsync(method);
            // IsSuccessfull is true for 2xx statuses. The body text is returned whatever the
            // status, so error responses still reach the caller.
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public ResultModel Put(string method, string body)
        {
            return PutAsync(method, body).Result;
        }

        private async Task<ResultModel> PutAsync(string method, string body)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            }
            catch (Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            // The body string is sent as it is, with a UTF-8 application/json content type.
            HttpContent content = new StringContent(body, Encoding.UTF8, "application/json");
            using var response = await client.PutAsync(method, content);
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public ResultModel Post(string method, string body)
        {
            return PostAsync(method, body).Result;
        }

        private async Task<ResultModel> PostAsync(string method, string body)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            }
            catch (Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            HttpContent content = new StringContent(body, Encoding.UTF8, "application/json");
            using var response = await client.PostAsync(method, content);
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public ResultModel Delete(string method)
        {
            return DeleteAsync(method).Result;
        }

        private async Task<ResultModel> DeleteAsync(string method)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            }
            catch (Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            using var response = await client.DeleteAsync(method);
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public ResultModel Download(string method, string outPath)
        {
            return DownloadAsync(method, outPath).Result;
        }

        private async Task<ResultModel> DownloadAsync(string method, string outPath)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            }
            catch (Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            using HttpResponseMessage response = await client.GetAsync(method);
            // The file is written only for a successful status. On failure outPath is left
            // untouched and Data holds the error body.
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStreamAsync();
                // File.Create overwrites any existing file at outPath.
                using (var fileStream = File.Create(outPath))
                {
                    content.Seek(0, SeekOrigin.Begin);
                    content.CopyTo(fileStream);
                }
            }
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        public ResultModel Upload(string method, string filePath)
        {
            return UploadAsync(method, filePath).Result;
        }

        private async Task<ResultModel> UploadAsync(string method, string filePath)
        {
            using var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            try
            {
                client.SetBearerToken(await identity.GetAccessTokenAsync());
            }
            catch (Exception e)
            {
                return new ResultModel(false, (int)HttpStatusCode.Unauthorized, e.Message);
            }
            using var multiContent = new MultipartFormDataContent();
            var fileContent = new StreamContent(File.OpenRead(filePath));
            using RegistryKey key = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(filePath).ToLower());
            // Looks up the MIME type registered for the lowercased extension under
            // HKEY_CLASSES_ROOT, so .PDF and .pdf resolve alike. A missing key or Content Type
            // value falls back to application/octet-stream.
            var contentType = key?.GetValue("Content Type")?.ToString() ?? "application/octet-stream";
            fileContent.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contentType);
            // The file goes in a single form part named file, labelled with the file name without
            // its directory.
            multiContent.Add(fileContent, "file", Path.GetFileName(filePath));
            using var response = await client.PutAsync(method, multiContent);
            return new ResultModel(response.IsSuccessStatusCode, (int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }
    }
}
