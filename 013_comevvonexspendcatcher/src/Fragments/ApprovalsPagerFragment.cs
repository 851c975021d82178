using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Google.Android.Material.Tabs;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The home screen's approvals page: a tab for the reports and one for the travels awaiting the
    /// user's approval (only the allowed ones). The approvals load from the server when the page
    /// shows (unless they are loaded already), and the tab titles carry their counts.
    /// </summary>
    public class ApprovalsPagerFragment : Fragment
    {
        private static readonly string TAG = typeof(ApprovalsPagerFragment).Name;

        ViewPager mViewPager;
        TabLayout mTabLayout;
        ApprovalsFragmentPagerAdapter mAdapter;

        public ApprovalsPagerFragment()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.approvals_view_fragment, container, false);

            // The host screen shows its own title bar.
            view.FindViewById<View>(Resource.Id.tv_header_text).Visibility = ViewStates.Gone;
            view.FindViewById<View>(Resource.Id.main_toolbar_layout).Visibility = ViewStates.Gone;

            mTabLayout = view.FindViewById<TabLayout>(Resource.Id.tab_layout);
            mViewPager = view.FindViewById<ViewPager>(Resource.Id.pager);
            mAdapter = new ApprovalsFragmentPagerAdapter(ChildFragmentManager);
            mViewPager.Adapter = mAdapter;
            mTabLayout.SetupWithViewPager(mViewPager);
            mTabLayout.SetIndicatorDrawable();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            var user = LoggedUser.Instance;
            if ((user.CanShowReportApprovalTab && !user.ReportApprovals.Loaded) || (user.CanShowTravelApprovalTab && !user.TravelApprovals.Loaded))
            {
                RefreshApprovals();
            }
            else
            {
                // A decision made on another screen takes the approval off the lists.
                NotifyDataSetRefreshed();
            }
        }

        void NotifyDataSetRefreshed()
        {
            mAdapter?.NotifyDataSetChanged();
            foreach (var fragment in ChildFragmentManager.Fragments)
            {
                (fragment as INotifyFragmentDataSetRefreshed)?.NotifyDataSetRefreshed();
            }
        }

        /// <summary>Loads the approvals again and redraws the tabs and their lists.</summary>
        public void RefreshApprovals()
        {
            TaskConfigurator.Create(this)
                .Finally(() => Activity?.RunOnUiThread(NotifyDataSetRefreshed))
                .Start(System.Threading.Tasks.Task.WhenAll(
                    LoggedUser.Instance.CanShowReportApprovalTab ? LoggedUser.Instance.ReportApprovals.FetchAsync() : System.Threading.Tasks.Task.CompletedTask,
                    LoggedUser.Instance.CanShowTravelApprovalTab ? LoggedUser.Instance.TravelApprovals.FetchAsync() : System.Threading.Tasks.Task.CompletedTask));
        }
    }
}
