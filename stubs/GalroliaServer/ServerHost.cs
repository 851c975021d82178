// The replacement server: a small working stand-in for the Galrolia back end that Galrolia.Core talks to
// (HTTP+JSON, ASP.NET Core minimal API). It listens on 127.0.0.1 only, keeps its data in memory and loads it
// at start from seed.json next to it. Start it with
//   dotnet run --project stubs/GalroliaServer -- --urls http://127.0.0.1:5080
// or in-process with ServerHost.Start(url, seedPath) (tests).
using System;
using System.IO;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace GalroliaServer
{
    public static partial class ServerHost
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        public static int Main(string[] args)
        {
            string seedPath = Path.Combine(AppContext.BaseDirectory, "seed.json");
            WebApplication app = Build(args, null, seedPath, out DataStore _);
            app.Run();
            return 0;
        }

        /// <summary>Starts the server in this process on <paramref name="url"/> with the data of <paramref name="seedPath"/>.</summary>
        public static RunningServer Start(string url, string seedPath)
        {
            WebApplication app = Build(Array.Empty<string>(), url, seedPath, out DataStore store);
            app.StartAsync().GetAwaiter().GetResult();
            return new RunningServer(app, url, store);
        }

        static WebApplication Build(string[] args, string url, string seedPath, out DataStore store)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory,
            });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            string urls = url ?? builder.Configuration["urls"] ?? DefaultUrl;
            foreach (string one in urls.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                if (!IsLoopback(one))
                {
                    throw new ArgumentException("The Galrolia server listens on 127.0.0.1 only, not on " + one);
                }
            }
            builder.WebHost.UseUrls(urls);

            store = DataStore.Load(seedPath);
            WebApplication app = builder.Build();
            foreach (IArea area in DataStore.Areas)
            {
                area.Map(app, store);
            }
            return app;
        }

        static bool IsLoopback(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uri)
                && (uri.Host == "localhost" || (IPAddress.TryParse(uri.Host, out IPAddress address) && IPAddress.IsLoopback(address)));
        }
    }

    /// <summary>A server started in-process; disposing it stops it.</summary>
    public sealed class RunningServer : IDisposable
    {
        readonly WebApplication app;

        internal RunningServer(WebApplication app, string url, DataStore store)
        {
            this.app = app;
            Url = url;
            Store = store;
        }

        public string Url { get; }

        public DataStore Store { get; }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
        }
    }
}
