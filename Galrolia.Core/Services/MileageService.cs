using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;

namespace Galrolia.Core.Services
{
    /// <summary>Mileage helpers of the server.</summary>
    public class MileageService
    {
        static readonly Lazy<MileageService> instance = new Lazy<MileageService>(() => new MileageService());

        public static MileageService Instance => instance.Value;

        /// <summary>Fills <paramref name="target"/> with the user's favourite locations (places of past mileages and saved journeys) matching <paramref name="search"/>.</summary>
        public async Task GetFavouriteLocations(MileageSegments target, string search)
        {
            List<MileageSegment> fetched = await ApiClient.Instance.GetAsync<List<MileageSegment>>("mileage/locations?search=" + Uri.EscapeDataString(search ?? string.Empty)).ConfigureAwait(false);
            target.ReplaceAll(fetched ?? new List<MileageSegment>());
        }
    }
}
