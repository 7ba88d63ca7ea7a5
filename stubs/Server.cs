// Stand-ins for the remote services that the parts call, all served on 127.0.0.1 by one small
// HTTP/1.1 server of its own (it also takes requests sent to it as a proxy). Not a real service.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace Stubs
{
    public class Request
    {
        public string Method, Target, Path;
        public NameValueCollection Query;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;
        public bool ViaProxy;
        public int Port;

        public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : null;
        public string Text => Encoding.UTF8.GetString(Body);
        public string BaseAddress => "http://" + (Header("Host") ?? "127.0.0.1:" + Port);
    }

    public class Response
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Body = new byte[0];
        public Dictionary<string, string> Headers = new Dictionary<string, string>();

        public static Response Text(int status, string text, string contentType = "text/plain; charset=utf-8") =>
            new Response { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        public static Response Json(object value, int status = 200) =>
            Text(status, Newtonsoft.Json.JsonConvert.SerializeObject(value), "application/json; charset=utf-8");
    }

    public class Part
    {
        public string Name, FileName, ContentType;
        public byte[] Data;
    }

    public class Server
    {
        readonly List<TcpListener> listeners = new List<TcpListener>();
        public readonly SignIn SignIn = new SignIn();
        public readonly Store Store;
        public readonly DocApi DocApi;
        public readonly Isds Isds = new Isds();
        public readonly Eet Eet = new Eet();
        /// <summary>When set, a request sent to the server as a proxy must carry these Basic credentials.</summary>
        public string ProxyUser, ProxyPassword;
        public readonly int Port;

        public Server(int port)
        {
            Port = port;
            Store = new Store(SignIn);
            DocApi = new DocApi(SignIn);
        }

        public static string DataFile(string name) =>
            System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath), "data", name);

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            new Server(port) { ProxyUser = args.Length > 2 ? args[1] : null, ProxyPassword = args.Length > 2 ? args[2] : null }.Start();
            Console.WriteLine("Stand-ins on http://127.0.0.1:{0}/ (005 API on port {1}); Ctrl+C ends.", port, port + 1);
            Thread.Sleep(Timeout.Infinite);
        }

        public Server Start()
        {
            Listen(Port, Route);
            Listen(Port + 1, Store.Handle);
            return this;
        }

        public void Stop() => listeners.ForEach(l => l.Stop());

        Response Route(Request r)
        {
            if (r.ViaProxy && ProxyUser != null
                && r.Header("Proxy-Authorization") != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ProxyUser + ":" + ProxyPassword)))
            {
                var challenge = Response.Text(407, "Proxy authentication required");
                challenge.Headers["Proxy-Authenticate"] = "Basic realm=\"stand-in proxy\"";
                return challenge;
            }
            if (r.Path.StartsWith("/identity/")) return SignIn.Handle(r);
            if (r.Path.StartsWith("/isds/") || r.Path.StartsWith("/czebox/")) return Isds.Handle(r);
            if (r.Path.StartsWith("/eet/")) return Eet.Handle(r);
            if (r.Path.StartsWith("/api/")) return DocApi.Handle(r);
            return Response.Text(404, "No stand-in at " + r.Path);
        }

        void Listen(int port, Func<Request, Response> handler)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listeners.Add(listener);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(client, port, handler));
                }
            }) { IsBackground = true }.Start();
        }

        static void Serve(TcpClient client, int port, Func<Request, Response> handler)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var request = Read(stream, port);
                    if (request == null) return;
                    Response response;
                    try { response = handler(request); }
                    catch (Exception e) { response = Response.Text(500, e.Message); }
                    Write(stream, response);
                }
                catch (IOException) { }
            }
        }

        static string ReadLine(Stream s)
        {
            var b = new List<byte>();
            int c;
            while ((c = s.ReadByte()) >= 0 && c != '\n') if (c != '\r') b.Add((byte)c);
            return c < 0 && b.Count == 0 ? null : Encoding.ASCII.GetString(b.ToArray());
        }

        static byte[] ReadExactly(Stream s, int count)
        {
            var buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = s.Read(buffer, read, count - read)) <= 0) throw new IOException("Request body cut short");
            return buffer;
        }

        static Request Read(Stream s, int port)
        {
            var first = ReadLine(s);
            if (string.IsNullOrEmpty(first)) return null;
            var parts = first.Split(' ');
            var r = new Request { Method = parts[0], Target = parts[1], Port = port };
            for (string line; !string.IsNullOrEmpty(line = ReadLine(s));)
            {
                int colon = line.IndexOf(':');
                // Each header name keeps only its last value, so a header sent twice loses its
                // first value; a header line with no colon throws.
                r.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            var target = r.Target;
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                var uri = new Uri(target);
                r.ViaProxy = true;
                target = uri.PathAndQuery;
            }
            int q = target.IndexOf('?');
            r.Path = HttpUtility.UrlDecode(q < 0 ? target : target.Substring(0, q));
            r.Query = HttpUtility.ParseQueryString(q < 0 ? "" : target.Substring(q + 1));
            if (string.Equals(r.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length);
            }
            if (string.Equals(r.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
            {
                var body = new MemoryStream();
                for (int size; (size = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16)) > 0; ReadLine(s))
                    body.Write(ReadExactly(s, size), 0, size);
                while (!string.IsNullOrEmpty(ReadLine(s))) { }
                r.Body = body.ToArray();
            }
            else
                r.Body = ReadExactly(s, int.Parse(r.Header("Content-Length") ?? "0"));
            return r;
        }

        static void Write(Stream s, Response response)
        {
            var head = new StringBuilder();
            // The reason phrase is the HttpStatusCode enum name, such as NotFound for 404, not the
            // standard text "Not Found"; for a code the enum does not define, the number itself is
            // used.
            head.AppendFormat("HTTP/1.1 {0} {1}\r\n", response.Status, ((HttpStatusCode)response.Status).ToString());
            // Connection: close is always sent, so each connection carries only one request and
            // one response, although an HTTP/1.1 connection stays open by default.
            head.AppendFormat("Content-Type: {0}\r\nContent-Length: {1}\r\nConnection: close\r\n", response.ContentType, response.Body.Length);
            foreach (var h in response.Headers) head.AppendFormat("{0}: {1}\r\n", h.Key, h.Value);
            var bytes = Encoding.ASCII.GetBytes(head.Append("\r\n").ToString());
            s.Write(bytes, 0, bytes.Length);
            s.Write(response.Body, 0, response.Body.Length);
            s.Flush();
        }

        /// <summary>The parts of a multipart/form-data body.</summary>
        public static List<Part> Multipart(Request r)
        {
            var result = new List<Part>();
            var type = r.Header("Content-Type") ?? "";
            var b = type.Split(';').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("boundary="));
            if (!type.StartsWith("multipart/") || b == null) return result;
            var boundary = Encoding.ASCII.GetBytes("--" + b.Substring(9).Trim('"'));
            var body = r.Body;
            int pos = IndexOf(body, boundary, 0);
            while (pos >= 0)
            {
                int start = pos + boundary.Length;
                if (start + 1 < body.Length && body[start] == '-' && body[start + 1] == '-') break;
                start += 2;
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                int next = IndexOf(body, boundary, headEnd);
                if (headEnd < 0 || next < 0) break;
                var part = new Part();
                foreach (var line in Encoding.UTF8.GetString(body, start, headEnd - start).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (line.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase)) part.ContentType = line.Substring(13).Trim();
                    if (!line.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase)) continue;
                    foreach (var p in line.Split(';').Select(x => x.Trim()))
                    {
                        if (p.StartsWith("name=")) part.Name = p.Substring(5).Trim('"');
                        if (p.StartsWith("filename=")) part.FileName = p.Substring(9).Trim('"');
                    }
                }
                int dataStart = headEnd + 4, dataEnd = next - 2;
                part.Data = new byte[Math.Max(0, dataEnd - dataStart)];
                Array.Copy(body, dataStart, part.Data, 0, part.Data.Length);
                result.Add(part);
                pos = next;
            }
            return result;
        }

        static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = Math.Max(0, from); i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }
    }
}
