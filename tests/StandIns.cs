using System;
using System.Configuration;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>Starts the stand-ins once, in-process, on the ports that App.config names.</summary>
    public class StandIns : IDisposable
    {
        public const int Port = 5090;
        public readonly Stubs.Server Server = new Stubs.Server(Port) { ProxyUser = "proxyuser", ProxyPassword = "proxypass" }.Start();

        public StandIns()
        {
            // Under Mono, the first use of System.Web in a test host's app domain installs the web
            // configuration system, which hides this assembly's App.config; put it back once.
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            var own = field?.GetValue(null);
            System.Web.HttpUtility.UrlEncode(" ");
            if (own != null) field.SetValue(null, own);
        }

        public void Dispose() => Server.Stop();
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns> { }
}
