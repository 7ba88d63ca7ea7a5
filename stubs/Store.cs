// Stand-in for the public REST API that syvoTra.ApiClient calls: a small store by path. PUT and
// POST keep the JSON body (or a multipart upload's file), GET returns it, DELETE removes it.
using System.Collections.Concurrent;
using System.Linq;

namespace Stubs
{
    public class Store
    {
        readonly SignIn signIn;
        readonly ConcurrentDictionary<string, Response> items = new ConcurrentDictionary<string, Response>();

        public Store(SignIn signIn) { this.signIn = signIn; }

        public Response Handle(Request r)
        {
            if (!signIn.Authorized(r)) return SignIn.Unauthorized();
            var path = r.Path.TrimEnd('/');
            switch (r.Method)
            {
                case "GET":
                    return items.TryGetValue(path, out var item) ? item : Response.Text(404, "Not found: " + path);
                case "DELETE":
                    return items.TryRemove(path, out _) ? Response.Json(new { deleted = path }) : Response.Text(404, "Not found: " + path);
                case "PUT":
                case "POST":
                    var file = Server.Multipart(r).FirstOrDefault(p => p.FileName != null);
                    items[path] = file != null
                        ? new Response { ContentType = file.ContentType ?? "application/octet-stream", Body = file.Data }
                        : new Response { ContentType = r.Header("Content-Type") ?? "application/json", Body = r.Body };
                    return file != null
                        ? Response.Json(new { path, name = file.FileName, length = file.Data.Length })
                        : Response.Text(r.Method == "POST" ? 201 : 200, r.Text, "application/json; charset=utf-8");
            }
            return Response.Text(405, "Method not allowed");
        }
    }
}
