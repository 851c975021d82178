/*
 * Shows the logged user's travel approvals in a pull-to-refresh list, bound straight from
 * LoggedUser.Instance.TravelApprovals. The nested adapter is rebuilt whenever the data changes. A
 * pull fetches the approvals again and, on success or failure, stops the spinner, rebuilds the
 * adapter and notifies the pager adapter given at NewInstance. A tap starts the travel details
 * screen for a result that comes back to the hosting activity.
 */
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Activities;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.ViewHolders;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The travels waiting for the user's approval (a tab of the approvals page). A tap opens the
    /// travel's details, where it is approved or rejected; a pull loads the list again.
    /// </summary>
    public class TravelApprovalsListFragment : Fragment, INotifyFragmentDataSetRefreshed
    {
        private static readonly string TAG = typeof(TravelApprovalsListFragment).Name;

        ApprovalsFragmentPagerAdapter mPagerAdapter;
        ListView mListView;
        SwipeRefreshLayout mRefreshLayout;

        /// <summary>
        /// The pager adapter lives only in this field; when it is null, the refresh skips notifying
        /// it.
        /// </summary>
        public static Fragment NewInstance(ApprovalsFragmentPagerAdapter pagerAdapter)
        {
            return new TravelApprovalsListFragment { mPagerAdapter = pagerAdapter };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            mRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.list_refresh);
            mRefreshLayout.Refresh += (sender, e) =>
            {
                // The configurator's defaults apply: no progress dialog, and an error dialog on
                // failure. Finally runs either way. Activity?. skips the UI work when the fragment
                // has no activity, and RunOnUiThread moves that work onto the main thread.
                TaskConfigurator.Create(this)
                    .Finally(() => Activity?.RunOnUiThread(() =>
                    {
                        mRefreshLayout.Refreshing = false;
                        NotifyDataSetRefreshed();
                        mPagerAdapter?.NotifyDataSetChanged();
                    }))
                    .Start(LoggedUser.Instance.TravelApprovals.FetchAsync());
            };

            mListView = view.FindViewById<ListView>(Resource.Id.list_view);
            mListView.ItemClick += (sender, e) =>
            {
                // The empty-list row returns null from the indexer, so these checks end such a tap
                // without opening anything.
                if (!(mListView.Adapter is TravelApprovalsAdapter adapter))
                {
                    return;
                }
                var approval = adapter[e.Position];
                if (approval?.Travel == null)
                {
                    return;
                }
                var intent = new Intent(Activity, typeof(TravelDetailsActivity));
                intent.PutExtra(TravelDetailsActivity.EXTRA_TRAVEL_ID, approval.Travel.Id);
                // Started from the activity, so the REQUEST_APPROVAL result reaches the activity,
                // not this fragment.
                Activity.StartActivityForResult(intent, ApprovalViewActivity.REQUEST_APPROVAL);
            };
            SetAdapter();
            return view;
        }

        void SetAdapter()
        {
            // A new adapter over the same live collection makes the list rebind every row and
            // re-evaluate the empty state.
            mListView.Adapter = new TravelApprovalsAdapter(Activity, LoggedUser.Instance.TravelApprovals);
        }

        public void NotifyDataSetRefreshed()
        {
            // Before OnCreateView there is no list yet, and OnCreateView sets the adapter itself.
            if (mListView != null)
            {
                SetAdapter();
            }
        }

        /// <summary>One row per travel: its name, who travels and when, the estimated amount; one empty-list row when there is none.</summary>
        class TravelApprovalsAdapter : BaseAdapter<TravelApproval>
        {
            readonly Activity mActivity;
            readonly TravelApprovals mApprovals;

            public TravelApprovalsAdapter(Activity activity, TravelApprovals approvals)
            {
                mActivity = activity;
                mApprovals = approvals;
            }

            /// <summary>
            /// Before the first load finishes, Loaded is false and Count is 0, so the list stays
            /// blank. Only a finished load with no approvals gives the single empty row.
            /// </summary>
            bool IsEmptyList => mApprovals.Loaded && mApprovals.Count == 0;

            public override int Count => IsEmptyList ? 1 : mApprovals.Count;

            public override TravelApproval this[int position] => IsEmptyList ? null : mApprovals[position];

            public override long GetItemId(int position)
            {
                return position;
            }

            public override bool IsEnabled(int position)
            {
                return !IsEmptyList;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (IsEmptyList)
                {
                    // Row kinds are told apart by Tag: the empty row carries an
                    // EmptyListViewHolder and an item row carries none, so each kind reuses only a
                    // view of its own kind.
                    if (convertView == null || !(convertView.Tag is EmptyListViewHolder))
                    {
                        convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.empty_list_view, parent, false);
                        convertView.Tag = new EmptyListViewHolder(convertView, mActivity);
                    }
                    var empty = (EmptyListViewHolder)convertView.Tag;
                    empty.ListType = EmptyCellType.TYPE_APPROVAL_TRAVEL;
                    empty.BindView(string.Empty);
                    return convertView;
                }

                if (convertView == null || convertView.Tag is EmptyListViewHolder)
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.report_list_item, parent, false);
                    // Hidden once at inflation; a recycled item row keeps it hidden.
                    convertView.FindViewById<View>(Resource.Id.checkbox).Visibility = ViewStates.Gone;
                }
                var approval = this[position];
                var travel = approval.Travel;
                var title = convertView.FindViewById<TextView>(Resource.Id.title);
                title.Text = travel.Name;
                StyleHelper.Instance.SetVisual(title, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                // A null DateFrom joins the string as empty, and a null DateTo drops the " - "
                // part, so only the ends that are present show as short dates.
                convertView.FindViewById<TextView>(Resource.Id.date).Text = travel.DateFrom?.ToString("d", CultureInfo.CurrentCulture)
                    + (travel.DateTo != null ? " - " + travel.DateTo.Value.ToString("d", CultureInfo.CurrentCulture) : string.Empty);
                convertView.FindViewById<TextView>(Resource.Id.status).Text = approval.EmployeeName;
                convertView.FindViewById<TextView>(Resource.Id.currencySymbol).Text = travel.CurrencyIso;
                // N2 gives two decimals with the current culture's grouping, e.g. 1234.5 as
                // "1,234.50" in English (United States).
                convertView.FindViewById<TextView>(Resource.Id.price).Text = travel.EstimatedAmount.ToString("N2", CultureInfo.CurrentCulture);
                return convertView;
            }
        }
    }
}
