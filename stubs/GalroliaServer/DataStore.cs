using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>
    /// The server's data, in memory. Each area adds its own part in its own file
    /// (<c>public partial class DataStore { ... }</c>) and guards changes with <see cref="Sync"/>.
    /// </summary>
    public partial class DataStore
    {
        /// <summary>Every area in the server, in load order.</summary>
        public static readonly IReadOnlyList<IArea> Areas = typeof(DataStore).Assembly.GetTypes()
            .Where(t => typeof(IArea).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
            .Select(t => (IArea)Activator.CreateInstance(t))
            .OrderBy(a => a.Order).ThenBy(a => a.GetType().Name)
            .ToList();

        /// <summary>Lock for every read-modify-write on the store.</summary>
        public readonly object Sync = new object();

        /// <summary>Next free id for anything the server creates.</summary>
        int nextId = 100000;

        public int NewId()
        {
            lock (Sync)
            {
                return ++nextId;
            }
        }

        public static DataStore Load(string seedPath)
        {
            JObject seed = JObject.Parse(File.ReadAllText(seedPath));
            var store = new DataStore();
            foreach (IArea area in Areas)
            {
                area.Load(store, area.SeedKey == null ? null : seed[area.SeedKey]);
            }
            return store;
        }
    }
}
