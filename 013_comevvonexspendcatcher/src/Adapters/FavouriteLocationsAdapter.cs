/*
 * Lists mileage segments as suggestions. The FavouriteLocationsFilter created with this adapter
 * works on the MileageSegments collection, which Count, the indexer and GetView read. Each row
 * reuses the lookup_item layout and hides that layout's image.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Filters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// The user's favourite locations matching the text typed in a stop of the itinerary; the
    /// filter has the mileage service refill MileageSegments.
    /// </summary>
    public class FavouriteLocationsAdapter : BaseAdapter<MileageSegment>, IFilterable
    {
        private static readonly string TAG = typeof(FavouriteLocationsAdapter).Name;

        readonly Activity mActivity;
        readonly Filter mFilter;

        public FavouriteLocationsAdapter(Activity activity)
        {
            mActivity = activity;
            // Starts with an empty collection, so the list shows no rows until the filter fills
            // it.
            MileageSegments = new MileageSegments();
            mFilter = new FavouriteLocationsFilter(this);
        }

        public MileageSegments MileageSegments { get; private set; }

        public Filter Filter => mFilter;

        /// <summary>
        /// A null collection gives an empty list rather than failing.
        /// </summary>
        public override int Count => MileageSegments?.Count ?? 0;

        public override MileageSegment this[int position] => MileageSegments[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                // Only a fresh view is inflated; a recycled one keeps its layout and gets its text
                // and styling set again.
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
            }
            var segment = this[position];
            var text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
            // A segment with the alias Home shows Home, then its address on the next line; a
            // segment with no alias shows only its address.
            text.Text = string.IsNullOrEmpty(segment.LocationAliasName) ? segment.Address : segment.LocationAliasName + "\n" + segment.Address;
            StyleHelper.Instance.SetVisual(text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            // The shared lookup_item layout has an image slot that this list does not use.
            convertView.FindViewById<ImageView>(Resource.Id.searchItemImage).Visibility = ViewStates.Gone;
            return convertView;
        }
    }
}
