/*
 * Builds the country picker as three fixed sections over one Countries set: the home country, a
 * copy of the recently used countries, and the full list, whose section also owns the filter.
 * SectionCount never changes, so the base adapter builds each section once and keeps it. While
 * mFilterIsInvoked is true, every list call skips the section mapping and goes straight to the
 * full-list section, which then drops its header.
 */
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The country picker's list in three sections: the user's home country, the recently used
    /// countries, then every country. Typing in the picker filters the last section, and while it
    /// is filtered the list shows only that section's matches.
    /// </summary>
    public class CountryDialogAdapter : BaseSectionAdapter<Country>, IFilterable
    {
        private static readonly string TAG = typeof(CountryDialogAdapter).Name;

        /// <summary>
        /// Section indices, in the order the sections appear in the list.
        /// </summary>
        const int SECTION_HOME = 0;
        const int SECTION_RECENT = 1;
        const int SECTION_ALL = 2;

        readonly Countries mCountries;
        readonly Country mCountry;
        readonly bool mIsTransactionByCard;
        readonly bool mIsCreateFlow;

        /// <summary>True while a search text is typed; the list then shows the filtered section alone.</summary>
        public bool mFilterIsInvoked { get; set; }

        public CountryDialogAdapter(Activity activity, Countries countries, Country country, bool isTransactionByCard, bool isCreateFlow) : base(activity, 3)
        {
            mCountries = countries;
            mCountry = country;
            mIsTransactionByCard = isTransactionByCard;
            mIsCreateFlow = isCreateFlow;
        }

        /// <summary>The section the filter works on.</summary>
        public int FilterOnSection => SECTION_ALL;

        /// <summary>
        /// This is null if the full-list section is missing or is not a CountryListSectionSource.
        /// </summary>
        public Filter Filter => (GetSection(FilterOnSection) as CountryListSectionSource)?.Filter;

        public override int SectionCount => 3;

        public override BaseAdapter<Country> InstantiateSection(int position)
        {
            switch (position)
            {
                case SECTION_HOME:
                    return new HomeCountrySectionSource(this, mActivity, mCountries);
                case SECTION_RECENT:
                    // The recent countries are copied into a new Countries, and that section gets
                    // an empty title.
                    var recent = new Countries();
                    foreach (var country in mCountries.RecentlyUsedCountry)
                    {
                        recent.Add(country);
                    }
                    return new CountryListSectionSource(this, mActivity, recent, string.Empty);
                case SECTION_ALL:
                    return new CountryListSectionSource(this, mActivity, mCountries, GetLoggedUserLabel(LabelEnum.CHOOSE_COUNTRY), mCountry, mIsCreateFlow, mIsTransactionByCard);
            }
            return null;
        }

        /// <summary>
        /// Unfiltered, positions run through the sections in order. If home shows 2 rows and recent
        /// shows 4, position 7 is row 1 of the full list, its first country after the header.
        /// Filtered, position 0 is simply the first match.
        /// </summary>
        public override int Count => mFilterIsInvoked ? GetSection(FilterOnSection).Count : base.Count;

        public override Country this[int position] => mFilterIsInvoked ? GetSection(FilterOnSection)[position] : base[position];

        public override Java.Lang.Object GetItem(int position)
        {
            return mFilterIsInvoked ? GetSection(FilterOnSection).GetItem(position) : base.GetItem(position);
        }

        public override bool IsEnabled(int position)
        {
            return mFilterIsInvoked ? GetSection(FilterOnSection).IsEnabled(position) : base.IsEnabled(position);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return mFilterIsInvoked ? GetSection(FilterOnSection).GetView(position, convertView, parent) : base.GetView(position, convertView, parent);
        }

        /// <summary>
        /// A section's header row; the row is tagged true under its own id, which the picker reads
        /// as "not a country".
        /// </summary>
        internal static View GetHeaderView(Activity activity, string title, View convertView, ViewGroup parent)
        {
            // A view is reused only if it already holds a HeaderViewHolder, so country rows are
            // never reused as headers.
            if (convertView == null || !(convertView.Tag is HeaderViewHolder))
            {
                convertView = activity.LayoutInflater.Inflate(Resource.Layout.List_countries_header, parent, false);
                convertView.Tag = new HeaderViewHolder(convertView);
                // The keyed tag uses the header view's own id as its key.
                convertView.SetTag(convertView.Id, true);
            }
            ((HeaderViewHolder)convertView.Tag).BindView(title);
            return convertView;
        }

        class HeaderViewHolder : ViewHolder<string>
        {
            readonly TextView Text;

            public HeaderViewHolder(View convertView)
            {
                Text = convertView.FindViewById<TextView>(Resource.Id.Text);
            }

            public override void BindView(string title)
            {
                // The title is set on every bind, since a recycled header may have shown another
                // section's title.
                Text.Text = title;
                // Headers use the light font at size 15, in the tertiary color at alpha 80.
                StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Light, 15, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20f, -0.034f);
            }
        }
    }
}
