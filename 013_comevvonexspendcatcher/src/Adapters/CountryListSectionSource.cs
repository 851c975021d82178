using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// Country list section: a header row with its title, then the countries. While the parent's
    /// filter is in use the section shows the filtered countries only, without its header, so a
    /// list position is a position in FilteredCountries.
    /// </summary>
    public class CountryListSectionSource : AbstractSectionAdapter<Country, CountryDialogAdapter>, IFilterable
    {
        private static readonly string TAG = typeof(CountryListSectionSource).Name;

        readonly Filter mFilter;

        public CountryListSectionSource(CountryDialogAdapter parentAdapter, Activity activity, Countries countries, string title,
            Country country = null, bool isCreateFlow = false, bool isTransactionByCard = false) : base(parentAdapter, activity, title)
        {
            OriginalCountries = countries;
            FilteredCountries = countries;
            mFilter = new CountryFilter(this, country, isCreateFlow, isTransactionByCard);
        }

        /// <summary>Every country of the section.</summary>
        public Countries OriginalCountries { get; private set; }

        /// <summary>The countries the last filter kept (all of them before any filter).</summary>
        public Countries FilteredCountries { get; set; }

        public Filter Filter => mFilter;

        bool IsFiltered => ParentAdapter.mFilterIsInvoked;

        int HeaderCount => IsFiltered ? 0 : 1;

        Countries Shown => IsFiltered ? FilteredCountries : OriginalCountries;

        public override int Count => (Shown?.Count ?? 0) + HeaderCount;

        public override Country this[int index]
        {
            get
            {
                int i = index - HeaderCount;
                return i >= 0 && i < (Shown?.Count ?? 0) ? Shown[i] : null;
            }
        }

        public override bool IsEnabled(int position)
        {
            return position >= HeaderCount;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position < HeaderCount)
            {
                return CountryDialogAdapter.GetHeaderView(Activity, Title, convertView, parent);
            }

            CountryViewHolder holder;
            if (convertView == null || !(convertView.Tag is CountryViewHolder))
            {
                convertView = Activity.LayoutInflater.Inflate(Resource.Layout.List_countries_item, parent, false);
                holder = new CountryViewHolder(convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = (CountryViewHolder)convertView.Tag;
            }
            holder.BindView(this[position]);
            return convertView;
        }
    }
}
