/*
 * Lists the receipts of a Receipts collection using the lookup_item layout. Each row shows the
 * receipt's string form as its text, and the layout's image is hidden.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>The receipts of an expense, one row per receipt file.</summary>
    public class ReceiptAdapter : BaseAdapter<Receipt>
    {
        private static readonly string TAG = typeof(ReceiptAdapter).Name;

        readonly Activity mActivity;
        readonly Receipts mReceipts;

        public ReceiptAdapter(Activity activity, Receipts receipts)
        {
            mActivity = activity;
            mReceipts = receipts;
        }

        /// <summary>
        /// A null collection gives an empty list.
        /// </summary>
        public override int Count => mReceipts?.Count ?? 0;

        public override Receipt this[int position] => mReceipts[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                // Only a fresh view is inflated; a recycled one is rebound in place, with its text
                // and styling set anew each time.
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.lookup_item, parent, false);
            }
            var text = convertView.FindViewById<TextView>(Resource.Id.searchItemText);
            text.Text = this[position].ToString();
            StyleHelper.Instance.SetVisual(text, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
            // This list does not use the image slot of lookup_item, so it is hidden.
            convertView.FindViewById<ImageView>(Resource.Id.searchItemImage).Visibility = ViewStates.Gone;
            return convertView;
        }
    }
}
