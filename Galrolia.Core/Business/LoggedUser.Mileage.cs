using System.Collections.Generic;
using System.Threading.Tasks;
using Galrolia.Core.Sync;
using Galrolia.Core.Web;

namespace Galrolia.Core.Business
{
    /// <summary>The user's vehicles and favourite journeys.</summary>
    public partial class LoggedUser
    {
        const string FavouriteJourneysFile = "favourite-journeys";

        // null until read back from the local store (after a restart the session resumes without a cache refresh)
        List<Journey> favouriteJourneys;

        /// <summary>Favourite journeys come with every cache refresh of a user who may enter mileages.</summary>
        static readonly bool mileageLoader = AddCacheLoader(async (user, refresh) =>
        {
            if (Preferences.Instance.CanCreateMileage && (refresh.Reload || user.FavouriteJourneys.Count == 0))
            {
                await user.FetchFavouriteJourneysAsync().ConfigureAwait(false);
            }
        });

        /// <summary>The user's vehicles (loaded on first use, see <see cref="Mileage.FetchVehiclesAsync"/>).</summary>
        public Vehicles Vehicles => Collection(() => new Vehicles());

        /// <summary>The user's saved journeys.</summary>
        public List<Journey> FavouriteJourneys => favouriteJourneys ?? (favouriteJourneys = LocalStore.Read<List<Journey>>(FavouriteJourneysFile) ?? new List<Journey>());

        public async Task FetchFavouriteJourneysAsync()
        {
            favouriteJourneys = await ApiClient.Instance.GetAsync<List<Journey>>("mileage/journeys").ConfigureAwait(false) ?? new List<Journey>();
            LocalStore.Write(FavouriteJourneysFile, favouriteJourneys);
        }
    }
}
