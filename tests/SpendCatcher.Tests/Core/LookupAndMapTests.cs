/*
 * Checks the look-up, place, country, direction and favourite-location services of the core
 * library against the test server's seeded data. Each test signs in first and then calls a service
 * singleton. Results are compared with fixed seed values, or with server.Store.Distance for route
 * lengths. The class joins the "server" collection because sign-in sets shared static state.
 */
using System.Linq;
using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Galrolia.Core.Services.Google;
using Xunit;

namespace SpendCatcher.Tests.Core
{
    /// <summary>The rules the look-up, place and favourite-location jobs rest on, through Galrolia.Core against the replacement server.</summary>
    [Collection("server")]
    public class LookupAndMapTests
    {
        readonly ServerFixture server;

        public LookupAndMapTests(ServerFixture server)
        {
            this.server = server;
            // A new instance is built for each test, so Fresh runs before every one.
            server.Fresh();
        }

        [Fact]
        public async Task ClientLookUpSearchesTheCompanyNameOnlyWhenAsked()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            var items = new LookupItems();

            // The last argument widens the client search to the company name: with it, "gmbh"
            // finds one client, and without it, none.
            await LookupService.Instance.FetchLookUp(LookupService.ApiEnum.Client, items, "gmbh", true);
            Assert.Equal("Baltic Shipping", items.Single().Name);

            await LookupService.Instance.FetchLookUp(LookupService.ApiEnum.Client, items, "gmbh", false);
            Assert.Empty(items);

            // The same items list is reused; an empty search text is accepted and returns the cost
            // centers in alphabetical order.
            await LookupService.Instance.FetchLookUp(LookupService.ApiEnum.CostCenter, items, string.Empty, false);
            Assert.Equal(new[] { "Fleet", "Operations", "Sales" }, items.Select(i => i.Name));
        }

        [Fact]
        public async Task TravelRequestLookUpListsOnlyTheUsersOwn()
        {
            await server.SignInAsync("jonas.keller", "Harbour-77");
            var items = new LookupItems();

            // Only the signed-in user's own request that matches the text comes back, with its id
            // as a string.
            await LookupService.Instance.FetchLookUp(LookupService.ApiEnum.TravelRequest, items, "frankfurt", false);

            Assert.Equal("9001", items.Single().Id);
        }

        [Fact]
        public async Task PlacesAreSuggestedFromTheGazetteerByTextKindAndCountry()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            Country germany = LoggedUser.Instance.Countries.Single(c => c.Name == "Germany");

            // Suggestions are filtered by text, by place type and, when a country is given, by
            // that country; null applies no country filter.
            PlacesResult all = await MapService.Instance.FetchPlacesLocationsAsync("ham", MapService.PlaceTypeEnum.All, null);
            Assert.Equal("Hamburg", all.predictions[0].description);
            PlacesResult establishments = await MapService.Instance.FetchPlacesLocationsAsync("frankfurt", MapService.PlaceTypeEnum.Establishment, germany);
            Assert.Equal("messe-frankfurt", establishments.predictions.Single().place_id);
            PlacesResult inFrance = await MapService.Instance.FetchPlacesLocationsAsync("ham", MapService.PlaceTypeEnum.All, LoggedUser.Instance.Countries.Single(c => c.Name == "France"));
            Assert.Empty(inFrance.predictions);
        }

        [Fact]
        public async Task CountryOfACoordinateIsTheNearestPlacesWithinReach()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");

            // Each coordinate takes the country of the nearest seeded place, and the third point
            // is out of reach of every seeded place, so it gets null.
            Assert.Equal("NO", await MapService.Instance.GetCurrentCountryAsync(59.95, 10.70));
            Assert.Equal("FR", await MapService.Instance.GetCurrentCountryAsync(48.80, 2.30));
            Assert.Null(await MapService.Instance.GetCurrentCountryAsync(45.0, -30.0));
        }

        [Fact]
        public async Task DirectionsFollowTheGreatCircleBetweenTwoPlaces()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");

            Directions route = await MapService.Instance.GetDirectionsAsync("hamburg", "berlin");

            Assert.Equal(53.5511, route.Path.First().lat, 4);
            Assert.Equal(13.4050, route.Path.Last().lng, 4);
            // The route length equals the store's distance between the two coordinate pairs and
            // must lie between 250 and 260. Asking with two segments at the same coordinates gives
            // the same length.
            Assert.Equal(server.Store.Distance(53.5511, 9.9937, 52.5200, 13.4050), route.Distance);
            Assert.InRange(route.Distance, 250, 260);
            Directions between = await MapService.Instance.GetDirectionsAsync(new MileageSegment { Latitude = 53.5511, Longitude = 9.9937 }, new MileageSegment { Latitude = 52.5200, Longitude = 13.4050 });
            Assert.Equal(route.Distance, between.Distance);
        }

        [Fact]
        public async Task FavouriteLocationsComeFromSavedJourneysAndPastMileages()
        {
            await server.SignInAsync("anna.berg", "Spring-2026");
            var locations = new MileageSegments();

            // The text "port" matches one favourite location by its alias name, with the
            // coordinates it was saved with.
            await MileageService.Instance.GetFavouriteLocations(locations, "port");

            Assert.Equal("Port of Bremen", locations.Single().LocationAliasName);
            Assert.Equal(53.0960, locations.Single().Latitude, 4);
        }
    }
}
