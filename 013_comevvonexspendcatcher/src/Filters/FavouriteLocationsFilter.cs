using Android.Widget;

using com.evvonex.spendcatcher.Adapters;

using Java.Lang;

using Galrolia.Core.Business;
using Galrolia.Core.Services;

using static Android.Widget.Filter;

namespace com.evvonex.spendcatcher.Filters
{
    /// <summary>
    /// Favourite Locations filter
    /// </summary>
    /// <seealso cref="Android.Widget.Filter" />
    public class FavouriteLocationsFilter : Android.Widget.Filter
    {
        private readonly FavouriteLocationsAdapter mAdapter;

        /// <summary>
        /// Initializes a new instance of the <see cref="FavouriteLocationsFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        public FavouriteLocationsFilter(FavouriteLocationsAdapter adapter)
        {
            mAdapter = adapter;
        }

        /// <summary>
        /// Filtering is done when publishing results, so no results are returned here.
        /// </summary>
        /// <param name="constraint">filter</param>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // The constraint is disposed here, before PublishResults later calls ToString on the
            // same constraint object.
            constraint?.Dispose();
            // Null results; favourite locations are fetched in PublishResults.
            return null;
        }

        /// <summary>
        /// Populate results to the mileage segments of the adapter
        /// and refresh it through NotifyDataSetChanged()
        /// </summary>
        /// <param name="constraint">filter</param>
        /// <param name="results">FilterResults, not used</param>
        protected override async void PublishResults(ICharSequence constraint, FilterResults results)
        {
            try
            {
                // The service fills the adapter's MileageSegments collection in place, using the
                // raw, case-preserved constraint text.
                await MileageService.Instance.GetFavouriteLocations(mAdapter.MileageSegments,
                                                                    constraint.ToString());

                // An empty or null list invalidates the data set instead of notifying a change, so
                // the view treats the data as no longer valid.
                if (mAdapter.MileageSegments?.Count > 0)
                { mAdapter.NotifyDataSetChanged(); }
                else { mAdapter.NotifyDataSetInvalidated(); }

            }
            catch (System.Exception)
            {
            }

            // Disposed again after use; a failed fetch also reaches this line because the
            // exception is swallowed.
            constraint?.Dispose();
        }
    }
}
