/*
 * Lists the logged user's report approvals from LoggedUser.Instance.ReportApprovals through the
 * nested adapter, reloads them on a pull and opens a tapped report. After a pull's fetch, the UI
 * thread stops the spinner, redraws this list and asks the pager adapter to redraw too. A tap
 * starts ReportDetailsActivity through the hosting activity's StartActivityForResult with
 * REQUEST_APPROVAL, so the result reaches that activity, not this fragment.
 */
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The reports waiting for the user's approval (a tab of the approvals page). A tap opens the
    /// report, where it is approved or rejected; a pull loads the list again.
    /// </summary>
    public class ReportApprovalsListFragment : Fragment, INotifyFragmentDataSetRefreshed
    {
        private static readonly string TAG = typeof(ReportApprovalsListFragment).Name;

        ApprovalsFragmentPagerAdapter mPagerAdapter;
        ListView mListView;
        SwipeRefreshLayout mRefreshLayout;
        ReportApprovalsAdapter mAdapter;

        /// <summary>
        /// The pager adapter is held only in a field. A fragment made by the implicit constructor
        /// has none, and the refresh handler then skips it through ?..
        /// </summary>
        public static Fragment NewInstance(ApprovalsFragmentPagerAdapter pagerAdapter)
        {
            return new ReportApprovalsListFragment { mPagerAdapter = pagerAdapter };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            mRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.list_refresh);
            mRefreshLayout.Refresh += (sender, e) =>
            {
                // The work in Finally is chained after the fetch and posted to the UI thread,
                // because it touches views.
                TaskConfigurator.Create(this)
                    .Finally(() => Activity?.RunOnUiThread(() =>
                    {
                        mRefreshLayout.Refreshing = false;
                        NotifyDataSetRefreshed();
                        mPagerAdapter?.NotifyDataSetChanged();
                    }))
                    .Start(LoggedUser.Instance.ReportApprovals.FetchAsync());
            };

            mListView = view.FindViewById<ListView>(Resource.Id.list_view);
            mAdapter = new ReportApprovalsAdapter(Activity, LoggedUser.Instance.ReportApprovals);
            mListView.Adapter = mAdapter;
            mListView.ItemClick += (sender, e) =>
            {
                // The empty-list row has a null item, and a report without an id cannot be opened,
                // so both taps return without doing anything.
                var report = mAdapter[e.Position];
                if (report?.Id == null)
                {
                    return;
                }
                var intent = new Intent(Activity, typeof(ReportDetailsActivity));
                // The report type enum goes into the Intent as an int.
                intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)report.ReportType);
                intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, report.Id.Value);
                Activity.StartActivityForResult(intent, ApprovalViewActivity.REQUEST_APPROVAL);
            };
            return view;
        }

        public void NotifyDataSetRefreshed()
        {
            mAdapter?.NotifyDataSetChanged();
        }

        /// <summary>One row per report: name, owner and dates, amount; one empty-list row when there is none.</summary>
        class ReportApprovalsAdapter : BaseAdapter<Report>
        {
            readonly Activity mActivity;
            readonly Reports mReports;

            public ReportApprovalsAdapter(Activity activity, Reports reports)
            {
                mActivity = activity;
                mReports = reports;
            }

            /// <summary>
            /// The empty state needs a finished load. Before Loaded is set, a count of zero shows
            /// no rows at all rather than the empty-list row.
            /// </summary>
            bool IsEmptyList => mReports.Loaded && mReports.Count == 0;

            /// <summary>
            /// Examples: loaded with 0 reports gives 1 (the empty-list row); loaded with 3 gives 3;
            /// not yet loaded with 0 gives 0.
            /// </summary>
            public override int Count => IsEmptyList ? 1 : mReports.Count;

            /// <summary>
            /// Position is ignored while empty, so the single empty-list row maps to null.
            /// </summary>
            public override Report this[int position] => IsEmptyList ? null : mReports[position];

            public override long GetItemId(int position)
            {
                return position;
            }

            public override bool IsEnabled(int position)
            {
                // The empty-list row can't be tapped; every report row can.
                return !IsEmptyList;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (IsEmptyList)
                {
                    // A recycled view is reused only for its own row kind. The empty row needs a
                    // view tagged EmptyListViewHolder, and a report row needs one without that
                    // tag.
                    if (convertView == null || !(convertView.Tag is EmptyListViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.empty_list_view, parent, false);
                        convertView.Tag = new EmptyListViewHolder(convertView, mActivity);
                    }
                    var empty = (EmptyListViewHolder)convertView.Tag;
                    empty.ListType = EmptyCellType.TYPE_APPROVAL_REPORT;
                    empty.BindView(string.Empty);
                    return convertView;
                }

                if (convertView == null || convertView.Tag is EmptyListViewHolder)
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.report_list_item, parent, false);
                    // The checkbox is hidden only when a report row is inflated. Recycled report
                    // rows keep it hidden because they come from this same path.
                    convertView.FindViewById<View>(Resource.Id.checkbox).Visibility = ViewStates.Gone;
                }
                var report = this[position];
                var title = convertView.FindViewById<TextView>(Resource.Id.title);
                title.Text = report.Name;
                StyleHelper.Instance.SetVisual(title, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                var date = convertView.FindViewById<TextView>(Resource.Id.date);
                // With both dates it shows "from - to" in the current culture's short date format.
                // With only DateFrom, that date alone. With neither, empty text.
                date.Text = report.DateFrom?.ToString("d", CultureInfo.CurrentCulture) + (report.DateTo != null ? " - " + report.DateTo.Value.ToString("d", CultureInfo.CurrentCulture) : string.Empty);
                var status = convertView.FindViewById<TextView>(Resource.Id.status);
                status.Text = report.EmployeeName;
                convertView.FindViewById<TextView>(Resource.Id.currencySymbol).Text = report.CurrencyIso;
                // N2 gives two decimals with group separators, for example 1234.5 as 1,234.50
                // under en-US.
                convertView.FindViewById<TextView>(Resource.Id.price).Text = report.Amount.ToString("N2", CultureInfo.CurrentCulture);
                return convertView;
            }
        }
    }
}
