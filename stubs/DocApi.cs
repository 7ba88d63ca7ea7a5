// Stand-in for the document-management REST API that ValnoRo.API.UserAPIClient calls. Files and
// folders live on disk under a folder made at start; document types, documents, document
// properties and registers come from data/documents.json and are kept in memory. Not the real service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    /// <summary>
    /// Handle turns away requests with no signed-in user, drops the first path segment and
    /// dispatches on the next one inside a single lock, so the shared dictionaries and the parsed
    /// JSON change for one request at a time. A cleaned, case-insensitive path gets a GUID the
    /// first time it is seen. Rename and move carry that id, its lock and its properties to the new
    /// path, and delete drops the id and the lock. A lock held by another user answers most file
    /// calls with 409, except getid, getlink and a read without lockUp. Document, definition and
    /// register calls edit the parsed JSON in place, so later reads see earlier writes.
    /// </summary>
    public class DocApi
    {
        readonly SignIn signIn;
        readonly object sync = new object();
        public readonly string Root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "doc-standin-" + Guid.NewGuid().ToString("N"));
        readonly Dictionary<string, string> ids = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> locks = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, JObject> propertyDefinitions = new Dictionary<string, JObject>();
        readonly Dictionary<string, Dictionary<string, string>> properties = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        readonly JObject data = JObject.Parse(File.ReadAllText(Server.DataFile("documents.json")));

        public DocApi(SignIn signIn)
        {
            this.signIn = signIn;
            Directory.CreateDirectory(Root);
        }

        public Response Handle(Request r)
        {
            var user = signIn.User(r);
            if (user == null) return SignIn.Unauthorized();
            var seg = r.Path.Trim('/').Split('/').Skip(1).ToArray();
            lock (sync)
            {
                switch (seg.Length > 0 ? seg[0].ToLowerInvariant() : "")
                {
                    case "dativery": return Response.Json(true);
                    case "folders": return Folders(r);
                    case "files": return Files(r, seg.Skip(1).ToArray(), user);
                    case "mails": return Upload(r, "Mail/" + r.Query["label"] + "/", true, user);
                    case "documents": return Documents(r, seg.Skip(1).ToArray());
                    case "documentproperties": return DocumentProperties(r, seg.Skip(1).ToArray());
                    case "registers": return Registers(r, seg.Skip(1).ToArray());
                }
            }
            return Response.Text(404, "No such call: " + r.Path);
        }

        static string Clean(string path) => (path ?? "").Replace('\\', '/').Trim('/');
        string Disk(string path) => System.IO.Path.Combine(Root, Clean(path));
        static string NotFound(string path) => "Item not found: " + Clean(path);

        string IdOf(string path)
        {
            path = Clean(path);
            if (!ids.TryGetValue(path, out var id)) ids[path] = id = Guid.NewGuid().ToString();
            return id;
        }

        string PathOf(string id) => ids.FirstOrDefault(p => p.Value == id).Key;

        void Rename(string from, string to)
        {
            ids[Clean(to)] = IdOf(from);
            ids.Remove(Clean(from));
            if (properties.TryGetValue(Clean(from), out var values)) { properties[Clean(to)] = values; properties.Remove(Clean(from)); }
        }

        Response Folders(Request r)
        {
            var path = r.Query["path"];
            var dir = Disk(path);
            switch (r.Method)
            {
                case "GET":
                    if (!Directory.Exists(dir)) return Response.Text(404, NotFound(path));
                    var entries = Directory.GetDirectories(dir).Select(d => Entry(d, "Folder", new DirectoryInfo(d).LastWriteTime))
                        .Concat(Directory.GetFiles(dir).Select(f => Entry(f, "File", File.GetLastWriteTime(f))));
                    return Response.Json(entries.ToArray());
                case "PUT":
                    Directory.CreateDirectory(dir);
                    IdOf(path);
                    return Response.Json("ok");
                case "DELETE":
                    if (!Directory.Exists(dir) || Clean(path) == "") return Response.Text(404, NotFound(path));
                    Directory.Delete(dir, true);
                    return Response.Json("ok");
            }
            return Response.Text(405, "Method not allowed");
        }

        object Entry(string disk, string type, DateTime modified)
        {
            var path = disk.Substring(Root.Length).Replace('\\', '/').Trim('/');
            return new { Id = IdOf(path), Type = type, Name = System.IO.Path.GetFileName(path), FullName = path, FullPath = "/" + path, LastModified = modified, Authorized = 1, Locked = locks.ContainsKey(path) };
        }

        Response Files(Request r, string[] seg, string user)
        {
            var action = seg.Length > 0 ? seg[0].ToLowerInvariant() : "";
            var path = r.Query["path"] ?? r.Query["filePath"];
            if (action == "propertydefinition") return PropertyDefinition(r, seg);
            if (action == "getpath")
            {
                var found = seg.Length > 1 ? PathOf(seg[1]) : null;
                return found == null ? Response.Text(404, "Item not found: " + (seg.Length > 1 ? seg[1] : "")) : Response.Json(found);
            }
            if (action == "property" || action == "propertywithdefinition" || action == "propertieswithdefinition")
                return Property(r, action);
            if (action == "" && r.Method == "PUT") return Upload(r, path, r.Query["update"] == "True", user);
            var disk = Disk(path);
            if (action == "getid" && Directory.Exists(disk)) return Response.Json(IdOf(path));
            if (!File.Exists(disk)) return Response.Text(404, NotFound(path));
            locks.TryGetValue(Clean(path), out var holder);
            if (holder != null && holder != user && action != "getlink" && action != "getid" && !(action == "" && r.Method == "GET" && r.Query["lockUp"] == null))
                return Response.Text(409, "The file is locked by " + holder);
            switch (action)
            {
                case "":
                    if (r.Method == "DELETE")
                    {
                        File.Delete(disk);
                        locks.Remove(Clean(path));
                        ids.Remove(Clean(path));
                        return Response.Json("ok");
                    }
                    if (r.Query["lockUp"] == "true") locks[Clean(path)] = user;
                    return new Response { ContentType = "application/octet-stream", Body = File.ReadAllBytes(disk) };
                case "getid": return Response.Json(IdOf(path));
                case "getlink": return Response.Json("/files/detail/" + IdOf(path));
                case "lock": locks[Clean(path)] = user; return Response.Json("ok");
                case "unlock": locks.Remove(Clean(path)); return Response.Json("ok");
                case "renamefile":
                case "movefile":
                    var target = action == "renamefile"
                        ? Clean(System.IO.Path.GetDirectoryName(Clean(path)).Replace('\\', '/') + "/" + r.Query["newName"])
                        : Clean(r.Query["newFolderPath"] + "/" + System.IO.Path.GetFileName(Clean(path)));
                    if (File.Exists(Disk(target))) return Response.Text(409, "Item already exists: " + target);
                    if (!Directory.Exists(System.IO.Path.GetDirectoryName(Disk(target)))) return Response.Text(404, NotFound(System.IO.Path.GetDirectoryName(target)));
                    File.Move(disk, Disk(target));
                    Rename(path, target);
                    if (holder != null) { locks.Remove(Clean(path)); locks[target] = holder; }
                    return Response.Json("ok");
            }
            return Response.Text(404, "No such call: " + r.Path);
        }

        Response Upload(Request r, string path, bool update, string user)
        {
            var file = Server.Multipart(r).FirstOrDefault(p => p.Name == "File" && p.FileName != null);
            if (file == null) return Response.Text(400, "The request holds no part named File");
            if (path.EndsWith("/")) path += file.FileName;
            var disk = Disk(path);
            if (File.Exists(disk))
            {
                if (!update) return Response.Text(409, "The file already exists: " + Clean(path));
                if (locks.TryGetValue(Clean(path), out var holder) && holder != user) return Response.Text(409, "The file is locked by " + holder);
            }
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(disk));
            File.WriteAllBytes(disk, file.Data);
            return Response.Json(IdOf(path));
        }

        Response PropertyDefinition(Request r, string[] seg)
        {
            if (r.Method == "PUT")
            {
                var definition = JObject.Parse(r.Text);
                propertyDefinitions[(string)definition["Id"]] = definition;
                return Response.Json("ok");
            }
            return seg.Length > 1 && propertyDefinitions.TryGetValue(seg[1], out var found)
                ? Response.Json(found) : Response.Text(404, "Property definition not found: " + (seg.Length > 1 ? seg[1] : ""));
        }

        Response Property(Request r, string action)
        {
            var path = r.Query["fileId"] != null ? PathOf(r.Query["fileId"]) : r.Query["path"];
            if (path == null || !File.Exists(Disk(path))) return Response.Text(404, NotFound(path ?? r.Query["fileId"]));
            var values = new List<KeyValuePair<string, string>>();
            if (action == "property")
            {
                if (!propertyDefinitions.ContainsKey(r.Query["id"] ?? "")) return Response.Text(400, "Property definition not found: " + r.Query["id"]);
                values.Add(new KeyValuePair<string, string>(r.Query["id"], r.Query["value"]));
            }
            else
            {
                var body = JToken.Parse(r.Text);
                foreach (JObject definition in body is JArray ? (IEnumerable<JToken>)body : new[] { body })
                {
                    var value = action == "propertywithdefinition" ? r.Query["value"] : (string)definition["Value"];
                    definition.Remove("Value");
                    propertyDefinitions[(string)definition["Id"]] = definition;
                    values.Add(new KeyValuePair<string, string>((string)definition["Id"], value));
                }
            }
            if (!properties.TryGetValue(Clean(path), out var own)) properties[Clean(path)] = own = new Dictionary<string, string>();
            foreach (var v in values) own[v.Key] = v.Value;
            return Response.Json("ok");
        }

        JObject Document(string id) => data["documents"].Cast<JObject>().FirstOrDefault(d => string.Equals((string)d["Id"], id, StringComparison.OrdinalIgnoreCase));

        Response Documents(Request r, string[] seg)
        {
            var first = seg.Length > 0 ? seg[0].ToLowerInvariant() : "";
            if (first == "documenttypes") return Response.Json(data["documentTypes"]);
            if (first == "toexport")
            {
                var type = data["documentTypes"].FirstOrDefault(t => r.Query["typeid"] != null
                    ? string.Equals((string)t["Id"], r.Query["typeid"], StringComparison.OrdinalIgnoreCase) : (string)t["Name"] == r.Query["typename"]);
                if (type == null) return Response.Text(404, "Document type not found: " + (r.Query["typeid"] ?? r.Query["typename"]));
                return Response.Json(data["documents"].Where(d => (string)d["Type"]["Id"] == (string)type["Id"] && (bool?)d["Processed"] != true)
                    .Select(d => (string)d["Id"]).ToArray());
            }
            if (first == "processedexporttask")
            {
                var processed = Document(r.Query["documentId"]);
                if (processed == null) return Response.Text(404, "Document not found: " + r.Query["documentId"]);
                processed["Processed"] = r.Query["success"] == "True";
                processed["ExportMessage"] = r.Query["message"];
                return Response.Json("ok");
            }
            if (first == "" && r.Method == "PUT") return UpdateDocument(JObject.Parse(r.Text));
            var document = Document(first);
            if (document == null) return Response.Text(404, "Document not found: " + first);
            if (seg.Length == 1) return Response.Json(Without(document, "Files", "Properties", "Processed", "ExportMessage"));
            var files = (JArray)(document["Files"] ?? (document["Files"] = new JArray()));
            if (seg.Length == 2) return Response.Json(files);
            var upload = Server.Multipart(r).FirstOrDefault(p => p.Name == "File" && p.FileName != null);
            if (upload == null) return Response.Text(400, "The request holds no part named File");
            var main = r.Query["main"] == "True";
            if (main) foreach (var f in files) f["Main"] = false;
            var id = Guid.NewGuid().ToString();
            files.Add(new JObject { ["Id"] = id, ["Name"] = upload.FileName, ["Main"] = main, ["Created"] = DateTime.Now });
            return Response.Json(id);
        }

        static JObject Without(JObject o, params string[] names)
        {
            var copy = (JObject)o.DeepClone();
            foreach (var n in names) copy.Remove(n);
            return copy;
        }

        Response UpdateDocument(JObject update)
        {
            var id = (string)update["Id"];
            var document = id == null ? null : Document(id);
            if (id != null && document == null) return Response.Text(404, "Document not found: " + id);
            if (document == null)
            {
                if (update["Type"]?["Id"] == null) return Response.Text(400, "A new document needs its Type");
                document = new JObject { ["Id"] = id = Guid.NewGuid().ToString() };
                ((JArray)data["documents"]).Add(document);
            }
            foreach (var p in update.Properties().Where(p => p.Name != "Id")) document[p.Name] = p.Value;
            return Response.Json(id);
        }

        Response DocumentProperties(Request r, string[] seg)
        {
            var definitions = (JArray)data["documentPropertyDefinitions"];
            if (seg.Length > 0 && seg[0].ToLowerInvariant() == "definition")
            {
                if (r.Method == "PUT")
                {
                    var definition = JObject.Parse(r.Text);
                    definitions.Where(d => (string)d["Id"] == (string)definition["Id"]).ToList().ForEach(d => d.Remove());
                    definitions.Add(definition);
                    return Response.Json("ok");
                }
                var found = definitions.FirstOrDefault(d => (string)d["Id"] == r.Query["id"]);
                return found != null ? Response.Json(found) : Response.Text(404, "Property definition not found: " + r.Query["id"]);
            }
            var document = seg.Length > 0 ? Document(seg[0]) : null;
            if (document == null) return Response.Text(404, "Document not found: " + (seg.Length > 0 ? seg[0] : ""));
            var values = (JObject)(document["Properties"] ?? (document["Properties"] = new JObject()));
            if (r.Method == "PUT")
            {
                var given = JArray.Parse(r.Text);
                var unknown = given.FirstOrDefault(p => !definitions.Any(d => (string)d["Id"] == (string)p["Id"]));
                if (unknown != null) return Response.Text(400, "Property definition not found: " + unknown["Id"]);
                foreach (var p in given) values[(string)p["Id"]] = p["Value"];
                return Response.Json("ok");
            }
            return Response.Json(definitions.Select(d => { var p = (JObject)d.DeepClone(); p["Value"] = values[(string)d["Id"]]; return p; }).ToArray());
        }

        Response Registers(Request r, string[] seg)
        {
            var name = seg.Length > 0 ? seg[0].ToLowerInvariant() : "";
            var list = (JArray)data["registers"][name.TrimEnd('s').Replace("activitie", "activity")];
            if (list == null) return Response.Text(404, "No such register: " + name);
            if (r.Method == "PUT")
            {
                foreach (JObject item in JArray.Parse(r.Text))
                {
                    var existing = list.Cast<JObject>().FirstOrDefault(x => !string.IsNullOrEmpty((string)item["ExternalId"])
                        ? (string)x["ExternalId"] == (string)item["ExternalId"] : (string)x["Code"] == (string)item["Code"]);
                    if (existing == null)
                    {
                        item["Id"] = Guid.NewGuid().ToString();
                        list.Add(item);
                    }
                    else
                        foreach (var p in item.Properties().Where(p => p.Name != "Id")) existing[p.Name] = p.Value;
                }
                return Response.Json("ok");
            }
            var match = list.FirstOrDefault(x => (r.Query["id"] == null || string.Equals((string)x["Id"], r.Query["id"], StringComparison.OrdinalIgnoreCase))
                && (r.Query["externalId"] == null || (string)x["ExternalId"] == r.Query["externalId"])
                && (r.Query["code"] == null || (string)x["Code"] == r.Query["code"])
                && (r.Query["onlyValid"] != "True" || (bool)x["IsValid"]));
            return match != null ? Response.Json(match) : Response.Text(404, "Register item not found");
        }
    }
}
