/*
 * Loads the report from LoggedUser by the type and id in the intent and finishes at once when none
 * is found; otherwise it builds the two-tab pager over that report. While the screen is started,
 * it listens to the report's PropertyChanged and refreshes the header title, the pages and the
 * submit bar on the UI thread. OnStop removes that subscription. The submit bar either opens
 * ReportApprovalActivity for an approvable report or saves a submittable one, and both paths end
 * with Result.Ok. Finish flags MainActivity to show the report list, unless the report came from
 * approvals.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// A report's details: its expenses and its summary fields on two tabs
    /// (ReportDetailsFragmentPagerAdapter), and submission while the report can be submitted. The
    /// report is named by EXTRA_REPORT_TYPE and EXTRA_REPORT_ID; EXTRA_ADDED_EXPENSE opens it on
    /// the expenses tab after expenses were added. Submitting returns Result.Ok.
    /// </summary>
    [Activity(Label = "ReportDetailsActivity")]
    public class ReportDetailsActivity : BaseActivity, IReportListener
    {
        private static readonly string TAG = typeof(ReportDetailsActivity).Name;

        /// <summary>
        /// Intent keys: the id is read as an int (-1 when missing), and the type as the int of a
        /// Reports.ReportTypeEnum, defaulting to OPEN.
        /// </summary>
        public static readonly string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";
        public static readonly string EXTRA_REPORT_TYPE = "com.syronix.galrolia.report.type";
        public static readonly string EXTRA_ADDED_EXPENSE = "com.syronix.galrolia.report.addedexpense";

        /// <summary>
        /// Request code for ReportApprovalActivity, matched in OnActivityResult.
        /// </summary>
        private const int REQUEST_APPROVAL = 1;

        private Report mReport;
        private ViewPager mViewPager;
        private TabLayout mTabLayout;
        private ReportDetailsFragmentPagerAdapter mPagerAdapter;
        private LinearLayout mSubmitButtonLayout;
        private TextView mHeaderTitle;

        public Report GetReport()
        {
            return mReport;
        }

        /// <summary>
        /// Writes the current report's id and type back into this activity's Intent, so a later
        /// read of the extras finds the same report; mReport.Id must have a value, or Value throws.
        /// </summary>
        public void RefreshIntentExtras()
        {
            Intent.PutExtra(EXTRA_REPORT_ID, mReport.Id.Value);
            Intent.PutExtra(EXTRA_REPORT_TYPE, (int)mReport.ReportType);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);
            var reportType = (Reports.ReportTypeEnum)Intent.GetIntExtra(EXTRA_REPORT_TYPE, (int)Reports.ReportTypeEnum.OPEN);
            mReport = LoggedUser.Instance.GetReport(reportType, reportId);
            // With no report the screen finishes before any layout or field is set, which is why
            // OnStart, OnStop, OnActivityResult and Finish all check mReport for null.
            if (mReport == null)
            {
                Finish();
                return;
            }

            SetContentView(Resource.Layout.report_details_activity);
            Title = string.Empty;

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            mHeaderTitle = FindViewById<TextView>(Resource.Id.headerTitle);
            StyleHelper.Instance.SetVisual(mHeaderTitle, VisualInfoCategoryEnum.Header);

            mViewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            mTabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);
            mPagerAdapter = new ReportDetailsFragmentPagerAdapter(SupportFragmentManager, mReport);
            // Deleting an expense on the expenses tab can change CanSubmit, so the submit bar's
            // visibility is recomputed.
            mPagerAdapter.OnDeleteExpenseClicked += (sender, e) => RefreshSubmitButton();
            mViewPager.Adapter = mPagerAdapter;
            mTabLayout.SetupWithViewPager(mViewPager);
            StyleHelper.Instance.SetVisual(mTabLayout);
            // Added expenses are shown on the expenses tab; otherwise the summary comes first.
            mViewPager.CurrentItem = Intent.GetBooleanExtra(EXTRA_ADDED_EXPENSE, false) ? 0 : 1;

            mSubmitButtonLayout = FindViewById<LinearLayout>(Resource.Id.SubmitButtonLayout);
            mSubmitButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mSubmitButtonLayout.Click += SubmitButton_Click;
            // An approvable report shows the Approve label on the same bar that otherwise submits.
            FindViewById<TextView>(Resource.Id.SubmitLabel).Text = Labels.GetLoggedUserLabel(mReport.IsApprovable ? Labels.LabelEnum.Approve : Labels.LabelEnum.L7623);
            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.SubmitLabel), FontTypeEnum.Regular, 20, Color.White, 1f, 20, -0.034f);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (mReport == null)
                return;
            // Removing before adding keeps exactly one subscription however often OnStart runs.
            mReport.PropertyChanged -= Report_PropertyChanged;
            mReport.PropertyChanged += Report_PropertyChanged;
            RefreshHeader();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (mReport != null)
                mReport.PropertyChanged -= Report_PropertyChanged;
        }

        private void Report_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The views are touched only on the UI thread, whatever thread raises PropertyChanged.
            RunOnUiThread(RefreshHeader);
        }

        private void RefreshHeader()
        {
            mHeaderTitle.Text = mReport.Name;
            // Lets the pages pick up the report's changed values.
            mPagerAdapter.NotifyDataSetChanged();
            RefreshSubmitButton();
        }

        private void RefreshSubmitButton()
        {
            // Shown when either flag holds; for example, CanSubmit false with IsApprovable true
            // still shows the bar, which then opens the approval screen.
            mSubmitButtonLayout.Visibility = mReport.CanSubmit || mReport.IsApprovable ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>Submits the report (its fields are checked first) and returns Result.Ok.</summary>
        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // An approvable report is never saved here: the click only starts the approval screen
            // and waits for its result.
            if (mReport.IsApprovable)
            {
                // The approver's decision (accepted/rejected counts, comment) is sent from ReportApprovalActivity.
                var intent = new Intent(this, typeof(ReportApprovalActivity));
                intent.PutExtra(ReportApprovalActivity.EXTRA_REPORT_ID, mReport.Id.Value);
                intent.PutExtra(ReportApprovalActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                StartActivityForResult(intent, REQUEST_APPROVAL);
                return;
            }
            // Neither approvable nor submittable: the click does nothing.
            if (!mReport.CanSubmit)
                return;

            // The Then step runs after the save task, then returns Ok and closes the screen.
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    SetResult(Result.Ok, new Intent());
                    Finish();
                })
                .Start(mReport.SaveAsync(true));
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only an Ok from the approval screen closes this one; any other result keeps it open.
            if (requestCode == REQUEST_APPROVAL && resultCode == Result.Ok)
            {
                // The decision is sent: the approvals list takes the report off.
                SetResult(Result.Ok, new Intent());
                Finish();
                return;
            }
            // A cancelled approval or another returning screen may have changed the report, so the
            // header, pages and submit bar are redrawn.
            if (mReport != null)
            {
                RefreshHeader();
            }
        }

        /// <summary>Leaving a report returns the main screen to the report list (MainActivity.SetReportList).</summary>
        public override void Finish()
        {
            // Reports opened from approvals leave MainActivity's page as it is.
            if (mReport != null && !mReport.IsFromApproval)
                MainActivity.SetReportList = true;
            base.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
