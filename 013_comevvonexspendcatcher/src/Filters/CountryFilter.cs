/*
 * Filters the country list of a sectioned country picker by typed text. PerformFiltering searches
 * the adapter's OriginalCountries with the lowercased constraint, either by name or by the states
 * and cities of the given country. PublishResults stores the matches in FilteredCountries.
 */
using System;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Services;

namespace com.evvonex.spendcatcher.Filters
{
    public class CountryFilter : Filter
    {
        private CountryListSectionSource adapter;
        private Country country;
        private bool isCreateFlow;
        private bool isTransactionByCard;

        public CountryFilter(CountryListSectionSource adapter, Country country, bool isCreateFlow, bool isTransactionByCard) : base()
        {
            this.adapter = adapter;
            this.country = country;
            this.isCreateFlow = isCreateFlow;
            this.isTransactionByCard = isTransactionByCard;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            string constraintString = constraint.ToString().ToLowerInvariant();
            FilterResults results = new FilterResults();
            JavaObjectHolder<Countries> countriesHolder = null;

            // States or cities of country are searched only when three things hold: the filter is
            // not in the create flow, the transaction is by card, and the IsExtraCountry
            // preference is set. Any other combination searches by name.
            if (!isCreateFlow && this.isTransactionByCard && Preferences.Instance.IsExtraCountry)
            {
                countriesHolder = new JavaObjectHolder<Countries>(this.adapter.OriginalCountries.SearchStatesOrCitiesWith(constraintString, country));
            }
            else
            {
                countriesHolder = new JavaObjectHolder<Countries>(this.adapter.OriginalCountries.SearchWith(constraintString));
            }
            results.Values = countriesHolder;
            results.Count = countriesHolder.Instance.Count;
            return results;
        }

        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            this.adapter.FilteredCountries = ((JavaObjectHolder<Countries>)results.Values).Instance;
            // The refresh is raised on ParentAdapter, while the section source itself only
            // receives the new FilteredCountries.
            this.adapter.ParentAdapter.NotifyDataSetChanged();
        }
    }

}
