using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>
    /// One area of the server (session, labels, expenses, ...): its seed data and its endpoints.
    /// Every class implementing it is found at start; it loads the seed.json value under
    /// <see cref="SeedKey"/> into its part of <see cref="DataStore"/> and maps its routes.
    /// </summary>
    public interface IArea
    {
        /// <summary>The top-level key of seed.json this area reads (null for none).</summary>
        string SeedKey { get; }

        /// <summary>Areas load in ascending order (the session area first).</summary>
        int Order => 100;

        void Load(DataStore store, JToken seed);

        void Map(WebApplication app, DataStore store);
    }
}
