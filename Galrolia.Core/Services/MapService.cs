using System;
using System.Globalization;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Services.Google;
using Galrolia.Core.Web;

namespace Galrolia.Core.Services
{
    /// <summary>Places, countries and routes, answered by the Galrolia server from its own gazetteer.</summary>
    public class MapService
    {
        static readonly Lazy<MapService> instance = new Lazy<MapService>(() => new MapService());

        public static MapService Instance => instance.Value;

        /// <summary>What kind of places a search suggests.</summary>
        public enum PlaceTypeEnum
        {
            All,
            Address,
            Establishment,
            Cities,
        }

        /// <summary>The places matching a typed text, of a kind, in a country (any country when null).</summary>
        public Task<PlacesResult> FetchPlacesLocationsAsync(string text, PlaceTypeEnum type, Country country)
        {
            string path = "map/places?text=" + Uri.EscapeDataString(text ?? string.Empty) + "&type=" + type
                + (country == null ? string.Empty : "&country=" + Uri.EscapeDataString(country.IsoName ?? string.Empty));
            return ApiClient.Instance.GetAsync<PlacesResult>(path);
        }

        /// <summary>ISO code of the country a coordinate lies in (null when the server knows none near it).</summary>
        public async Task<string> GetCurrentCountryAsync(double latitude, double longitude)
        {
            CountryAnswer answer = await ApiClient.Instance.GetAsync<CountryAnswer>("map/country?lat=" + latitude.ToString(CultureInfo.InvariantCulture)
                + "&lng=" + longitude.ToString(CultureInfo.InvariantCulture)).ConfigureAwait(false);
            return answer?.IsoName;
        }

        /// <summary>The route between two places (place ids of a search).</summary>
        public Task<Directions> GetDirectionsAsync(string fromPlaceId, string toPlaceId)
        {
            return ApiClient.Instance.GetAsync<Directions>("map/directions?from=" + Uri.EscapeDataString(fromPlaceId ?? string.Empty) + "&to=" + Uri.EscapeDataString(toPlaceId ?? string.Empty));
        }

        /// <summary>The route between two stops of a mileage (by their coordinates).</summary>
        public Task<Directions> GetDirectionsAsync(MileageSegment from, MileageSegment to)
        {
            return GetDirectionsAsync(Point(from), Point(to));
        }

        static string Point(MileageSegment stop)
        {
            return stop.Latitude.ToString(CultureInfo.InvariantCulture) + "," + stop.Longitude.ToString(CultureInfo.InvariantCulture);
        }

        class CountryAnswer
        {
            public string IsoName { get; set; }
        }
    }
}
