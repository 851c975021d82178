/*
 * Builds one section of the icons legend inside a SettingsIconsLegendAdapter. Position 0 is the
 * section header showing Title, and positions 1 onward map to the icon list shifted by one. Header
 * rows are bound through a SectionHeaderViewHolder kept in the view's tag. Icon rows use the
 * lookup_item layout, showing the description beside a glyph drawn by FontIconDrawable.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// One group of the icons legend: a header with the group's title, then one row per icon with
    /// its meaning.
    /// </summary>
    public class IconsLegendAdapter : AbstractSectionAdapter<IconLegend, SettingsIconsLegendAdapter>
    {
        private static readonly string TAG = typeof(IconsLegendAdapter).Name;

        readonly List<IconLegend> mIcons;

        public IconsLegendAdapter(SettingsIconsLegendAdapter parentAdapter, Activity activity, string title, List<IconLegend> icons) : base(parentAdapter, activity, title)
        {
            // A null list is replaced by an empty one, so Count is still 1 and only the header
            // shows.
            mIcons = icons ?? new List<IconLegend>();
        }

        /// <summary>One header row plus one row per icon.</summary>
        public override int Count => mIcons.Count + 1;

        /// <summary>
        /// Index 0 is the header and has no icon, so it yields null; index 3 returns mIcons[2], the
        /// third icon.
        /// </summary>
        public override IconLegend this[int index] => index > 0 ? mIcons[index - 1] : null;

        public override bool IsEnabled(int position)
        {
            // The legend is read-only, so no row reacts to taps.
            return false;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position == 0)
            {
                SectionHeaderViewHolder headerHolder;
                if (convertView == null || !(convertView.Tag is SectionHeaderViewHolder))
                {
                    convertView = Activity.LayoutInflater.Inflate(Resource.Layout.generic_section_header, parent, false);
                    headerHolder = new SectionHeaderViewHolder(convertView, Activity.Resources.DisplayMetrics.Density);
                    convertView.Tag = headerHolder;
                }
                else
                {
                    headerHolder = (SectionHeaderViewHolder)convertView.Tag;
                }
                headerHolder.BindView(Title);
                return convertView;
            }

            // A header view cannot serve as an icon row, so a new lookup_item row is inflated in
            // that case too.
            if (convertView == null || convertView.Tag is SectionHeaderViewHolder)
            {
                convertView = Activity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
            }
            var icon = this[position];
            var text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
            text.Text = icon.Description;
            var image = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
            // The icon is a glyph of an icon font.
            image.SetImageDrawable(new FontIconDrawable(Activity, icon.Icon, StyleHelper.Instance.Colors.Secondary, 24, 24, icon.Font));
            // Styling is applied on every bind, so a recycled row always matches the others.
            StyleHelper.Instance.SetVisual(text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            return convertView;
        }
    }
}
