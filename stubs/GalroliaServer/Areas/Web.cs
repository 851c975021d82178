using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>A page or document the server hands out as it is (privacy policy, help, ...).</summary>
    public class WebPage
    {
        public string ContentType { get; set; } = "text/html; charset=utf-8";
        public string Body { get; set; }
    }

    public partial class DataStore
    {
        /// <summary>Pages under /web/, by name.</summary>
        public Dictionary<string, WebPage> WebPages { get; set; } = new Dictionary<string, WebPage>();
    }

    /// <summary>
    /// The company's web pages the app links to (GET /web/{name}); links in the seed that start
    /// with "/" are made absolute for the server's own address (<see cref="Absolute"/>).
    /// </summary>
    public class WebArea : IArea
    {
        public string SeedKey => "web";

        public void Load(DataStore store, JToken seed)
        {
            store.WebPages = seed?.ToObject<Dictionary<string, WebPage>>() ?? new Dictionary<string, WebPage>();
        }

        /// <summary>A link of the seed as the client can open it: "/web/x" becomes "http://host:port/web/x".</summary>
        public static string Absolute(HttpContext context, string link)
        {
            if (string.IsNullOrEmpty(link) || !link.StartsWith("/")) return link;
            return context.Request.Scheme + "://" + context.Request.Host + link;
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/web/{name}", (string name) =>
                store.WebPages.TryGetValue(name, out WebPage page)
                    ? Results.Text(page.Body, page.ContentType)
                    : Results.NotFound());
        }
    }
}
