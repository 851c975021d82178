using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Galrolia.Core.Utils.Settings;
using GalroliaServer;
using Xunit;

// Galrolia.Core keeps one session per process (LoggedUser.Instance): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpendCatcher.Tests
{
    /// <summary>
    /// Starts the replacement Galrolia server in this process on a free loopback port, with the
    /// seed.json shipped beside it, and points Galrolia.Core at it (server URL and a fresh data
    /// folder). <see cref="Fresh"/> restarts it from the seed, so a test that changes server data
    /// leaves nothing behind. Tests that use it join the "server" collection (they run one at a
    /// time: the library's session is one per process).
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public RunningServer Server { get; private set; }

        public string Url => Server.Url;

        public DataStore Store => Server.Store;

        /// <summary>The data folder Galrolia.Core persists to in this run.</summary>
        public string DataFolder { get; private set; }

        public ServerFixture()
        {
            Fresh();
        }

        /// <summary>A new server from the seed, a new empty data folder, and no session in Galrolia.Core.</summary>
        public void Fresh()
        {
            Server?.Dispose();
            Server = ServerHost.Start("http://127.0.0.1:" + FreePort(), Path.Combine(AppContext.BaseDirectory, "seed.json"));
            CoreSettings.ServerUrl = Server.Url;
            DataFolder = Path.Combine(Path.GetTempPath(), "spendcatcher-tests-" + Guid.NewGuid().ToString("N"));
            CoreSettings.DataFolder = DataFolder;
            Galrolia.Core.Business.LoggedUser.Instance.ResetData();
        }

        /// <summary>Signs in through Galrolia.Core's two steps (login, then password) and loads the profile when it worked.</summary>
        public async System.Threading.Tasks.Task SignInAsync(string login, string password)
        {
            var user = Galrolia.Core.Business.LoggedUser.Instance;
            user.Username = login;
            await user.UnifiedLoginAsync();
            user.Password = password;
            await user.UnifiedLoginVerifyAsync();
            if (user.IsSessionActive)
            {
                await user.RefreshCacheAsync();
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Server?.Dispose();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
