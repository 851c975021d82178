using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;

namespace GalroliaServer
{
    /// <summary>An entry of a look-up list (client, cost centre, project, travel request).</summary>
    public class LookupEntry
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string CompanyName { get; set; }
    }

    public partial class DataStore
    {
        /// <summary>The look-up lists of the seed, by kind ("clients", "cost-centres", "projects").</summary>
        public Dictionary<string, List<LookupEntry>> Lookups { get; set; } = new Dictionary<string, List<LookupEntry>>();

        /// <summary>An employee's own travel requests as look-up entries (name, destination).</summary>
        public IEnumerable<LookupEntry> TravelRequestsOf(int employeeId)
        {
            return TravelRequests.Where(t => t.EmployeeId == employeeId)
                .Select(t => new LookupEntry { Id = t.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), Name = t.Name, CompanyName = t.Destination });
        }
    }

    /// <summary>
    /// Look-ups searched by text: clients (name or company), cost centres, projects, the user's
    /// travel requests and the company's employees.
    /// </summary>
    public class LookupsArea : IArea
    {
        public const int UnknownLookup = -901;
        const int Limit = 50;

        public string SeedKey => "lookups";

        public void Load(DataStore store, JToken seed)
        {
            store.Lookups = seed?.ToObject<Dictionary<string, List<LookupEntry>>>() ?? new Dictionary<string, List<LookupEntry>>();
        }

        public void Map(WebApplication app, DataStore store)
        {
            app.MapGet("/api/lookups/{kind}", (HttpContext context, string kind, string search, bool? withCompany) => store.WithUser(context, user =>
            {
                IEnumerable<LookupEntry> entries;
                switch (kind)
                {
                    case "employees":
                        entries = store.Employees.Where(e => e.Id != user.Id)
                            .Select(e => new LookupEntry { Id = e.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), Name = e.Name, CompanyName = store.Company.Name });
                        break;
                    case "travel-requests":
                        entries = store.TravelRequestsOf(user.Id);
                        break;
                    default:
                        if (!store.Lookups.TryGetValue(kind, out List<LookupEntry> list))
                        {
                            return Api.Error(StatusCodes.Status404NotFound, UnknownLookup, "This look-up is not known.");
                        }
                        entries = list;
                        break;
                }
                string lower = (search ?? string.Empty).Trim().ToLowerInvariant();
                List<LookupEntry> found = entries.Where(e => lower.Length == 0
                        || (e.Name ?? string.Empty).ToLowerInvariant().Contains(lower)
                        || (withCompany == true && (e.CompanyName ?? string.Empty).ToLowerInvariant().Contains(lower)))
                    .OrderBy(e => e.Name).Take(Limit).ToList();
                return Api.Json(found);
            }));
        }
    }
}
