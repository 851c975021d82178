using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>An expense category (product) with its form and policy.</summary>
    public class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public JObject ExpenseCategory { get; set; } = new JObject();
        public byte ExpenseCategoryMasterID { get; set; }
        public bool IsTravel { get; set; }
        public bool MostUsed { get; set; }
        public bool IsQuantityVisible { get; set; }
        public bool IsVatVisible { get; set; }
        public bool IsAttendeeMandatory { get; set; }
        public bool IsAttendeeEnabled { get; set; }
        public string MerchantPermission { get; set; } = "Optional";
        /// <summary>Amount in the company's currency above which an expense breaks the policy (0: none).</summary>
        public decimal PolicyLimit { get; set; }
        /// <summary>Amount above which an expense gets a warning (0: none).</summary>
        public decimal PolicyWarning { get; set; }
        public List<FixedRate> FixedRates { get; set; } = new List<FixedRate>();
        public List<JObject> VatRates { get; set; } = new List<JObject>();
        /// <summary>The category's own fields: name, title, type, permission (Mandatory/Optional/Hidden), choices.</summary>
        public List<JObject> Fields { get; set; } = new List<JObject>();

        /// <summary>The fixed price per unit on a date, or null.</summary>
        public FixedRate FixedRateOn(System.DateTime date) => FixedRates.FirstOrDefault(r => (r.DateFrom == null || r.DateFrom.Value.Date <= date.Date) && (r.DateTo == null || date.Date <= r.DateTo.Value.Date));
    }

    public class FixedRate
    {
        public System.DateTime? DateFrom { get; set; }
        public System.DateTime? DateTo { get; set; }
        public decimal Rate { get; set; }
    }

    /// <summary>A payment card of an employee.</summary>
    public class EmployeeCard
    {
        public int CardId { get; set; }
        public int EmployeeId { get; set; }
        public int PaymentMethodId { get; set; }
        public string PaymentMethodTitle { get; set; }
        public string CardTypeName { get; set; }
        public string LookupKey { get; set; }
        /// <summary>"COMP" (company pays) or "PRIV" (the employee pays).</summary>
        public string CardFunding { get; set; }
    }

    public partial class DataStore
    {
        public List<Product> Products { get; set; } = new List<Product>();
        public List<EmployeeCard> Cards { get; set; } = new List<EmployeeCard>();

        public Product GetProduct(int id) => Products.FirstOrDefault(p => p.Id == id);
    }

    /// <summary>The expense categories (with their forms) and the employees' payment cards.</summary>
    public class ProductsArea : IArea
    {
        public string SeedKey => "products";

        public void Load(DataStore store, JToken seed)
        {
            store.Products = seed?.ToObject<List<Product>>() ?? new List<Product>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/products", (HttpContext context) => store.WithUser(context, user => Api.Json(store.Products)));
        }
    }

    public class CardsArea : IArea
    {
        public string SeedKey => "cards";

        public void Load(DataStore store, JToken seed)
        {
            store.Cards = seed?.ToObject<List<EmployeeCard>>() ?? new List<EmployeeCard>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/cards", (HttpContext context) => store.WithUser(context, user =>
            {
                lock (store.Sync)
                {
                    return Api.Json(store.Cards.Where(c => c.EmployeeId == user.Id).ToList());
                }
            }));
        }
    }
}
