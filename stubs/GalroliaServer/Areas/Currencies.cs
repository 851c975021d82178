using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    public class Currency
    {
        public int Id { get; set; }
        /// <summary>ISO 4217 code, e.g. "EUR".</summary>
        public string Iso { get; set; }
        public string Name { get; set; }
        /// <summary>Value of one unit in the company's currency.</summary>
        public decimal Rate { get; set; } = 1m;
    }

    public partial class DataStore
    {
        public List<Currency> Currencies { get; set; } = new List<Currency>();

        public Currency GetCurrency(int id) => Currencies.FirstOrDefault(c => c.Id == id);
    }

    /// <summary>The currencies amounts may be in, with their rates.</summary>
    public class CurrenciesArea : IArea
    {
        public const int UnknownCurrency = -501;

        public string SeedKey => "currencies";

        public void Load(DataStore store, JToken seed)
        {
            store.Currencies = seed?.ToObject<List<Currency>>() ?? new List<Currency>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/currencies", (HttpContext context) => store.WithUser(context, user => Api.Json(store.Currencies)));

            app.MapGet("/api/currencies/{id:int}", (HttpContext context, int id) => store.WithUser(context, user =>
            {
                Currency currency = store.GetCurrency(id);
                return currency == null
                    ? Api.Error(StatusCodes.Status404NotFound, UnknownCurrency, "This currency is not known.")
                    : Api.Json(currency);
            }));
        }
    }
}
