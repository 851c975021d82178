using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;

using static Android.Widget.Filter;

namespace com.evvonex.spendcatcher.Filters
{
    /// <summary>
    /// Currency filter
    /// </summary>
    /// <seealso cref="Android.Widget.Filter" />
    public class CurrencyFilter : Android.Widget.Filter
    {
        /// <summary>
        /// The source is not itself the list adapter; the refresh goes through its ParentAdapter.
        /// </summary>
        CurrencyListSectionSource adapter;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        public CurrencyFilter(CurrencyListSectionSource adapter)
        {
            this.adapter = adapter;
        }

        /// <summary>
        /// When performing a filter, use the system-supplied constraint to filter your data and return the result
        /// in a Filter.FilterResults instance.
        /// </summary>
        /// <param name="constraint">filter</param>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Lower-cased search term; the original currency list is searched on every call and
            // never changed.
            string searchTerm = constraint.ToString().ToLowerInvariant();
            var results = new FilterResults();
            // Wrapped in a Java object holder because FilterResults.Values only carries Java
            // objects.
            var filteredResults = new JavaObjectHolder<Currencies>(adapter.OriginalCurrencies
                                                                          .SearchWith(searchTerm));
            results.Values = filteredResults;
            results.Count = filteredResults.Instance.Count;
            return results;
        }

        /// <summary>
        /// When publishing results, use result object to publish results to the user interface.
        /// </summary>
        /// <param name="constraint">filter</param>
        /// <param name="results">FilteredModel</param>
        protected override void PublishResults(ICharSequence constraint, FilterResults results)
        {
            // The cast must match the holder type created in PerformFiltering.
            adapter.FilteredCurrencies = ((JavaObjectHolder<Currencies>)results.Values).Instance;
            // Notifies the parent adapter, since the filtered list is displayed through that
            // adapter.
            adapter.ParentAdapter.NotifyDataSetChanged();
        }
    }
}
