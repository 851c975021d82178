using Galrolia.Core.Services;
using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>The look-up kinds the look-up screen is opened with.</summary>
    public static class Lookups
    {
        public enum LookupTypeEnum
        {
            Project = LookupService.ApiEnum.Project,
            CostCenter = LookupService.ApiEnum.CostCenter,
            TravelRequest = LookupService.ApiEnum.TravelRequest,
            /// <summary>An attendee searched among the company's employees.</summary>
            Attendee_EXTERNAL = LookupService.ApiEnum.Employees,
            Client = LookupService.ApiEnum.Client,
        }
    }

    /// <summary>One entry of a server look-up (a client, a cost centre, an employee, a project, a travel request).</summary>
    public partial class LookupItem : Model
    {
        /// <summary>The entry's key as the server gives it (numeric for employees).</summary>
        [JsonProperty("Id")]
        public new string Id { get; set; }

        public string Name { get; set; }

        /// <summary>The company (clients) or department (employees) of the entry.</summary>
        public string CompanyName { get; set; }

        public override bool Equals(object obj) => obj is LookupItem other && other.Id == Id && other.Name == Name;

        public override int GetHashCode() => (Id ?? string.Empty).GetHashCode();

        public override string ToString() => Name;
    }

    /// <summary>The entries of a look-up.</summary>
    public partial class LookupItems : SGCollection<LookupItem>
    {
        public new LookupItems SearchWith(string text) => Search<LookupItems>(text);

        protected override bool Matches(LookupItem item, string lowerText)
        {
            return Contains(item.Name, lowerText) || Contains(item.CompanyName, lowerText);
        }
    }
}
