using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The home screen's report list: the deputy warning, the open reports, then the settled ones,
    /// which load on demand from the list's footer. The reports load from the server the first
    /// time, on a pull, and whenever another screen sets IsReloadReports (e.g. after an account
    /// or language change). A tap opens the report.
    /// </summary>
    public class ReportsListFragment : Fragment
    {
        private static readonly string TAG = typeof(ReportsListFragment).Name;

        /// <summary>Set by other screens to have the reports loaded again on the next resume.</summary>
        public static bool IsReloadReports { get; set; }

        ListView mListView;
        SwipeRefreshLayout mRefreshLayout;
        SectionedReportsAdapter mAdapter;

        public ReportsListFragment()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);

            mRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.list_refresh);
            mRefreshLayout.Refresh += (sender, e) => FetchReports(false);

            mListView = view.FindViewById<ListView>(Resource.Id.list_view);
            mListView.ItemClick += (sender, e) => mAdapter?.OnListItemClick(mListView, e.View, e.Position, e.Id);

            SetAdapter();
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (IsReloadReports || !LoggedUser.Instance.Reports.Loaded)
            {
                IsReloadReports = false;
                LoggedUser.Instance.SettledReports.Reset();
                SetAdapter();
                FetchReports(true);
            }
            else
            {
                mAdapter?.NotifyDataSetChanged();
            }
        }

        void SetAdapter()
        {
            if (mListView == null)
            {
                return;
            }
            mAdapter = new SectionedReportsAdapter(ChildFragmentManager, Activity, LoggedUser.Instance.Reports)
            {
                // The footer offers to load the settled reports until they are loaded.
                CanShowFooterView = !LoggedUser.Instance.SettledReports.Loaded,
                IsMoreSettledReportsAvail = !LoggedUser.Instance.SettledReports.Loaded
            };
            mAdapter.OnDeputyWarningDeleteClicked += (sender, e) =>
            {
                LoggedUser.Instance.ShouldHideDeputyWarning = true;
                mAdapter.NotifyDataSetChanged();
            };
            mAdapter.OnLoadSettledReportsClicked += (sender, e) => FetchSettledReports();
            mListView.Adapter = mAdapter;
        }

        void FetchReports(bool withProgress)
        {
            TaskConfigurator.Create(this)
                .SetWithProgress(withProgress)
                .Finally(() => Activity?.RunOnUiThread(() =>
                {
                    if (mRefreshLayout != null)
                    {
                        mRefreshLayout.Refreshing = false;
                    }
                    mAdapter?.NotifyDataSetChanged();
                }))
                .Start(LoggedUser.Instance.Reports.FetchAsync());
        }

        void FetchSettledReports()
        {
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() => Activity?.RunOnUiThread(() =>
                {
                    if (mAdapter != null)
                    {
                        mAdapter.CanShowFooterView = false;
                        mAdapter.IsMoreSettledReportsAvail = false;
                        mAdapter.NotifyDataSetChanged();
                    }
                }))
                .Start(LoggedUser.Instance.SettledReports.FetchAsync());
        }
    }
}
