using Android.Widget;

using com.evvonex.spendcatcher.Adapters;

using Java.Lang;

using Galrolia.Core.Business;
using Galrolia.Core.Services;

using static Android.Widget.Filter;
using static Galrolia.Core.Services.LookupService;

namespace com.evvonex.spendcatcher.Filters
{
    /// <summary>
    /// Lookup filter
    /// </summary>
    /// <seealso cref="Android.Widget.Filter" />
    public class LookupFilter : Android.Widget.Filter
    {
        readonly LookupDialogAdapter mAdapter;
        readonly ApiEnum value;
        /// <summary>
        /// Initializes a new instance of the <see cref="LookupFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        /// <param name="value">The value.</param>
        public LookupFilter(LookupDialogAdapter adapter, ApiEnum value)
        {
            this.value = value;
            mAdapter = adapter;
        }

        /// <summary>
        /// Filtering is done when publishing results, so no results are returned here.
        /// </summary>
        /// <param name="constraint">filter</param>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Null results; the lookup is fetched asynchronously in PublishResults instead.
            return null;
        }

        /// <summary>
        /// When publishing results, use result object to publish results to the user interface.
        /// </summary>
        /// <param name="constraint">filter</param>
        /// <param name="results">FilteredModel</param>
        protected override async void PublishResults(ICharSequence constraint, FilterResults results)
        {
            // Lower-cased search term passed to the lookup service.
            string searchTerm = constraint.ToString().ToLowerInvariant();

            // Any service failure is swallowed so the list is always refreshed afterwards.
            try
            {
                // The two calls differ only in the last flag: true for Client lookups, false for
                // every other ApiEnum value.
                if (value == ApiEnum.Client)
                {
                    // The service fills the adapter's own mLookupItems collection in place, so
                    // nothing is assigned back afterwards.
                    await LookupService.Instance.FetchLookUp(value,
                                                             mAdapter.mLookupItems,
                                                             searchTerm,
                                                             true);
                }
                else
                {
                    await LookupService.Instance.FetchLookUp(value,
                                                             mAdapter.mLookupItems,
                                                             searchTerm,
                                                             false);

                }
            }
            catch (System.Exception)
            {
            }

            // Runs after the await, or after a swallowed failure, so the list shows whatever
            // mLookupItems holds at that point.
            mAdapter.NotifyDataSetChanged();
        }
    }
}
