/*
 * Shows a report history as a non-clickable list. Count and the indexer read the ReportHistory
 * passed in. GetView inflates listitemwithduration only when no suitable view is recycled, and
 * keeps a nested HistoryViewHolder in the view's tag. That holder finds the two text views once
 * and restyles them on each bind.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher.Adapters
{
    /// <summary>
    /// A report's history, one row per step: the status and when, then who took it and the comment
    /// they left.
    /// </summary>
    public class HistoryAdapter : BaseAdapter<ReportHistoryItem>
    {
        private static readonly string TAG = typeof(HistoryAdapter).Name;

        readonly Activity mActivity;
        readonly ReportHistory mHistory;

        public HistoryAdapter(Activity activity, ReportHistory history)
        {
            mActivity = activity;
            mHistory = history;
        }

        /// <summary>
        /// A null history gives an empty list.
        /// </summary>
        public override int Count => mHistory?.Count ?? 0;

        public override ReportHistoryItem this[int position] => mHistory[position];

        public override long GetItemId(int position)
        {
            return position;
        }

        public override bool IsEnabled(int position)
        {
            // Every row is disabled, so taps do nothing and rows are not highlighted.
            return false;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            HistoryViewHolder holder;
            // A recycled view is reused only when it already carries this holder in its tag.
            if (convertView == null || !(convertView.Tag is HistoryViewHolder))
            {
                convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.listitemwithduration, parent, false);
                holder = new HistoryViewHolder(convertView);
                convertView.Tag = holder;
            }
            else
            {
                holder = (HistoryViewHolder)convertView.Tag;
            }
            holder.BindView(this[position]);
            return convertView;
        }

        class HistoryViewHolder : ViewHolder<ReportHistoryItem>
        {
            readonly TextView Label;
            readonly TextView Value;

            public HistoryViewHolder(View convertView)
            {
                Label = convertView.FindViewById<TextView>(Resource.Id.label);
                Value = convertView.FindViewById<TextView>(Resource.Id.value);
                // The layout may contain a switch; when present it is hidden, because history rows
                // only show text.
                var itemSwitch = convertView.FindViewById<View>(Resource.Id.sw_itemuse);
                if (itemSwitch != null)
                {
                    itemSwitch.Visibility = ViewStates.Gone;
                }
            }

            public override void BindView(ReportHistoryItem item)
            {
                // Two spaces separate the status from the date on the label line.
                Label.Text = item.VStatus + "  " + item.VDate;
                // With no comment the value is just the employee name; otherwise the comment
                // follows the name on a new line.
                Value.Text = string.IsNullOrEmpty(item.Comment) ? item.EmployeeName : item.EmployeeName + "\n" + item.Comment;
                StyleHelper.Instance.SetVisual(Label, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                // The value is lighter and smaller than the label, drawn in the tertiary colour at
                // alpha 80.
                StyleHelper.Instance.SetVisual(Value, FontTypeEnum.Light, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20f, -0.034f);
            }
        }
    }
}
