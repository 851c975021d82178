/*
 * Filters the lookup items of a multi-select combo dialog. PerformFiltering searches
 * OriginalLookupItems with the lowercased text and wraps the matches for FilterResults.
 * PublishResults swaps them into FilteredLookupItems and refreshes the dialog.
 */
using System;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Filters
{
    public class MultiSelectComboFilter : Filter
    {
        private MultiSelectComboDialogAdapter multiSelectComboDialogAdapter;

        public MultiSelectComboFilter(MultiSelectComboDialogAdapter multiSelectComboDialogAdapter) : base()
        {
            this.multiSelectComboDialogAdapter = multiSelectComboDialogAdapter;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            string constraintString = constraint.ToString().ToLowerInvariant();
            FilterResults results = new FilterResults();
            // Every search starts from OriginalLookupItems, so each result depends only on the
            // current text and not on earlier ones.
            JavaObjectHolder<LookupItems> lookupHolder = new JavaObjectHolder<LookupItems>(this.multiSelectComboDialogAdapter.OriginalLookupItems.SearchWith(constraintString));
            results.Values = lookupHolder;
            results.Count = lookupHolder.Instance.Count;
            return results;
        }

        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            // Unwraps the holder built in PerformFiltering. Both places must use
            // JavaObjectHolder<LookupItems> for the cast to succeed.
            this.multiSelectComboDialogAdapter.FilteredLookupItems = ((JavaObjectHolder<LookupItems>)results.Values).Instance;

            this.multiSelectComboDialogAdapter.NotifyDataSetChanged();
        }

    }

}
