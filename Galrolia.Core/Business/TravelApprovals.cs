/*
 * Fetches the travel requests awaiting the user's approval from the server and lets screens filter
 * them by text; a null server answer becomes an empty list, so the fetch never returns null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>The travel requests waiting for the user's approval.</summary>
    public partial class TravelApprovals : SGCollection<TravelApproval>
    {
        protected override async Task<IEnumerable<TravelApproval>> OnFetchAsync()
        {
            return await ApiClient.Instance.GetAsync<List<TravelApproval>>("travels/approvals").ConfigureAwait(false)
                ?? new List<TravelApproval>();
        }

        public new TravelApprovals SearchWith(string text) => Search<TravelApprovals>(text);

        protected override bool Matches(TravelApproval item, string lowerText)
        {
            // A request with no Travel can still match on the employee name alone.
            return Contains(item.Travel?.Name, lowerText) || Contains(item.Travel?.Destination, lowerText) || Contains(item.EmployeeName, lowerText);
        }
    }
}
