/*
 * Shows the status history of the report that an IReportListener host supplies, through a
 * HistoryAdapter. The history is fetched from the server every time the view is created, with a
 * progress indicator, and the list is redrawn on the UI thread afterwards. Without a report, the
 * list stays empty and nothing is fetched.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The status history of the host's report (the host is an IReportListener), loaded from the
    /// server when the fragment shows.
    /// </summary>
    public class ReportHistoryListFragment : Fragment
    {
        private static readonly string TAG = typeof(ReportHistoryListFragment).Name;

        ListView mListView;
        HistoryAdapter mAdapter;

        public static ReportHistoryListFragment NewInstance()
        {
            return new ReportHistoryListFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_list, container, false);
            // Pull-to-refresh is switched off on the shared list layout, so history loads only
            // when the view is created.
            view.FindViewById<View>(Resource.Id.list_refresh).Enabled = false;
            mListView = view.FindViewById<ListView>(Resource.Id.list_view);

            // The report is read here, not in OnCreate, so each new view uses the host's current
            // report.
            var report = (Activity as IReportListener)?.GetReport();
            if (report == null)
            {
                return view;
            }

            mAdapter = new HistoryAdapter(Activity, report.History);
            mListView.Adapter = mAdapter;

            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Finally(() => Activity?.RunOnUiThread(() => mAdapter?.NotifyDataSetChanged()))
                .Start(report.History.FetchAsync());
            return view;
        }
    }
}
