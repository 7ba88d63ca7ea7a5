/*
 * Wraps a remote web API for files, folders, properties, documents and registers as blocking
 * calls, most of which return an APIResponse instead of throwing. Each request method calls a
 * private async counterpart and waits on its Result. The counterpart gets a new HttpClient from
 * Common.GetHttpClient using the current BaseURL, user name and password, sends one request, and
 * returns the parsed body or "ok"; on a non-success status it throws the exception built by
 * GetResponseErrorException. Setup, or the three-argument constructor, must run before any
 * request, because every request reads the organization and credentials fields. Upload methods
 * share FileSizeCheck and addFileToContent.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using ValnoRo.Models;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.IO;

namespace ValnoRo.API
{
    /// <summary>
    /// AutoDual makes COM generate a dual class interface over the public members, so COM clients
    /// can call these methods directly. That is one reason results and errors travel inside
    /// APIResponse objects rather than as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class UserAPIClient
    {
        /// <summary>
        /// These three fields are written only by Setup and read on every request. BaseURL inserts
        /// the organization into the address template, and userName and password are passed to
        /// Common.GetHttpClient. Changing them with a later Setup call affects every request made
        /// after it.
        /// </summary>
        string organization;
        string userName;
        string password;
        /// <summary>
        /// Holds the raw address template, which may contain the {organization} placeholder; the
        /// substituted form is never stored.
        /// </summary>
        string _baseURL;
        /// <summary>
        /// Read by every request and by the two link builders, so the address always reflects the
        /// organization value current at the moment of the call.
        /// </summary>
        public string BaseURL
        {
            get
            {
                return _baseURL.Replace("{organization}", organization);
            }
            set
            {
                _baseURL = value;
            }
        }

        /// <summary>
        /// Sets the default address template and configures ServicePointManager. Both constructors
        /// run this, because the three-argument one chains to it.
        /// </summary>
        public UserAPIClient() {
            BaseURL = "https://{organization}.wflow.com";
            // ServicePointManager settings are static and process-wide, so each new instance
            // overwrites them for all connections in the process. Expect100Continue makes requests
            // with a body send an Expect: 100-continue header and wait for the server before
            // sending the body. SecurityProtocol restricts outgoing connections to TLS 1.2.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Replaces any callback already registered in the process, so every server certificate
            // the process checks goes through CertificateValidationCallBack.
            ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallBack;
        }

        /// <summary>
        /// Accepts a certificate only when the platform reported no chain, name or availability
        /// errors. Returning false fails the TLS handshake, so the HTTP call throws. That exception
        /// reaches the public wrapper and ends up in an APIResponse.
        /// </summary>
        private static bool CertificateValidationCallBack(
object sender,
System.Security.Cryptography.X509Certificates.X509Certificate certificate,
System.Security.Cryptography.X509Certificates.X509Chain chain,
System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // If the certificate is a valid, signed certificate, return true.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            // In all other cases, return false.
            return false;
        }

        /// <summary>
        /// The chained this() call runs first, so the template and TLS settings are in place before
        /// Setup stores the organization and credentials.
        /// </summary>
        public UserAPIClient(string organization, string userName, string password) :this()
        {
            Setup(organization, userName, password);
        }

        /// <summary>
        /// Only stores the values; nothing is checked or sent here. A wrong password shows up only
        /// as a failed response on the first request. Test is the call that checks the connection.
        /// </summary>
        public void Setup(string organization, string userName, string password)
        {
            this.organization = organization;
            this.userName = userName;
            this.password = password;
        }

        /// <summary>
        /// This is the shape of every request wrapper below: call the async method, block on
        /// Result, and wrap either the value or the exception in an APIResponse. Because Result
        /// throws an AggregateException for a faulted task, ex is usually an AggregateException
        /// whose inner exception holds the server's message.
        /// </summary>
        public APIResponse GetItemPath(string guid)
        {
            try
            {
                // Result blocks the calling thread until the request and body parsing finish.
                // Failures inside the async method surface here wrapped in an AggregateException.
                return new APIResponse(getItemPathT(guid).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getItemPathT(string guid)
        {
            // A new client is created and disposed for each call, so no connection state or
            // headers carry over between requests. Credentials are read from the fields at the
            // time of the call.
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The guid is inserted into the path segment as given, without URL encoding.
                HttpResponseMessage response = await client.GetAsync(string.Format("api/files/getpath/{0}", guid));
                if (response.IsSuccessStatusCode)
                {
                    // ReadAsAsync<string> expects a JSON string body, so a plain-text body that is
                    // not valid JSON throws during parsing rather than being returned as is.
                    return await response.Content.ReadAsAsync<string>();
                }
                else
                {
                    // GetResponseErrorException only builds the exception; throwing it here faults
                    // the task, and the public wrapper turns it into an APIResponse.
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetItemId(string path)
        {
            try
            {
                return new APIResponse(getItemIdT(path).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getItemIdT(string path)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The path goes into the query string, so it is URL encoded. For example, a space
                // becomes "+" and "&" becomes "%26", and neither can break the parameter apart.
                HttpResponseMessage response = await client.GetAsync(string.Format("api/files/getid?path={0}", HttpUtility.UrlEncode(path)));
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<string>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetFolderContent(string remoteLocation)
        {
            try
            {
                return new APIResponse(getFolderContentT(remoteLocation).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<FolderContent[]> getFolderContentT(string remoteLocation)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The server's JSON array is parsed into FolderContent items; an empty folder
                // should give an empty array.
                HttpResponseMessage response = await client.GetAsync(string.Format("api/folders?path={0}", HttpUtility.UrlEncode(remoteLocation)));
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<FolderContent[]>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse AddFolder(string path)
        {
            try
            {
                return new APIResponse(addFolder(path).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        /// <summary>
        /// Creates a folder with a PUT whose only input is the encoded path in the query; the
        /// multipart body is sent empty.
        /// </summary>
        private async Task<string> addFolder(string path)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                using (var content = new MultipartFormDataContent())
                {
                    HttpResponseMessage response = await client.PutAsync(string.Format("api/folders?path={0}", HttpUtility.UrlEncode(path)), content);
                    if (response.IsSuccessStatusCode)
                    {
                        // A success status is reported as the literal "ok"; the response body is
                        // not read.
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse RemoveFolder(string path)
        {
            try
            {
                return new APIResponse(removeFolder(path).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> removeFolder(string path)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // Uses the same address as folder creation and listing; only the HTTP method
                // (DELETE) differs.
                HttpResponseMessage response = await client.DeleteAsync(string.Format("api/folders?path={0}", HttpUtility.UrlEncode(path)));
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse Test()
        {
            try
            {
                return new APIResponse(testT().Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        /// <summary>
        /// Returns the JSON boolean from the server. A non-success status, such as rejected
        /// credentials, throws instead of returning false.
        /// </summary>
        private async Task<bool> testT()
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                HttpResponseMessage response = await client.GetAsync("api/dativery/test");
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<bool>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// Downloads the remote file to outPath on the local disk. With lockUp true, the request
        /// also asks the server to lock the file.
        /// </summary>
        public APIResponse GetFile(string remoteLocation, string outPath, bool lockUp = false)
        {
            try
            {
                return new APIResponse(getFileT(remoteLocation, outPath, lockUp).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getFileT(string remoteLocation, string outPath, bool lockUp)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The lock flag is appended only when true. For example, remoteLocation "a b.txt"
                // with lockUp true gives "api/files?path=a+b.txt&lockUp=true".
                HttpResponseMessage response = await client.GetAsync(string.Format("api/files?path={0}{1}", HttpUtility.UrlEncode(remoteLocation), (lockUp)? "&lockUp=true" : ""));
                if (response.IsSuccessStatusCode)
                {
                    // The full body is read as a stream before the local file is created. A failed
                    // request therefore never creates or truncates outPath.
                    var stream = await response.Content.ReadAsStreamAsync();

                    // File.Create overwrites an existing file at outPath. Disposing the FileStream
                    // at the end of the block flushes it and closes the handle before "ok" is
                    // returned.
                    using (FileStream fs = System.IO.File.Create(outPath))
                    {
                        // Rewinds to the start so CopyTo copies the whole body from the first
                        // byte.
                        stream.Seek(0, System.IO.SeekOrigin.Begin);
                        stream.CopyTo(fs);
                    }
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse UploadFile(string filePath, string remoteLocation, bool? update = null)
        {
            try
            {
                // When remoteLocation ends in a separator or is empty, GetFileName yields an empty
                // string. The local file name, with every "&" removed, is then appended. For
                // example, "C:\in\A&B.pdf" uploaded to "reports\" is stored as "reports\AB.pdf".
                if(string.IsNullOrWhiteSpace(System.IO.Path.GetFileName(remoteLocation)))
                {
                    remoteLocation = System.IO.Path.Combine(remoteLocation, System.IO.Path.GetFileName(filePath).Replace("&",""));
                }
                // The name adjustment above runs in the wrapper, so an exception from Path reaches
                // the catch directly, not wrapped in an AggregateException.
                return new APIResponse(uploadFileT(filePath, remoteLocation, update).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> uploadFileT(string filePath, string remoteLocation, bool? update)
        {
            string parameters = "";

            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The size check runs before the request is built, so a file over the limit throws
                // before any content is read or sent.
                FileSizeCheck(filePath);
                // Looks up the lowercased extension under HKEY_CLASSES_ROOT and, if that key has a
                // "Content Type" value, adds it as the type parameter. An unknown extension simply
                // omits the parameter. The registry key is disposed when the method ends.
                using var mimeType = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(filePath).ToLower());
                if (mimeType != null && mimeType.GetValue("Content Type") != null)
                    parameters += "&type=" + HttpUtility.UrlEncode(mimeType.GetValue("Content Type").ToString());
                // update is sent only when the caller set it, as "&update=True" or
                // "&update=False". A null value leaves the choice to the server.
                if (update.HasValue)
                    parameters += "&update=" + update.ToString();
                using (var content = new MultipartFormDataContent())
                {
                    addFileToContent(filePath, content);
                    // The parameters string already starts with "&", because path is always the
                    // first query parameter.
                    HttpResponseMessage response = await client.PutAsync(string.Format("api/files?path={0}{1}", HttpUtility.UrlEncode(remoteLocation), parameters), content);
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<string>();
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse RenameFile(string filePath, string newName)
        {
            try
            {
                return new APIResponse(renameFile(filePath, newName).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> renameFile(string filePath, string newName)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                using (var content = new MultipartFormDataContent())
                {
                    // filePath and newName are sent as encoded query parameters; the multipart
                    // body is empty.
                    HttpResponseMessage response = await client.PutAsync("api/files/renamefile" + string.Format("?filePath={0}&newName={1}", HttpUtility.UrlEncode(filePath), HttpUtility.UrlEncode(newName)), content);
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse MoveFile(string filePath, string newFolderPath)
        {
            try
            {
                return new APIResponse(moveFile(filePath, newFolderPath).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> moveFile(string filePath, string newFolderPath)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                using (var content = new MultipartFormDataContent())
                {
                    // Moves the file into newFolderPath with the same query-only PUT pattern as
                    // rename.
                    HttpResponseMessage response = await client.PutAsync("api/files/movefile" + string.Format("?filePath={0}&newFolderPath={1}", HttpUtility.UrlEncode(filePath), HttpUtility.UrlEncode(newFolderPath)), content);
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse RemoveFile(string path)
        {
            try
            {
                return new APIResponse(removeFile(path).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> removeFile(string path)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // Deletes the file at the encoded path. Success returns "ok" without reading the
                // body.
                HttpResponseMessage response = await client.DeleteAsync(string.Format("api/files?path={0}", HttpUtility.UrlEncode(path)));
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetFileLink(string remoteLocation)
        {
            try
            {
                return new APIResponse(getFileLinkT(remoteLocation).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getFileLinkT(string remoteLocation)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // Unlike the other file calls, this endpoint takes the location as filePath, not
                // path.
                HttpResponseMessage response = await client.GetAsync("api/files/getLink" + string.Format("?filePath={0}", HttpUtility.UrlEncode(remoteLocation)));
                if (response.IsSuccessStatusCode)
                {                    
                    // The server returns a path relative to the site, and prefixing BaseURL turns
                    // it into an absolute link for the current organization.
                    return BaseURL + await response.Content.ReadAsAsync<string>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        #region PropertyDefinition

        /// <summary>
        /// Builds a PropertyDefinition locally without any request; title is stored as Name. Pass
        /// the result to SetPropertyDefinition or SetProperty to send it.
        /// </summary>
        public PropertyDefinition CreatePropertyDefinition(string id, string title, string type, int order = 0, bool show = false, bool showInGrid = false)
        {
            return new PropertyDefinition()
            {
                Id = id,
                Name = title,
                Order = order,
                Show = show,
                ShowInGrid = showInGrid,
                Type = type
            };
        }

        public APIResponse GetPropertyDefinition(string id) { 
            try
            {
                return new APIResponse(getPropertyDefinition(id).Result);
            }
            catch(Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<PropertyDefinition> getPropertyDefinition(string id)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The id is URL encoded even though it goes into a path segment, so characters
                // such as "/" are escaped.
                HttpResponseMessage response = await client.GetAsync(string.Format("api/files/propertydefinition/{0}", HttpUtility.UrlEncode(id)));
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<PropertyDefinition>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse SetPropertyDefinition(PropertyDefinition propertyDefinition)
        {
            try
            {
                return new APIResponse(setPropertyDefinition(propertyDefinition).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setPropertyDefinition(PropertyDefinition propertyDefinition)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The definition is sent as the JSON body of the PUT; the server reply is reduced
                // to "ok".
                HttpResponseMessage response = await client.PutAsJsonAsync("api/files/propertydefinition", propertyDefinition);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets one property value on a single file, found by itemId when given, otherwise by path.
        /// </summary>
        public APIResponse SetProperty(string id, string value, string itemId = null, string path = null)
        {
            try
            {
                return new APIResponse(setProperty(id, value, itemId, path).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setProperty(string id, string value, string itemId, string path)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                using (var content = new MultipartFormDataContent())
                {
                    var pathparams = "";
                    // A non-empty itemId wins, and path is then ignored. For example, itemId "7"
                    // with any path gives "&fileId=7". Only when itemId is null or empty does path
                    // go in the query.
                    if (!string.IsNullOrEmpty(itemId))
                        pathparams = "&fileId=" + HttpUtility.UrlEncode(itemId);
                    else
                        pathparams = "&path=" + HttpUtility.UrlEncode(path);

                    // id and value are each URL encoded, so a value containing "&" or "=" arrives
                    // intact, and the file selector is appended after them.
                    HttpResponseMessage response = await client.PutAsync("api/files/property" + string.Format("?id={0}&value={1}", HttpUtility.UrlEncode(id), HttpUtility.UrlEncode(value)) + pathparams, content);
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse SetProperty(string path, PropertyDefinition propertyDefinition, string value)
        {
            try
            {
                return new APIResponse(setProperty(path, propertyDefinition, value).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setProperty(string path, PropertyDefinition propertyDefinition, string value)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {                
                // Sends the definition as the JSON body and the path and value in the query, so
                // the server receives the property's definition in the same request as its value.
                HttpResponseMessage response = await client.PutAsJsonAsync("api/files/propertywithdefinition" + "?path=" + HttpUtility.UrlEncode(path) + string.Format("&value={0}",  HttpUtility.UrlEncode(value)), propertyDefinition);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse SetProperties(string path, PropertyValue[] properties)
        {
            try
            {
                return new APIResponse(setProperties(path, properties).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setProperties(string path, PropertyValue[] properties)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // Sends the PropertyValue array as the JSON body for the one file named by path.
                HttpResponseMessage response = await client.PutAsJsonAsync("api/files/propertieswithdefinition" + "?path=" + HttpUtility.UrlEncode(path), properties);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse LockFile(string filePath)
        {
            try
            {
                return new APIResponse(lockFileT(filePath).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        /// <summary>
        /// Locking is a GET request with the path in the query; success returns "ok" and the body
        /// is ignored.
        /// </summary>
        private async Task<string> lockFileT(string filePath)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
              
                using (var content = new MultipartFormDataContent())
                {
                    HttpResponseMessage response = await client.GetAsync("api/files/lock" + string.Format("?path={0}", HttpUtility.UrlEncode(filePath)));
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        public APIResponse UnlockFile(string filePath)
        {
            try
            {
                return new APIResponse(unlockFileT(filePath).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> unlockFileT(string filePath)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                using (var content = new MultipartFormDataContent())
                {
                    // Releases the lock taken by LockFile or GetFile with lockUp, again through a
                    // GET with the path in the query.
                    HttpResponseMessage response = await client.GetAsync("api/files/unlock" + string.Format("?path={0}", HttpUtility.UrlEncode(filePath)));
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one file part to the multipart body. The part name is "File", the file name is the
        /// local name without its folder, and the content type comes from the registry.
        /// </summary>
        private static void addFileToContent(string fileName, MultipartFormDataContent content)
        {
            using var mimeType = Registry.ClassesRoot.OpenSubKey(Path.GetExtension(fileName).ToLower());
            // The content type is read from the registry by lowercased extension, for example
            // ".PDF" becomes ".pdf". When the key or its "Content Type" value is missing, the
            // generic application/octet-stream is used.
            var contentType = (mimeType != null && mimeType.GetValue("Content Type") != null) ? mimeType.GetValue("Content Type").ToString() : "application/octet-stream";
            // The file is opened for reading here and streamed during the request. The
            // StreamContent added to the multipart content owns the stream, so disposing the
            // caller's MultipartFormDataContent also closes the file.
            var streamContent = new StreamContent(File.OpenRead(fileName));
            // The attachment disposition with name "File" and the file name tells the server which
            // form field holds the upload and what the file was called.
            streamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
            streamContent.Headers.ContentDisposition.Name = "File";
            streamContent.Headers.ContentDisposition.FileName = Path.GetFileName(fileName);
            streamContent.Headers.ContentType = new MediaTypeHeaderValue(contentType);
            content.Add(streamContent);
        }

        /// <summary>
        /// Throws before upload when the local file exceeds the size limit. A missing file throws
        /// from FileInfo.Length instead.
        /// </summary>
        private static void FileSizeCheck(string fileName)
        {
            var maxSizeInMegabytes = 100;
            var fileInfo = new FileInfo(fileName);
            // The limit is 100 * 1024 * 1024 = 104857600 bytes. A file of exactly 104857600 bytes
            // passes, and 104857601 bytes fails with a message quoting that size and "100MB".
            if (fileInfo.Length > maxSizeInMegabytes * 1024 * 1024)
            {
                throw new Exception(string.Format("File too big ({0} bytes). The maximum file size is {1}MB.", fileInfo.Length, maxSizeInMegabytes));
            }
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so each caller writes "throw await" and
        /// the throw happens inside its own async method.
        /// </summary>
        private static async System.Threading.Tasks.Task<Exception> GetResponseErrorException(HttpResponseMessage response)
        {
            // Common.GetErrorDetails extracts a message from the failed response. When it yields
            // nothing, the status code name is used instead.
            var message = await Common.GetErrorDetails(response);
            if (string.IsNullOrEmpty(message))
            {
                // The enum name of the status becomes the message. For example, a 404 response
                // gives "NotFound" and a 401 gives "Unauthorized".
                return new Exception(response.StatusCode.ToString());
            }
            else
            {
                return new Exception(message);
            }
        }

        /// <summary>
        /// Unlike most wrappers, this one serializes the parsed DocumentType array back to a JSON
        /// string before wrapping it, so the caller receives JSON text.
        /// </summary>
        public APIResponse GetDocumentTypes()
        {
            try
            {
                return new APIResponse(JsonConvert.SerializeObject(getDocumentTypes().Result));
            }
            catch(Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<DocumentType[]> getDocumentTypes()
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                HttpResponseMessage response = await client.GetAsync("api/documents/documenttypes");
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<DocumentType[]>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetDocumentsToProcess(string documentTypeName, string documentTypeId)
        {
            try
            {
                return new APIResponse(getDocumentsToProcess(documentTypeName, documentTypeId).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string[]> getDocumentsToProcess(string documentTypeName, string documentTypeId)
        {
            // At least one of the two identifiers must be non-empty, and this check fails before
            // any client is created.
            if (string.IsNullOrEmpty(documentTypeId) && string.IsNullOrEmpty(documentTypeName))
            {
                throw new Exception("One of the parameters DocumentTypeName or DocumentTypeId is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                var queryString = "";
                // A non-empty documentTypeId takes precedence. For example, id "5" with name
                // "Invoice" sends only "typeid=5", and the name is used only when the id is empty.
                if (!string.IsNullOrEmpty(documentTypeId))
                    queryString += "typeid=" + HttpUtility.UrlEncode(documentTypeId);
                else
                    queryString += "typename=" + HttpUtility.UrlEncode(documentTypeName);

                HttpResponseMessage response = await client.GetAsync("api/documents/toexport?" + queryString);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<string[]>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetDocument(string id)
        {
            try
            {
                return new APIResponse(getDocument(id).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getDocument(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("The parameter Id is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                // The id is appended to the path as given, without encoding, so it must already be
                // a valid path segment.
                HttpResponseMessage response = await client.GetAsync("api/documents/" + id);
                if (response.IsSuccessStatusCode)
                {
                    // The body is returned as raw text, so the caller gets the document's JSON
                    // exactly as the server sent it.
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetDocumentLink(string id)
        {
            try
            {
                // No request is made; the try only guards the string building, and the result is
                // the link built from BaseURL.
                return new APIResponse(getDocumentLink(id));
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private string getDocumentLink(string id)
        {
            // BaseURL has no trailing slash, so the literal supplies it. For example, id "42"
            // gives the base address followed by "/documents/detail/42".
            return BaseURL + "/documents/detail/" + id;
        }

        public APIResponse GetDocumentFiles(string id)
        {
            try
            {
                return new APIResponse(getDocumentFiles(id).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<DocumentFile[]> getDocumentFiles(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("The parameter Id is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                HttpResponseMessage response = await client.GetAsync(string.Format("api/documents/{0}/files", id));
                if (response.IsSuccessStatusCode)
                {
                    var files = await response.Content.ReadAsAsync<DocumentFile[]>();
                    // Each returned file gets the same link, the document's detail page, since no
                    // per-file address is built. FullName is filled from Name.
                    for(int i=0; i< files.Count(); i++)
                    {
                        files[i].Link = getDocumentLink(id);
                        files[i].FullName= files[i].Name;
                    }
                    return files;
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// Takes the document as JSON text. Deserializing without a type gives a generic JSON
        /// object, so any shape passes through to the server unchanged.
        /// </summary>
        public APIResponse UpdateDocument(string document)
        {
            try
            {
                // Invalid JSON throws here in the wrapper itself and reaches the catch directly,
                // not wrapped in an AggregateException.
                var documentObject = JsonConvert.DeserializeObject(document);
                return new APIResponse(updateDocument(documentObject).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> updateDocument(object document)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The parsed object is serialized again as the JSON body of the PUT, and the
                // server's JSON string reply is returned.
                HttpResponseMessage response = await client.PutAsJsonAsync("/api/documents", document);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<string>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// Reports the outcome of processing one document; success defaults to true, and message is
        /// optional.
        /// </summary>
        public APIResponse SetDocumentsAsProcessed(string id, bool success = true, string message = null)
        {
            try
            {
                return new APIResponse(setDocumentsAsProcessed(id, success,message).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setDocumentsAsProcessed(string id, bool success, string message)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The query always holds documentId and success, for example
                // "documentId=9&success=False". message is appended only when non-empty.
                var queryString = "documentId=" + HttpUtility.UrlEncode(id);
                queryString += "&success=" + success.ToString();
                if (!string.IsNullOrEmpty(message))
                    queryString += "&message=" + HttpUtility.UrlEncode(message);


                using (var content = new MultipartFormDataContent())
                {

                    HttpResponseMessage response = await client.PutAsync("api/documents/processedexporttask?" + queryString, content);
                    if (response.IsSuccessStatusCode)
                    {
                        return "ok";

                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }
        #region Register
        /// <summary>
        /// Each register update wrapper takes a JSON array as text and parses it into Register
        /// items. A parse error throws in the wrapper and reaches the catch directly.
        /// </summary>
        public APIResponse UpdateContracts(string items)
        {
            try
            {
                // Parsing happens before the request, so malformed input never reaches the server.
                return new APIResponse(updateContracts(JsonConvert.DeserializeObject<Register[]>(items)).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> updateContracts(Register[] registers)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                HttpResponseMessage response = await client.PutAsJsonAsync("/api/registers/contracts", registers);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);

                }
            }
        }

        public APIResponse UpdateCostCenters(string items)
        {
            try
            {
                return new APIResponse(updateCostCenters(JsonConvert.DeserializeObject<Register[]>(items)).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> updateCostCenters(Register[] registers)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                // Sends the whole parsed array as one JSON body. The cost-center, contract and
                // activity updates differ only in the endpoint address.
                HttpResponseMessage response = await client.PutAsJsonAsync("/api/registers/costcenters", registers);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }
        public APIResponse UpdateActivities(string items)
        {
            try
            {
                return new APIResponse(updateActivities(JsonConvert.DeserializeObject<Register[]>(items)).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> updateActivities(Register[] registers)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                HttpResponseMessage response = await client.PutAsJsonAsync("/api/registers/activities", registers);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// All three identifiers default to null, and onlyValid defaults to true, so callers set
        /// only the identifier they know.
        /// </summary>
        public APIResponse GetActivity(string id = null, string externalId = null, string code = null, bool onlyValid = true)
        {
            try
            {
                return new APIResponse(getActivity(id, externalId, code, onlyValid).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getActivity(string id, string externalId, string code, bool onlyValid)
        {
            // At least one identifier is required, and this check fails before any client is
            // created.
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(externalId) && string.IsNullOrEmpty(code))
            {
                throw new Exception("One of parameter Id or ExternalId or Code is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                var queryString = string.Empty;
                if (!string.IsNullOrEmpty(id))
                {
                    // Each parameter is prefixed with "&" only when something precedes it. For
                    // example, externalId "X1" and code "C" with onlyValid true give
                    // "externalId=X1&code=C&onlyValid=True". Every non-empty identifier is sent,
                    // not just the first.
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("id={0}", HttpUtility.UrlEncode(id));
                }
                if (!string.IsNullOrEmpty(externalId))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("externalId={0}", HttpUtility.UrlEncode(externalId));
                }
                if (!string.IsNullOrEmpty(code))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("code={0}", HttpUtility.UrlEncode(code));
                }
                // onlyValid is always appended, written by bool.ToString as "True" or "False".
                queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("onlyValid={0}", onlyValid.ToString());

                HttpResponseMessage response = await client.GetAsync("api/registers/activity?" + queryString);
                if (response.IsSuccessStatusCode)
                {
                    // Returns the server's body as raw text, so the caller parses the register
                    // item itself.
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// Same query building and validation as GetActivity, but aimed at the contract endpoint.
        /// </summary>
        public APIResponse GetContract(string id = null, string externalId = null, string code = null, bool onlyValid = true)
        {
            try
            {
                return new APIResponse(getContract(id, externalId, code, onlyValid).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getContract(string id, string externalId, string code, bool onlyValid)
        {
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(externalId) && string.IsNullOrEmpty(code))
            {
                throw new Exception("One of parameter Id or ExternalId or Code is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                var queryString = string.Empty;
                if (!string.IsNullOrEmpty(id))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("id={0}", HttpUtility.UrlEncode(id));
                }
                if (!string.IsNullOrEmpty(externalId))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("externalId={0}", HttpUtility.UrlEncode(externalId));
                }
                if (!string.IsNullOrEmpty(code))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("code={0}", HttpUtility.UrlEncode(code));
                }
                queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("onlyValid={0}", onlyValid.ToString());

                HttpResponseMessage response = await client.GetAsync("api/registers/contract?" + queryString);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        /// <summary>
        /// Same query building and validation as GetActivity, but aimed at the cost-center
        /// endpoint.
        /// </summary>
        public APIResponse GetCostCenter(string id = null, string externalId = null, string code = null, bool onlyValid = true)
        {
            try
            {
                return new APIResponse(getCostCenter(id, externalId, code, onlyValid).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> getCostCenter(string id, string externalId, string code, bool onlyValid)
        {
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(externalId) && string.IsNullOrEmpty(code))
            {
                throw new Exception("One of parameter Id or ExternalId or Code is mandatory");
            }
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {

                var queryString = string.Empty;
                if (!string.IsNullOrEmpty(id))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("id={0}", HttpUtility.UrlEncode(id));
                }
                if (!string.IsNullOrEmpty(externalId))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("externalId={0}", HttpUtility.UrlEncode(externalId));
                }
                if (!string.IsNullOrEmpty(code))
                {
                    queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("code={0}", HttpUtility.UrlEncode(code));
                }
                queryString += ((!string.IsNullOrEmpty(queryString)) ? "&" : "") + string.Format("onlyValid={0}", onlyValid.ToString());

                HttpResponseMessage response = await client.GetAsync("api/registers/costcenter?" + queryString);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }
        #endregion

        #region DocumentProperties

        /// <summary>
        /// Builds a DocumentPropertyDefinition locally without any request; title is stored as
        /// Name. Send it with SetDocumentPropertyDefinition.
        /// </summary>
        public DocumentPropertyDefinition CreateDocumentPropertyDefinition(string id, string title, string type, bool show = false, bool editable = false)
        {
            return new DocumentPropertyDefinition()
            {
                Id = id,
                Name = title,
                Show = show,
                Type = type,
                Editable = editable
            };
        }

        public APIResponse GetDocumentPropertyDefinition(string id)
        {
            try
            {
                return new APIResponse(getDocumentPropertyDefinition(id).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<DocumentPropertyDefinition> getDocumentPropertyDefinition(string id)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // The id is passed as an encoded query parameter here, while file property
                // definitions put the id in the path.
                HttpResponseMessage response = await client.GetAsync("api/documentproperties/definition?id=" + HttpUtility.UrlEncode(id));
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<DocumentPropertyDefinition>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse SetDocumentPropertyDefinition(DocumentPropertyDefinition propertyDefinition)
        {
            try
            {
                return new APIResponse(setDocumentPropertyDefinition(propertyDefinition).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setDocumentPropertyDefinition(DocumentPropertyDefinition propertyDefinition)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                HttpResponseMessage response = await client.PutAsJsonAsync("api/documentproperties/definition", propertyDefinition);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse SetDocumentProperties(string documentId, string properties)
        {
            try
            {
                // The properties arrive as JSON text and are parsed into DocumentProperty items
                // before the request, so malformed JSON fails here in the wrapper.
                var documentProperties = JsonConvert.DeserializeObject<DocumentProperty[]>(properties);
                return new APIResponse(setDocumentProperties(documentId, documentProperties).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> setDocumentProperties(string documentId, DocumentProperty[] properties)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // documentId is appended to the path as given, and the parsed array is sent as the
                // JSON body.
                HttpResponseMessage response = await client.PutAsJsonAsync("api/documentproperties/" + documentId, properties);
                if (response.IsSuccessStatusCode)
                {
                    return "ok";
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }

        public APIResponse GetDocumentProperties(string documentId)
        {
            try
            {
                return new APIResponse(getDocumentProperties(documentId).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<DocumentProperty[]> getDocumentProperties(string documentId)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                // Reads the document's properties from the same address that SetDocumentProperties
                // writes to.
                HttpResponseMessage response = await client.GetAsync("api/documentproperties/" + documentId);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<DocumentProperty[]>();
                }
                else
                {
                    throw await GetResponseErrorException(response);
                }
            }
        }
        #endregion

        /// <summary>
        /// Attaches a local file to an existing document; main marks it as the document's main
        /// file.
        /// </summary>
        public APIResponse DocumentAddFile(string documentId, string filePath, bool main = false)
        {
            try
            {
                return new APIResponse(documentAddFile(documentId, filePath, main).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> documentAddFile(string documentId, string filePath, bool main)
        {
            string parameters = "";

            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                FileSizeCheck(filePath);
                // main always appears in the query, written as "main=True" or "main=False".
                parameters += "main=" + main.ToString();
                using (var content = new MultipartFormDataContent())
                {
                    addFileToContent(filePath, content);
                    // Unlike getDocument, this URL-encodes documentId before placing it in the
                    // path.
                    HttpResponseMessage response = await client.PutAsync("api/documents/" + HttpUtility.UrlEncode(documentId) + "/files/upload?" + parameters, content);
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<string>();
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }

        /// <summary>
        /// Uploads a local file through the mail upload endpoint under the given label, with the
        /// same size check and multipart part as the other uploads.
        /// </summary>
        public APIResponse UploadFileFromMail(string filePath, string label)
        {
            try
            {
                return new APIResponse(uploadFileFromMailT(filePath, label).Result);
            }
            catch (Exception ex)
            {
                return new APIResponse(ex);
            }
        }

        private async Task<string> uploadFileFromMailT(string filePath, string label)
        {
            using (var client = await Common.GetHttpClient(BaseURL, userName, password))
            {
                FileSizeCheck(filePath);

                using (var content = new MultipartFormDataContent())
                {
                    addFileToContent(filePath, content);
                    // The label is the only query parameter, and the server's JSON string reply is
                    // returned to the caller.
                    HttpResponseMessage response = await client.PutAsync("api/mails/uploadfile?label=" + HttpUtility.UrlEncode(label), content);
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<string>();
                    }
                    else
                    {
                        throw await GetResponseErrorException(response);
                    }
                }
            }
        }
    }
}
