/*
 * Lists the choices of a LookupField in a filterable list. It starts from the field's Results, and
 * the LookupFieldFilter created for the same field replaces FilteredDetailFields. Count, the
 * indexer and GetView all read FilteredDetailFields. Each row shows the entry's text and ticks the
 * entry equal to the field's current Value.
 */
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The choices of a look-up field: the filter has the field fetch the entries matching the
    /// typed text and puts its results in FilteredDetailFields. The current value is ticked.
    /// </summary>
    public class LookupFieldDialogAdapter : BaseAdapter<Model>, IFilterable
    {
        private static readonly string TAG = typeof(LookupFieldDialogAdapter).Name;
        private const string TICK_ICON = "\uF2BC";
        private const int DEFAULT_FONT_ICON_SIZE = 24;

        readonly LookUpActivity mActivity;
        readonly LookupField mLookupField;
        readonly Filter mFilter;

        public LookupFieldDialogAdapter(LookUpActivity activity, LookupField lookupField)
        {
            mActivity = activity;
            mLookupField = lookupField;
            // Until the filter runs, the list shows whatever results the field already holds.
            FilteredDetailFields = lookupField.Results;
            mFilter = new LookupFieldFilter(this, lookupField);
        }

        /// <summary>The entries shown (the field's last results).</summary>
        public SGCollection<Model> FilteredDetailFields { get; set; }

        public Filter Filter => mFilter;

        /// <summary>
        /// A null collection gives an empty list.
        /// </summary>
        public override int Count => FilteredDetailFields?.Count ?? 0;

        public override Model this[int position] => FilteredDetailFields[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
                // The selector is cleared only when the view is first created; recycled views keep
                // that setting.
                convertView.setSelector(null);
            }
            var model = this[position];
            var text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
            // A null entry leaves the text empty rather than failing.
            text.Text = model?.ToString();
            StyleHelper.Instance.SetVisual(text, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);

            var tick = convertView.FindViewById<ImageView>(Resource.Id.searchItemImage);
            // The tick compares the entry to the field's Value with the entry's Equals, and a null
            // entry is never ticked.
            bool isSelected = model != null && model.Equals(mLookupField.Value);
            // Visibility is set on every bind, so a recycled row that was ticked loses the tick
            // when bound to another entry.
            tick.Visibility = isSelected ? ViewStates.Visible : ViewStates.Gone;
            if (isSelected)
            {
                // The drawable is set only for the ticked row; hidden rows keep whatever image
                // they had.
                tick.SetImageDrawable(new FontIconDrawable(tick.Context, TICK_ICON, StyleHelper.Instance.Colors.Primary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE));
            }
            return convertView;
        }
    }
}
