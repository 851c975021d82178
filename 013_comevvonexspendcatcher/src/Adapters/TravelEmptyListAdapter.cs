/*
 * Backs a list with a single disabled row that shows an empty-travel-report placeholder. The row
 * inflates a view, or reuses one whose tag holds an EmptyListViewHolder, then sets the holder's
 * list type and binds it with an empty string.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Galrolia.Core.Business;
using com.evvonex.spendcatcher.ViewHolders;
namespace com.evvonex.spendcatcher.Adapters
{
    public class TravelEmptyListAdapter : BaseAdapter<Object>
    {
        private Activity Activity;

        public TravelEmptyListAdapter(Activity activity)
        {
            Activity = activity;
        }

        public override Object this[int position] => null;

        public override int Count => 1;

        /// <summary>
        /// Row 0, the only row, cannot be tapped or selected.
        /// </summary>
        public override bool IsEnabled(int position)
        {
            if (position == 0)
            {
                return false;
            }
            return base.IsEnabled(position);
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (position == 0)
            {
                return getEmptyListView(position, convertView, parent);
            }
            return convertView;
        }

        public View getEmptyListView(int position, View convertView, ViewGroup parent)
        {
            EmptyListViewHolder vh;

            // A recycled view is reused only when its tag is an EmptyListViewHolder; otherwise a
            // fresh layout is inflated and its new holder is kept in the tag for later reuse.
            if (convertView == null || convertView.Tag == null || !(convertView.Tag is EmptyListViewHolder))
            {
                convertView = Activity.LayoutInflater.Inflate(Resource.Layout.empty_list_view, parent, false);
                vh = new EmptyListViewHolder(convertView, Activity);
                convertView.Tag = vh;
            }
            else
            {
                vh = convertView.Tag as EmptyListViewHolder;
            }
            // Set on every bind, reused holders included, before BindView runs.
            vh.ListType = EmptyCellType.TYPE_EMPTY_TRAVEL_REPORT;
            vh.BindView(string.Empty);
            return convertView;
        }
    }
}
