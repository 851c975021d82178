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
                Activity.StartActivityForResult(intent, ApprovalViewActivity.REQUEST_APPROVAL);
            };
            SetAdapter();
            return view;
        }

        /// <summary>The travels, or the empty-list row when there is none.</summary>
        void SetAdapter()
        {
            var approvals = LoggedUser.Instance.TravelApprovals;
            if (approvals.Loaded && approvals.Count == 0)
            {
                mListView.Adapter = new TravelEmptyListAdapter(Activity);
            }
            else
            {
                mListView.Adapter = new TravelApprovalsAdapter(Activity, approvals);
            }
        }

        public void NotifyDataSetRefreshed()
        {
            if (mListView != null)
            {
                SetAdapter();
            }
        }

        /// <summary>One row per travel: its name, who travels and when, the estimated amount.</summary>
        class TravelApprovalsAdapter : BaseAdapter<TravelApproval>
        {
            readonly Activity mActivity;
            readonly TravelApprovals mApprovals;

            public TravelApprovalsAdapter(Activity activity, TravelApprovals approvals)
            {
                mActivity = activity;
                mApprovals = approvals;
            }

            public override int Count => mApprovals.Count;

            public override TravelApproval this[int position] => mApprovals[position];

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (convertView == null)
                {
                    convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.report_list_item, parent, false);
                    convertView.FindViewById<View>(Resource.Id.checkbox).Visibility = ViewStates.Gone;
                }
                var approval = this[position];
                var travel = approval.Travel;
                var title = convertView.FindViewById<TextView>(Resource.Id.title);
                title.Text = travel.Name;
                StyleHelper.Instance.SetVisual(title, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20f, -0.034f);
                convertView.FindViewById<TextView>(Resource.Id.date).Text = travel.DateFrom?.ToString("d", CultureInfo.CurrentCulture)
                    + (travel.DateTo != null ? " - " + travel.DateTo.Value.ToString("d", CultureInfo.CurrentCulture) : string.Empty);
                convertView.FindViewById<TextView>(Resource.Id.status).Text = approval.EmployeeName;
                convertView.FindViewById<TextView>(Resource.Id.currencySymbol).Text = travel.CurrencyIso;
                convertView.FindViewById<TextView>(Resource.Id.price).Text = travel.EstimatedAmount.ToString("N2", CultureInfo.CurrentCulture);
                return convertView;
            }
        }
    }
}
