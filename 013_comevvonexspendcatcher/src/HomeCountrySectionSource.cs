/*
 * Supplies the home-country section of a country picker: a header row followed by one row for the
 * logged-in user's country. The country is read from LoggedUser once, at construction, and the
 * indexer returns it for any index. GetView sends position 0 to getHeaderView and binds every
 * other position with a CountryViewHolder. Both kinds of rows can come back for reuse, so a
 * recycled view is kept only if its Tag holds the holder type that position needs; otherwise a new
 * row is inflated.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Java.Lang;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;

namespace com.evvonex.spendcatcher {
    public class HomeCountrySectionSource : AbstractSectionAdapter<Country, CountryDialogAdapter> {
        private static readonly string TAG = typeof(HomeCountrySectionSource).Name;
        private Country mCountry;

        public Country HomeCountry {
            get {
                return this.mCountry;
            }
        }

        public HomeCountrySectionSource(CountryDialogAdapter parentAdapter, Activity activity, Countries countries) : base(parentAdapter, activity) {
            // The reference is captured here only and never reassigned, so HomeCountry keeps
            // returning this object for the life of the source.
            this.mCountry = LoggedUser.Instance.Country;
        }

        public override long GetItemId(int position) {
            return (long)position;
        }

        public override Country this[int index] {
            get {
                return this.HomeCountry;
            }
        }

        public override int Count {
            get {
                // One header row plus one country row.
                return 1 + 1;
            }
        }

        public override bool IsEnabled(int position) {
            return base.IsEnabled(position);
        }

        public override View GetView(int position, View convertView, ViewGroup parent) {
            CountryViewHolder countryViewHolder = null;
            if (position == 0) {
                convertView = this.getHeaderView(position, convertView, parent);
            } else {
                if (convertView == null || convertView.Tag == null || !(convertView.Tag is CountryViewHolder)) {
                    convertView = this.Activity.LayoutInflater.Inflate(2131558626, parent, false);
                    countryViewHolder = new CountryViewHolder(convertView);
                    convertView.Tag = countryViewHolder;
                } else {
                    countryViewHolder = (convertView.Tag as CountryViewHolder);
                }
                // Subtracting one skips the header row. The indexer ignores its argument, so this
                // always binds the home country.
                countryViewHolder.BindView(this[position - 1]);
            }
            return convertView;
        }

        /// <summary>
        /// A recycled view is reused only when its Tag already holds a header holder. The holder
        /// sets its text and style once, in its constructor, so a reused header needs no rebinding.
        /// </summary>
        public View getHeaderView(int position, View convertView, ViewGroup parent) {
            HomeCountrySectionSource.HomeCountryHeaderViewHolder homeCountryHeaderViewHolder;
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is HomeCountrySectionSource.HomeCountryHeaderViewHolder)) {
                convertView = this.Activity.LayoutInflater.Inflate(2131558625, parent, false);
                homeCountryHeaderViewHolder = new HomeCountrySectionSource.HomeCountryHeaderViewHolder(convertView);
                convertView.Tag = homeCountryHeaderViewHolder;
                convertView.SetTag(convertView.Id, true);
            } else {
                homeCountryHeaderViewHolder = (convertView.Tag as HomeCountrySectionSource.HomeCountryHeaderViewHolder);
            }
            return convertView;
        }

        private class HomeCountryHeaderViewHolder : Java.Lang.Object {
            private const int TOP_MARGIN = 15;

            private TextView Text { get; set; }

            /// <summary>
            /// Sets the label text, font, colour and spacing at creation.
            /// </summary>
            public HomeCountryHeaderViewHolder(View convertView) {
                this.Text = convertView.FindViewById<TextView>(2131362112);
                this.Text.Text = Labels.GetLoggedUserLabel(LabelEnum.HomeCountry);
                StyleHelper.Instance.SetVisual(this.Text, FontTypeEnum.Light, 15, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20f, -0.034f);
                Android.Widget.LinearLayout.LayoutParams layoutParams = (Android.Widget.LinearLayout.LayoutParams)this.Text.LayoutParameters;
                // Only the top margin is replaced, with 15 as a raw value; the layout's left,
                // right and bottom margins are kept. The cast requires the label's parent to be a
                // LinearLayout.
                layoutParams.SetMargins(layoutParams.LeftMargin, TOP_MARGIN, layoutParams.RightMargin, layoutParams.BottomMargin);
                this.Text.LayoutParameters = layoutParams;
            }
        }
    }
}
