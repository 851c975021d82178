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
    /// LookupField filter
    /// </summary>
    /// <seealso cref="Android.Widget.Filter" />
    public class LookupFieldFilter : Android.Widget.Filter
    {
        private readonly LookupFieldDialogAdapter mAdapter;
        private readonly LookupField mLookupField;

        /// <summary>
        /// Initializes a new instance of the <see cref="LookupFieldFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        /// <param name="lookupField">The lookup field.</param>
        public LookupFieldFilter(LookupFieldDialogAdapter adapter, LookupField lookupField)
        {
            mAdapter = adapter;
            mLookupField = lookupField;
        }

        /// <summary>
        /// Filtering is done when publishing results, so no results are returned here.
        /// </summary>
        /// <param name="constraint">filter</param>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Returning null leaves the real work to PublishResults, which receives these null
            // results and ignores them.
            return null;
        }

        /// <summary>
        /// When publishing results, use result object to publish results to the user interface.
        /// </summary>
        /// <param name="constraint">filter</param>
        /// <param name="results">FilteredModel</param>
        protected override async void PublishResults(ICharSequence constraint, FilterResults results)
        {
            // The constraint is read here, on the publish side, so a null constraint throws before
            // the fetch starts.
            string searchTerm = constraint.ToString().ToLowerInvariant();

            // Fetch failures are swallowed, so the adapter still refreshes, using whatever Results
            // holds after the call.
            try
            {
                // Because PublishResults is async void, a later keystroke can start another fetch
                // before this one finishes.
                await mLookupField.FetchItems(searchTerm);
            }
            catch (System.Exception)
            {
            }

            // The adapter is pointed at the lookup field's Results list after the fetch, whether
            // or not it succeeded.
            mAdapter.FilteredDetailFields = mLookupField.Results;
            mAdapter.NotifyDataSetChanged();
        }
    }
}
