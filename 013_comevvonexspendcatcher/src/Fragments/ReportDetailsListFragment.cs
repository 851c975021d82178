/*
 * Shows a report's details as a list inside a fragment. OnCreate takes the report from the hosting
 * activity and builds the adapter, and OnCreateView binds that adapter to the list. OnStart
 * refreshes the rows, subscribes HandleReportPropertyChangedEvent to the report and starts a
 * background receipt fetch; OnStop removes that subscription, so the two calls stay paired.
 * OnResume may swap in a fresh adapter.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using AndroidX.Fragment.App;
using Galrolia.Core.Business;
using Android.Text.Format;

namespace com.evvonex.spendcatcher.Fragments
{
    public partial class ReportDetailsListFragment : Fragment
    {
        private static readonly string TAG = typeof(ReportDetailsListFragment).Name;

        private Report mReport;
        private ReportDetailsAdapter mReportDetailsAdapter;
        private ListView mListView;

        public static ReportDetailsListFragment NewInstance()
        {
            var fragment = new ReportDetailsListFragment();
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The hosting activity must implement IReportListener; otherwise this cast throws
            // InvalidCastException.
            mReport = ((IReportListener)Activity).GetReport();

            mReportDetailsAdapter = new ReportDetailsAdapter(ChildFragmentManager, Activity, mReport);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_reportdetails_listview, container, false);

            var layoutShadow = view.FindViewById<LinearLayout>(Resource.Id.layoutShadow);
            layoutShadow.Visibility = ViewStates.Gone;

            mListView = view.FindViewById<ListView>(Resource.Id.listView);
            mListView.NestedScrollingEnabled = true;
            mListView.Adapter = mReportDetailsAdapter;
            // Reads the mReportDetailsAdapter field on each click, so clicks still reach the
            // adapter that OnResume swaps in.
            mListView.ItemClick += (sender, e) => {
                mReportDetailsAdapter.OnListItemClick(mListView, e.View, e.Position, e.Id);
            };

            return view;
        }

        public override void OnStop()
        {
            base.OnStop();
            // Undoes the subscription made in OnStart, so repeated start/stop cycles never stack
            // handlers.
            mReport.PropertyChanged -= HandleReportPropertyChangedEvent;
        }

		#region Lifecycle Events

		public override void OnStart()
        {
            base.OnStart();


            // Redraws rows from the report's current state before listening for further changes.
            mReportDetailsAdapter.NotifyDataSetChanged();
            mReport.PropertyChanged += HandleReportPropertyChangedEvent;

            // fetch receipts
            Task.Run(async () => {
                // Runs on a thread-pool thread and is not awaited, so OnStart returns before
                // receipts arrive; any fetch exception is swallowed.
                try
                {
                    await mReport.Receipts.FetchAsync();
                }
                catch (Exception)
                {

                }
            });
        }

        public override void OnResume()
        {
            base.OnResume();

            // Update receipt list when a report is submitted after edit from the approval list
            if (!mReport.IsFromApproval && mReport.IsDraft && mReportDetailsAdapter.SectionCount == 2)
            {
                // A new adapter is built, not just notified, so its sections are worked out again
                // from the report's current state.
                mReportDetailsAdapter = new ReportDetailsAdapter(ChildFragmentManager, Activity, mReport);
                mListView.Adapter = mReportDetailsAdapter;
            }
        }

        #endregion
    }
}
