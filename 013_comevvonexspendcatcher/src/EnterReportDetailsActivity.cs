/*
 * Builds a new report from the expense ids and report name passed in the intent, and shows its
 * details in an EnterReportDetailsAdapter for the user to fill in. The screen listens to the
 * report's PropertyChanged notifications. Depending on the property name it rebuilds the adapter,
 * refreshes it, or shows and dismisses a progress dialog while allocation-template data is loaded.
 * The create button saves the report in the background and then opens the main screen with the new
 * report's details on top.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using static Android.App.DatePickerDialog;
using static Galrolia.Core.Business.Labels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "EnterReportDetailsActivity")]
    public class EnterReportDetailsActivity : BaseActivity
    {
        /// <summary>
        /// The ids extra is a JSON array of expense ids; the name extra is used only when the new
        /// report has no name of its own.
        /// </summary>
        public static readonly string EXTRA_EXPENSES_ID = "com.syronix.galrolia.expenses.id";
        public static readonly string EXTRA_REPORT_NAME = "com.syronix.galrolia.report.name";

        private LinearLayout mNextButtonLayout;

        private List<Expense> mSelectedExpenses;
        private Report mReport;
        private EnterReportDetailsAdapter mEnterReportDetailsAdapter;
        private ListView listView;

        private bool IsTemplateAllocationChanged;
        /// <summary>
        /// Shown when a template is present but has no link id yet. It is dismissed by a later
        /// TemplateAllocationChanged or HideLoading notification.
        /// </summary>
        ProgressDialogFragment progressDialogFragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.enter_report_details);

            Title = string.Empty;

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar 7dp to the left in pixels; at density 3.0 that is 21px.
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);             

            var textViewTitle = FindViewById<TextView>(Resource.Id.headerTitle);
            textViewTitle.Text = Labels.GetLoggedUserLabel(LabelEnum.DR_CREATE_REPORT);
            StyleHelper.Instance.SetVisual(textViewTitle, VisualInfoCategoryEnum.Header);

            LinearLayout headerLayout = FindViewById<LinearLayout>(Resource.Id.headerLayout);
            headerLayout.Background = new ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA"));

            ImageView closeImageView = FindViewById<ImageView>(Resource.Id.closeImageView);
            closeImageView.Background = new FontIconDrawable(this, "\uF28A", Android.Graphics.Color.White, 24, 24, "IonIcons.ttf");            

            List<int> intList = JsonConvert.DeserializeObject<List<int>>(Intent.GetStringExtra(EXTRA_EXPENSES_ID));            
            mSelectedExpenses = new List<Expense>();
            // Only expenses whose id was passed are kept, in BusinessExpenses order; split ones
            // are also marked open.
            foreach (Expense expense in LoggedUser.Instance.BusinessExpenses)
            {
                if (intList.Contains((int)expense.Id))
                {
                    mSelectedExpenses.Add(expense);

                    if (expense.IsSplit)
                    {
                        expense.IsOpen = true;
                    }
                }
            }

            mReport = Report.NewInstance();

            for (int i = 0; i < mSelectedExpenses.Count; i++) {
                // The Contains check keeps each expense in the new report at most once.
                if (!mReport.Expenses.Contains(mSelectedExpenses[i]))
                {
                    mReport.Expenses.Add(mSelectedExpenses[i]);
                }
            }

            string draftReportName = Intent.GetStringExtra(EXTRA_REPORT_NAME);
           
            // The passed name is applied only when the new report has no name, so a name already
            // set on the instance is kept.
            if (string.IsNullOrEmpty(mReport.Name))
            {
                mReport.Name = draftReportName;
            }

            listView = FindViewById<ListView>(Resource.Id.listView);
            // Row clicks are handed to whatever adapter is current, because SetAdapter replaces
            // mEnterReportDetailsAdapter later when the report changes.
            SetAdapter();
            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
                mEnterReportDetailsAdapter?.OnListItemClick(listView, e.View, e.Position, e.Id);
            };

            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.button_next);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextButtonLayout.Visibility = ViewStates.Visible;
            mNextButtonLayout.Click += MNextButtonLayout_Click;

            FindViewById<TextView>(Resource.Id.button_next_text).Text = Labels.GetLoggedUserLabel(LabelEnum.DR_CREATE);
            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.button_next_text), FontTypeEnum.Regular, 20, Android.Graphics.Color.White, 1f, 20, -0.034f);

            var indicatorContainer = FindViewById<LinearLayout>(Resource.Id.indicatorContainer);
            indicatorContainer.Visibility = ViewStates.Visible;
            // Two 15dp dots: the first is grey with no margin, and the second sits 12dp to its
            // right and is drawn in the secondary colour as the selected one.
            indicatorContainer.AddView(GetIndicatorCircle(false, 0, indicatorContainer.LayoutParameters));
            indicatorContainer.AddView(GetIndicatorCircle(true, 12, indicatorContainer.LayoutParameters));

            // Removing before adding keeps a single subscription, so each notification is handled
            // once.
            mReport.PropertyChanged -= Report_PropertyChanged;            
            mReport.PropertyChanged += Report_PropertyChanged;
        }

        /// <summary>
        /// Builds a new adapter over the current report and attaches it. This is used where the set
        /// of rows may have changed, not just the values shown.
        /// </summary>
        private void SetAdapter()
        {
            mEnterReportDetailsAdapter = new EnterReportDetailsAdapter(SupportFragmentManager, this, mReport);
            listView.Adapter = mEnterReportDetailsAdapter;
        }

        private void Report_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TemplatePresent")
            {
                // Runs on the UI thread. When a template is present, the device is connected and
                // the template link id is empty or "0", a loading dialog is shown until the
                // allocation arrives. In every case the adapter is rebuilt.
                RunOnUiThread(() => {
                    if (mReport.TemplatePresent && CrossConnectivity.Current.IsConnected)
                    {
                        if (string.IsNullOrEmpty(mReport.ReportAllocationTemplateLinkID) || mReport.ReportAllocationTemplateLinkID == "0")
                        {
                            progressDialogFragment = ProgressDialogFragment.NewInstance("", Labels.GetLoggedUserLabel(LabelEnum.SD5_0) + "...");
                            progressDialogFragment.ShowAllowingStateLoss(SupportFragmentManager, null);


                        }
                    }
                    SetAdapter();
                });
            }

            if (e.PropertyName.Equals("TemplateAllocationChanged"))
            {
                mEnterReportDetailsAdapter?.NotifyDataSetChanged();

                progressDialogFragment?.DismissAllowingStateLoss();

                // With a real link id, the template dimensions are fetched with progress, and the
                // adapter is rebuilt on the UI thread afterwards so the fetched dimensions appear.
                if (!string.IsNullOrEmpty(mReport.ReportAllocationTemplateLinkID) && !mReport.ReportAllocationTemplateLinkID.Equals("0"))
                {

                    TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
                    {
                        if (this != null)
                        {
                            RunOnUiThread(() =>
                            {
                                SetAdapter();
                            });
                        }
                    }).Start(LookupService.Instance.FetchLookUpTemplateDimension(
                        mReport.TemplateAllocationDimentions, mReport.ReportAllocationTemplateLinkID));
                }
            }

            if (e.PropertyName == "HideLoading")
            {
                progressDialogFragment?.DismissAllowingStateLoss();
            }

            if (e.PropertyName == "LookupChanged")
            {
                mEnterReportDetailsAdapter?.NotifyDataSetChanged();
            }


            if (e.PropertyName == "ReportAllocationApproverChanged")
            {
                SetAdapter();
                mEnterReportDetailsAdapter?.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Copies the container's layout params, then sets size and left margin from dp, e.g. at
        /// density 2.0 a 15dp circle is 30px and a 12dp margin is 24px. The background must be a
        /// LayerDrawable with an item_circle GradientDrawable layer, or the casts below throw.
        /// </summary>
        private ImageView GetIndicatorCircle(bool isSelected, double leftMargin, ViewGroup.LayoutParams layoutParams)
        {
            ImageView imageView = new ImageView(this);
            LinearLayout.LayoutParams layoutParamsCircle = new LinearLayout.LayoutParams(layoutParams);
            layoutParamsCircle.LeftMargin = (int)(leftMargin * Resources.DisplayMetrics.Density);
            layoutParamsCircle.Width = (int)(15 * Resources.DisplayMetrics.Density);
            layoutParamsCircle.Height = (int)(15 * Resources.DisplayMetrics.Density);
            imageView.LayoutParameters = layoutParamsCircle;
            imageView.Clickable = false;

            imageView.SetBackgroundResource(Resource.Drawable.border_circle);

            LayerDrawable bgCircle = (LayerDrawable)imageView.Background;
            GradientDrawable circle = (GradientDrawable)bgCircle.FindDrawableByLayerId(Resource.Id.item_circle);

            if (isSelected)
            {
                circle.SetColor((int)StyleHelper.Instance.Colors.Secondary);
            }
            else
            {
                circle.SetColor(Color.ParseColor("#BAC4C6"));
            }

            return imageView;
        }

        /// <summary>
        /// Saves the report off the UI thread with progress shown. Once the save completes it opens
        /// MainActivity with ClearTop and then ReportDetailsActivity, using the report's type and
        /// id read after the save and flagging that expenses were added.
        /// </summary>
        void SaveNewReport()
        {
            TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
            {
                if (this != null)
                {
                    RunOnUiThread(() =>
                    {
                        HockeyAppService.TrackExpenseAndReportUsage("Create Report", (DateTime.Now - HockeyAppService.StartTime).Seconds);
                        Intent intent = new Intent(this, typeof(MainActivity));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);

                        Intent intentReport = new Intent(this, typeof(ReportDetailsActivity));
                        intentReport.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                        intentReport.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, (int)mReport.Id);
                        intentReport.PutExtra(ReportDetailsActivity.EXTRA_ADDED_EXPENSE, true);
                        StartActivity(intentReport);
                    });
                }
            }).Start(Task.Run(async () =>
            {
                await mReport.SaveAsync(false);
            }));
        }

        void MNextButtonLayout_Click(object sender, EventArgs e)
        {
            // mReport is assigned in OnCreate, so this check only matters if the click arrives
            // before that.
            if (mReport != null)
            {
                SaveNewReport();
            }
        }        

        /// <summary>
        /// The toolbar's up arrow finishes this screen without saving; other items go to the base
        /// handling.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
