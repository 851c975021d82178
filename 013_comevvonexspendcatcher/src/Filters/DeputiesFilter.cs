/*
 * Filters the logged-in user's deputies by typed text for an accounts list. PerformFiltering
 * searches LoggedUser.Instance.Deputies and wraps the matches for FilterResults. PublishResults
 * writes them into the adapter's mDeputies field and refreshes it.
 */
using System;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Business.Collections;
using Galrolia.Core.Business.Models.User;

namespace com.evvonex.spendcatcher.Filters
{
    public class DeputiesFilter : Filter
    {
        private AccountsAdapter<AccountSectionAdapter> deputiesAdapter;

        public DeputiesFilter(AccountsAdapter<AccountSectionAdapter> deputiesAdapter) : base()
        {
            this.deputiesAdapter = deputiesAdapter;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {

            string constraintString = constraint.ToString().ToLowerInvariant();
            FilterResults results = new FilterResults();
            // The search source is the user's deputies, not the adapter's list, so an earlier,
            // narrower result never limits a later search.
            JavaObjectHolder<Deputies> deputiesHolder = new JavaObjectHolder<Deputies>(LoggedUser.Instance.Deputies.SearchWith(constraintString));
            results.Values = deputiesHolder;
            results.Count = deputiesHolder.Instance.Count;
            return results;
        }

        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            this.deputiesAdapter.mDeputies = ((JavaObjectHolder<Deputies>)results.Values).Instance;

            this.deputiesAdapter.NotifyDataSetChanged();
        }

    }

}
