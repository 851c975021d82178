using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;

namespace Galrolia.Core.Services
{
    /// <summary>The server look-ups: lists searched by text, and allocation template dimensions.</summary>
    public class LookupService
    {
        static readonly Lazy<LookupService> instance = new Lazy<LookupService>(() => new LookupService());

        public static LookupService Instance => instance.Value;

        /// <summary>The look-up lists of the server (the values are also the look-up screen's kinds).</summary>
        public enum ApiEnum
        {
            Project = 0,
            CostCenter = 1,
            TravelRequest = 2,
            Employees = 3,
            Client = 4,
        }

        static string PathOf(ApiEnum kind)
        {
            switch (kind)
            {
                case ApiEnum.Client: return "clients";
                case ApiEnum.CostCenter: return "cost-centres";
                case ApiEnum.Employees: return "employees";
                case ApiEnum.TravelRequest: return "travel-requests";
                default: return "projects";
            }
        }

        /// <summary>
        /// Fills <paramref name="target"/> with the entries of <paramref name="kind"/> matching
        /// <paramref name="search"/> (name, or company with <paramref name="withCompany"/>).
        /// </summary>
        public async Task FetchLookUp(ApiEnum kind, LookupItems target, string search, bool withCompany)
        {
            string path = "lookups/" + PathOf(kind) + "?search=" + Uri.EscapeDataString(search ?? string.Empty) + (withCompany ? "&withCompany=true" : string.Empty);
            List<LookupItem> fetched = await ApiClient.Instance.GetAsync<List<LookupItem>>(path).ConfigureAwait(false);
            target.ReplaceAll(fetched ?? new List<LookupItem>());
        }

        /// <summary>Loads the departments and projects of a report's allocation template.</summary>
        public Task FetchLookUpTemplateDimension(TemplateAllocationDimensions dimensions, string templateLinkId)
        {
            return dimensions.FetchAsync(templateLinkId);
        }
    }
}
