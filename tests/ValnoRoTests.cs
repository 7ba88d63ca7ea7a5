using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using ValnoRo.API;
using ValnoRo.Models;
using Xunit;

namespace Tests
{
    [Collection("stand-ins")]
    public class ValnoRoTests
    {
        const string Invoice = "7e1f3a9c-2b4d-4c6e-8f10-3a5b7c9d1e01";
        const string InvoiceType = "0b6d2f5e-1c3a-4e8b-9a41-7f0c2d9e5a11";
        readonly UserAPIClient client = new UserAPIClient("acme", "alice", "alice-pass") { BaseURL = "http://127.0.0.1:" + StandIns.Port };
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets a fresh folder and never sees
        /// another test's items.
        /// </summary>
        readonly string folder = "t" + Guid.NewGuid().ToString("N");

        public ValnoRoTests(StandIns standIns) { }

        /// <summary>
        /// Puts the file alone in a new temp directory so it keeps exactly the given name, which
        /// later checks rely on.
        /// </summary>
        static string LocalFile(string name, string text)
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Fails the test with the response's ErrorMessage when IsOK is false, otherwise casts
        /// Data; asking for the wrong T throws InvalidCastException.
        /// </summary>
        static T Ok<T>(APIResponse response)
        {
            Assert.True(response.IsOK, response.ErrorMessage);
            return (T)response.Data;
        }

        [Fact]
        public void SignsInAndTests()
        {
            var client = new UserAPIClient { BaseURL = "http://127.0.0.1:" + StandIns.Port };
            client.Setup("acme", "bob", "bob-pass");
            Assert.True(Ok<bool>(client.Test()));
        }

        [Fact]
        public void FoldersAreMadeListedAndRemoved()
        {
            // Creating a nested path also creates the parent, whose listing then holds just sub;
            // removing the parent takes sub with it, after which listing it fails.
            Ok<string>(client.AddFolder(folder + "/sub"));
            Assert.Equal(new[] { "sub" }, Ok<FolderContent[]>(client.GetFolderContent(folder)).Select(c => c.Name));
            Ok<string>(client.RemoveFolder(folder));
            Assert.False(client.GetFolderContent(folder).IsOK);
        }

        [Fact]
        public void FilesAreUploadedMovedLockedAndDownloaded()
        {
            var local = LocalFile("a.txt", "first");
            client.AddFolder(folder + "/archive");
            var id = Ok<string>(client.UploadFile(local, folder + "/a.txt"));
            Assert.Equal(id, Ok<string>(client.GetItemId(folder + "/a.txt")));
            Assert.Equal(folder + "/a.txt", Ok<string>(client.GetItemPath(id)));
            Assert.StartsWith(client.BaseURL + "/", Ok<string>(client.GetFileLink(folder + "/a.txt")));
            // The item id stays the same through rename and move; RenameFile takes only the new
            // name and MoveFile a target folder, so a.txt ends as archive/b.txt.
            Ok<string>(client.RenameFile(folder + "/a.txt", "b.txt"));
            Ok<string>(client.MoveFile(folder + "/b.txt", folder + "/archive"));
            var moved = folder + "/archive/b.txt";
            Assert.Equal(id, Ok<string>(client.GetItemId(moved)));

            var down = local + ".down";
            // Passing true locks the file for alice as it downloads, which the listing below
            // reports as Locked.
            Ok<string>(client.GetFile(moved, down, true));
            Assert.Equal("first", File.ReadAllText(down));
            Assert.True(Ok<FolderContent[]>(client.GetFolderContent(folder + "/archive")).Single().Locked);
            var bob = new UserAPIClient("acme", "bob", "bob-pass") { BaseURL = client.BaseURL };
            // While alice holds the lock, bob's overwrite fails; once alice unlocks and bob locks
            // it himself, his overwrite with true goes through, whereas without that flag an
            // existing path is refused.
            Assert.Contains("locked", bob.UploadFile(local, moved, true).ErrorMessage);
            Ok<string>(client.UnlockFile(moved));
            Ok<string>(bob.LockFile(moved));
            Ok<string>(bob.UploadFile(local, moved, true));
            Ok<string>(bob.UnlockFile(moved));

            Assert.Contains("already exists", client.UploadFile(local, moved).ErrorMessage);
            Ok<string>(client.RemoveFile(moved));
            Assert.False(client.GetItemId(moved).IsOK);
        }

        [Fact]
        public void FilePropertiesAreSetByIdPathAndDefinition()
        {
            var path = folder + "/p.txt";
            var id = Ok<string>(client.UploadFile(LocalFile("p.txt", "x"), path));
            // The definition built by CreatePropertyDefinition is stored through
            // SetPropertyDefinition and then read back by its id.
            Ok<string>(client.SetPropertyDefinition(client.CreatePropertyDefinition("project", "Project", "string", 1, true)));
            Assert.Equal("Project", Ok<PropertyDefinition>(client.GetPropertyDefinition("project")).Name);
            // A value can be set by item id, or with a null id and the item path.
            Ok<string>(client.SetProperty("project", "Apollo", id));
            Ok<string>(client.SetProperty("project", "Gemini", null, path));
            // This overload and SetProperties take the definition along with the value; the year
            // check below shows that such a call also registers the definition.
            Ok<string>(client.SetProperty(path, client.CreatePropertyDefinition("customer", "Customer", "string"), "ACME"));
            Ok<string>(client.SetProperties(path, new[] { new PropertyValue { Id = "year", Name = "Year", Type = "int", Value = 2026 } }));
            Assert.Equal("int", Ok<PropertyDefinition>(client.GetPropertyDefinition("year")).Type);
            Assert.Contains("not found", client.SetProperty("nothere", "x", id).ErrorMessage);
        }

        [Fact]
        public void DocumentsAreExportedUpdatedAndMarkedProcessed()
        {
            Assert.Contains("Received invoice", Ok<string>(client.GetDocumentTypes()));
            // UpdateDocument without an Id creates a document and returns its id; with an Id it
            // changes only the given fields, so Number survives the Tag update.
            var created = Ok<string>(client.UpdateDocument("{\"Number\":\"T-1\",\"Type\":{\"Id\":\"" + InvoiceType + "\"}}"));
            Assert.Contains(created, Ok<string[]>(client.GetDocumentsToProcess("Received invoice", null)));
            Ok<string>(client.UpdateDocument("{\"Id\":\"" + created + "\",\"Tag\":\"checked\"}"));
            var document = JObject.Parse(Ok<string>(client.GetDocument(created)));
            Assert.Equal("T-1", (string)document["Number"]);
            Assert.Equal("checked", (string)document["Tag"]);
            Assert.Equal(client.BaseURL + "/documents/detail/" + created, Ok<string>(client.GetDocumentLink(created)));

            // Passing true marks the added file as the document's main file; its Link is the
            // document's detail link.
            var fileId = Ok<string>(client.DocumentAddFile(created, LocalFile("scan.pdf", "%PDF"), true));
            var file = Ok<DocumentFile[]>(client.GetDocumentFiles(created)).Single();
            Assert.Equal(Guid.Parse(fileId), file.Id);
            Assert.True(file.Main);
            Assert.Equal("scan.pdf", file.FullName);
            Assert.Equal(client.BaseURL + "/documents/detail/" + created, file.Link);

            // Passing false with a reason keeps the document in the to-process list; the default
            // call removes it.
            Ok<string>(client.SetDocumentsAsProcessed(created, false, "ERP refused it"));
            Assert.Contains(created, Ok<string[]>(client.GetDocumentsToProcess(null, InvoiceType)));
            Ok<string>(client.SetDocumentsAsProcessed(created));
            Assert.DoesNotContain(created, Ok<string[]>(client.GetDocumentsToProcess(null, InvoiceType)));
        }

        [Fact]
        public void DocumentPropertiesAreDefinedSetAndRead()
        {
            Ok<string>(client.SetDocumentPropertyDefinition(client.CreateDocumentPropertyDefinition("costref", "Cost reference", "string", true, true)));
            Assert.True(Ok<DocumentPropertyDefinition>(client.GetDocumentPropertyDefinition("costref")).Editable);
            Ok<string>(client.SetDocumentProperties(Invoice, "[{\"Id\":\"costref\",\"Value\":\"X-9\"}]"));
            Assert.Equal("X-9", Ok<DocumentProperty[]>(client.GetDocumentProperties(Invoice)).Single(p => p.Id == "costref").Value);
        }

        [Fact]
        public void RegistersAreUpdatedAndFound()
        {
            Ok<string>(client.UpdateContracts("[{\"ExternalId\":\"K-7\",\"Code\":\"ZAK07\",\"Description\":\"New\",\"IsValid\":true}]"));
            // A second update with the same ExternalId replaces the entry rather than adding one,
            // so Description reads Renamed.
            Ok<string>(client.UpdateContracts("[{\"ExternalId\":\"K-7\",\"Code\":\"ZAK07\",\"Description\":\"Renamed\",\"IsValid\":true}]"));
            Assert.Equal("Renamed", (string)JObject.Parse(Ok<string>(client.GetContract(externalId: "K-7")))["Description"]);
            Ok<string>(client.UpdateCostCenters("[{\"Code\":\"300\",\"Description\":\"Workshop\",\"IsValid\":true}]"));
            Assert.Equal("Workshop", (string)JObject.Parse(Ok<string>(client.GetCostCenter(code: "300")))["Description"]);
            Ok<string>(client.UpdateActivities("[{\"ExternalId\":\"C-9\",\"Code\":\"OLD\",\"IsValid\":false}]"));
            // An entry stored with IsValid false is hidden by default and found only when
            // onlyValid is false.
            Assert.False(client.GetActivity(externalId: "C-9").IsOK);
            Assert.Equal("OLD", (string)JObject.Parse(Ok<string>(client.GetActivity(externalId: "C-9", onlyValid: false)))["Code"]);
        }

        [Fact]
        public void MailFilesAreFiledUnderTheirLabel()
        {
            // A fresh label makes the Mail/label folder hold only this upload, so Single finds
            // exactly one item.
            var label = Guid.NewGuid().ToString("N");
            var id = Ok<string>(client.UploadFileFromMail(LocalFile("mail.txt", "m"), label));
            Assert.Equal(id, Ok<FolderContent[]>(client.GetFolderContent("Mail/" + label)).Single().Id);
        }

        [Fact]
        public void UploadToAFolderTakesTheLocalNameWithoutAmpersand()
        {
            // A target ending in / names a folder; the upload takes the local file name with &
            // removed, so a&b.txt becomes ab.txt.
            var id = Ok<string>(client.UploadFile(LocalFile("a&b.txt", "x"), folder + "/"));
            Assert.Equal(folder + "/ab.txt", Ok<string>(client.GetItemPath(id)));
        }

        [Fact]
        public void ErrorsComeBackAsResponses()
        {
            var wrong = new UserAPIClient("acme", "alice", "wrong") { BaseURL = client.BaseURL };
            var refused = wrong.Test();
            Assert.False(refused.IsOK);
            Assert.Contains("invalid_grant", refused.ErrorMessage);

            var missing = client.GetFile(folder + "/none.txt", Path.GetTempFileName());
            Assert.False(missing.IsOK);
            Assert.Contains("Item not found: " + folder + "/none.txt", missing.ErrorMessage);

            var nowhere = new UserAPIClient("acme", "alice", "alice-pass") { BaseURL = "http://127.0.0.1:1" };
            Assert.Contains("DocumentTypeName or DocumentTypeId is mandatory", nowhere.GetDocumentsToProcess(null, null).ErrorMessage);
            Assert.Contains("The parameter Id is mandatory", nowhere.GetDocument("").ErrorMessage);
            Assert.Contains("Id or ExternalId or Code is mandatory", nowhere.GetActivity().ErrorMessage);
        }
    }
}
