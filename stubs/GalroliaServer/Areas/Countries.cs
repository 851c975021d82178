using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    public class Country
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>ISO 3166 code, e.g. "DE".</summary>
        public string IsoName { get; set; }
        public int CurrencyId { get; set; }
        /// <summary>The country a state or city belongs to (0 for a country).</summary>
        public int ParentId { get; set; }
        /// <summary>Name of the app drawable that shows the flag, if the seed gives one.</summary>
        public string ResourceName { get; set; }
    }

    public partial class DataStore
    {
        public List<Country> Countries { get; set; } = new List<Country>();

        public Country GetCountry(int id) => Countries.FirstOrDefault(c => c.Id == id);
    }

    /// <summary>The countries (with their states or cities) expenses may happen in.</summary>
    public class CountriesArea : IArea
    {
        public string SeedKey => "countries";

        public void Load(DataStore store, JToken seed)
        {
            store.Countries = seed?.ToObject<List<Country>>() ?? new List<Country>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/countries", (HttpContext context) => store.WithUser(context, user => Api.Json(store.Countries)));
        }
    }
}
