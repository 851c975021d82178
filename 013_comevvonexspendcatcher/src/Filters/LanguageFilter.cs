/*
 * Filters a language dialog's list by typed text. PerformFiltering searches OriginalLanguages with
 * the lowercased constraint, and PublishResults puts the matches into FilteredLanguages and
 * refreshes the dialog list.
 */
using System;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Filters
{
    public class LanguageFilter : Filter
    {
        private LanguageDialogAdapter languageDialogAdapter;

        public LanguageFilter(LanguageDialogAdapter languageDialogAdapter) : base()
        {
            this.languageDialogAdapter = languageDialogAdapter;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            string constraintString = constraint.ToString().ToLowerInvariant();
            FilterResults results = new FilterResults();
            // Searching OriginalLanguages instead of FilteredLanguages means that shortening the
            // text brings back languages a longer text had removed.
            JavaObjectHolder<Languages> lookupHolder = new JavaObjectHolder<Languages>(this.languageDialogAdapter.OriginalLanguages.SearchWith(constraintString));
            results.Values = lookupHolder;
            results.Count = lookupHolder.Instance.Count;
            return results;
        }

        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            // Runs after PerformFiltering, and the cast must match the holder type created there.
            this.languageDialogAdapter.FilteredLanguages = ((JavaObjectHolder<Languages>)results.Values).Instance;
            this.languageDialogAdapter.NotifyDataSetChanged();
        }

    }

}
