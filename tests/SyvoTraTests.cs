using System.IO;
using syvoTra;
using Xunit;

namespace Tests
{
    [Collection("stand-ins")]
    public class SyvoTraTests
    {
        readonly ApiClient client = new ApiClient();

        public SyvoTraTests(StandIns standIns) { }

        [Fact]
        public void VersionIsTheAssemblyVersion()
        {
            Assert.Equal(typeof(ApiClient).Assembly.GetName().Version.ToString(), client.Version());
            // Guards against an unset assembly version, which would also pass the first assertion.
            Assert.NotEqual("0.0.0.0", client.Version());
        }

        [Fact]
        public void CallsStoreReadAndRemoveByPath()
        {
            client.SetClientCredentialsAuthentication("erp-service", "erp-service-secret");
            Assert.Equal(200, client.Put("orders/1", "{\"qty\":3}").StatusCode);
            Assert.Equal(201, client.Post("orders/2", "{\"qty\":4}").StatusCode);
            var got = client.Get("orders/1");
            Assert.True(got.IsSuccessfull);
            Assert.Equal("{\"qty\":3}", got.Data);
            Assert.True(client.Delete("orders/2").IsSuccessfull);
            // A failed Get still returns a response: IsSuccessfull is false, the status is 404 and
            // Data holds the error text.
            var missing = client.Get("orders/2");
            Assert.False(missing.IsSuccessfull);
            Assert.Equal(404, missing.StatusCode);
            Assert.Contains("Not found", missing.Data);
        }

        [Fact]
        public void FilesGoUpAndComeBack()
        {
            client.SetPasswordAuthentication("alice", "alice-pass");
            var local = Path.GetTempFileName();
            var back = local + ".back";
            File.WriteAllText(local, "file body");
            Assert.True(client.Upload("files/a.txt", local).IsSuccessfull);
            Assert.True(client.Download("files/a.txt", back).IsSuccessfull);
            Assert.Equal("file body", File.ReadAllText(back));

            // A 404 download must not leave an empty or partial file at the target path.
            var nowhere = local + ".none";
            var failed = client.Download("files/none.txt", nowhere);
            Assert.Equal(404, failed.StatusCode);
            Assert.False(File.Exists(nowhere));
        }

        [Fact]
        public void WrongPasswordIsRefusedBeforeAnyRequestAndNewCredentialsSignInAgain()
        {
            client.SetPasswordAuthentication("alice", "alice-pass");
            Assert.True(client.Put("profile", "{}").IsSuccessfull);
            // Switching credentials makes the next call sign in again; the wrong password comes
            // back as a 401 response carrying invalid_grant, not as an exception.
            client.SetPasswordAuthentication("alice", "wrong");
            var refused = client.Put("profile", "{\"changed\":true}");
            Assert.False(refused.IsSuccessfull);
            Assert.Equal(401, refused.StatusCode);
            Assert.Equal("invalid_grant", refused.Data);
            client.SetClientCredentialsAuthentication("erp-service", "bad");
            Assert.Equal("invalid_client", client.Get("profile").Data);
            client.SetClientCredentialsAuthentication("erp-service", "erp-service-secret");
            // Reads back the body from the first Put, showing that the refused Put stored nothing.
            Assert.Equal("{}", client.Get("profile").Data);
        }
    }
}
