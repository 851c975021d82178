using Android.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Services;

using static Android.Widget.Filter;

namespace com.evvonex.spendcatcher.Filters
{
    /// <summary>
    /// Category filter
    /// </summary>
    /// <seealso cref="Android.Widget.Filter" />
    public class CategoryFilter : Android.Widget.Filter
    {
        /// <summary>
        /// Exactly one of the two adapter fields is set; the constructor used decides which one,
        /// and the other stays null.
        /// </summary>
        CategoryDialogAdapter categoryDialogAdapter;

        CategorySectionAdapter categorySectionAdapter;

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        public CategoryFilter(CategoryDialogAdapter adapter)
        {
            // Cleared explicitly so PerformFiltering and PublishResults can branch on the dialog
            // adapter being non-null.
            categorySectionAdapter = null;
            categoryDialogAdapter = adapter;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryFilter" /> class.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        public CategoryFilter(CategorySectionAdapter adapter)
        {
            categoryDialogAdapter = null;
            categorySectionAdapter = adapter;
        }

        /// <summary>
        /// When performing a filter, use the system-supplied constraint to filter your data and return the result
        /// in a Filter.FilterResults instance.
        /// </summary>
        /// <param name="constraint">filter</param>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            // Lower-cased once here so SearchWith gets one canonical term; a null constraint would
            // throw at this point.
            string searchTerm = constraint.ToString().ToLowerInvariant();
            var results = new FilterResults();
            // Products is a managed object, so it is wrapped in a Java object holder before it can
            // travel through FilterResults.Values.
            JavaObjectHolder<Products> filteredResults = null;
            if (categoryDialogAdapter != null)
            {
                filteredResults = new JavaObjectHolder<Products>(
                                        categoryDialogAdapter.OriginalProducts
                                                             .SearchWith(searchTerm));
            }
            else
            {
                // Reached only when the dialog adapter is null, so this relies on the section
                // adapter having been supplied.
                filteredResults = new JavaObjectHolder<Products>(
                                        categorySectionAdapter.OriginalProducts
                                                              .SearchWith(searchTerm));
            }

            results.Values = filteredResults;
            // Count mirrors the holder's item count so Android's filter machinery sees the size of
            // the matched set.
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
            if (categoryDialogAdapter != null)
            {
                // The cast must match the holder type built in PerformFiltering; any other Values
                // type throws here.
                categoryDialogAdapter.FilteredProducts = ((JavaObjectHolder<Products>)results.Values).Instance;
                categoryDialogAdapter.NotifyDataSetChanged();
                // Returns early so the section adapter, which is null in this case, is never
                // touched.
                return;
            }
            categorySectionAdapter.FilteredProducts = ((JavaObjectHolder<Products>)results.Values).Instance;
            categorySectionAdapter.NotifyDataSetChanged();
        }
    }
}
