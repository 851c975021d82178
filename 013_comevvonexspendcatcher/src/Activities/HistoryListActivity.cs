/*
 * Shows the history list for one report. On creation it looks up the report whose id came in the
 * launching intent, first among the user's open reports and then among settled ones. It then sets
 * up a toolbar with an up arrow and a localized title, and adds the history list fragment to its
 * container. The report is kept in mReport and handed out by GetReport, and RefreshIntentExtras
 * writes its id and type back into this activity's intent.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Galrolia.Core.Business;
using System.Linq;
using com.evvonex.spendcatcher.Fragments;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using AndroidX.Fragment.App;
using AndroidX.AppCompat.Widget;
using Android.Views;
using Android.Graphics.Drawables;

namespace com.evvonex.spendcatcher.Activities
{
    [Activity(Label = "HistoryListActivity")]
    public class HistoryListActivity : BaseActivity, IReportListener
    {
        public Report mReport;

        public static readonly string EXTRA_REPORT_MODEL;

        public Report GetReport()
        {
            return mReport;
        }

        public void RefreshIntentExtras()
        {
            // Needs mReport with a non-null Id, since Id.Value throws on a report without one; the
            // report type is stored as its int value.
            this.Intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
            this.Intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // -1 marks a missing extra. With it the open-report search is skipped, but the
            // settled-report search below still runs with -1.
            var reportId = this.Intent.GetIntExtra(ReportDetailsActivity.EXTRA_REPORT_ID, -1);

            if (reportId != -1)
            {
                // SingleOrDefault gives null when no report matches and throws if two reports
                // share the id.
                this.mReport = LoggedUser.Instance.Reports.SingleOrDefault(report => report.Id == reportId);
            }

            // Reached both when the id was missing and when it was not found among open reports.
            if (this.mReport == null)
            {
                this.mReport = LoggedUser.Instance.SettledReports.SingleOrDefault(report => report.Id == reportId);
            }

            SetContentView(Resource.Layout.HistoryListActivity);
            Title = string.Empty;

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.history_toolbar_ab);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            var p = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar 7 dp further left, converted to pixels; at density 3.0 that takes
            // 21 px off the left margin.
            p.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            FindViewById<TextView>(Resource.Id.toolbar_title).Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.History);

            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.toolbar_title), VisualInfoCategoryEnum.Header);

            // Only on a fresh start. After recreation the fragment manager restores the fragment
            // itself, so adding it again would put a second copy in the container.
            if (savedInstanceState == null)
            {
                Fragments.ReportHistoryListFragment samReportHistory = ReportHistoryListFragment.NewInstance();
                AndroidX.Fragment.App.FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();
                transaction.Add(Resource.Id.txHistoryFragmentContainer, samReportHistory);

                transaction.Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow finishes this activity, returning to whatever started it rather
                // than navigating to a parent screen.
                case Android.Resource.Id.Home:
                    {
                        Finish();
                        return true;
                    }

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
    }
}
