/*
 * Lets the user name a new report built from expenses chosen on an earlier screen. OnCreate reads
 * a JSON list of expense ids and collects the matching business expenses, marking split ones open.
 * It adds them to a fresh Report shown through NameYourReportAdapter, then simulates a click on
 * list position 1. The Next button and the adapter's name-dialog event both lead to
 * MNextButtonLayout_Click, which trims the name and shows an alert if it is empty. If the report
 * has further fields, it forwards the ids and name to EnterReportDetailsActivity. Otherwise it
 * saves the report, reopens MainActivity and opens ReportDetailsActivity for the new report. Step
 * circles show one or two steps, depending on whether those fields exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Galrolia.Core.Business;

using Newtonsoft.Json;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "NameYourReportActivity")]
    public class NameYourReportActivity : BaseActivity
    {
        /// <summary>
        /// The extra holds a JSON-serialised List&lt;int&gt; of expense ids, as written by
        /// MNextButtonLayout_Click for the next screen.
        /// </summary>
        public static readonly string EXTRA_EXPENSES_ID = "com.syronix.galrolia.expenses.id";

        LinearLayout mNextButtonLayout;
        /// <summary>
        /// Kept separately from mReport.Expenses so their ids can be passed on to
        /// EnterReportDetailsActivity.
        /// </summary>
        List<Expense> mSelectedExpenses;
        Report mReport;
        NameYourReportAdapter mNameYourReportAdapter;

        #region Construction

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.name_your_report_layout);

            Title = string.Empty;

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            // Shows the custom up indicator set below in place of the default arrow.
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new Helpers.FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Moves the toolbar 7 dp further left, converted to pixels; at density 2 the left
            // margin drops by 14 px.
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            var toolbarTitle = FindViewById<TextView>(Resource.Id.toolbarTitle);
            toolbarTitle.Text = Labels.GetLoggedUserLabel((Labels.LabelEnum)7625);

            StyleHelper.Instance.SetVisual(toolbarTitle, VisualInfoCategoryEnum.Header);

            var mainLayout = FindViewById<LinearLayout>(Resource.Id.main_layout);
            mainLayout.Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));

            var backgroundImegeView = FindViewById<ImageView>(Resource.Id.backgroundImegeView);

            string iconCharacter = "\uF28A";
            Color color = Color.White;
            int sizeInSP = 24;

            backgroundImegeView.Background = new Helpers.FontIconDrawable(this, iconCharacter,
                                                                          color,
                                                    sizeInSP, sizeInSP, "IonIcons.ttf");


            var expensesJson = Intent.GetStringExtra(EXTRA_EXPENSES_ID);
            // The extra must be present: the list comes only from this JSON, and expenses.Contains
            // is used on it below.
            var expenses = JsonConvert.DeserializeObject<List<int>>(expensesJson);

            mSelectedExpenses = new List<Expense>();

            // Selection follows the order of BusinessExpenses, not the order of the ids, and ids
            // with no matching expense are skipped.
            foreach (var expense in LoggedUser.Instance.BusinessExpenses)
            {
                if (expenses.Contains(expense.Id.Value))
                {
                    mSelectedExpenses.Add(expense);
                    if (expense.IsSplit)
                    {
                        // Split expenses are marked open before the adapter is created, so it sees
                        // them in that state.
                        expense.IsOpen = true;
                    }
                }
            }

            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.nextButtonLayout);

            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextButtonLayout.Visibility = ViewStates.Visible;

            mNextButtonLayout.Click += MNextButtonLayout_Click;

            mReport = Report.NewInstance();

            for (int i = 0; i < mSelectedExpenses.Count; i++)
            {
                // Skips expenses the new report already holds, so none is added twice.
                if (!mReport.Expenses.Contains(mSelectedExpenses[i]))
                {
                    mReport.Expenses.Add(mSelectedExpenses[i]);
                }
            }

            var listView = FindViewById<ListView>(Resource.Id.reportNameList);
            mNameYourReportAdapter = new NameYourReportAdapter(SupportFragmentManager, this, mReport);
            // Naming through the adapter's dialog goes down the same path as the Next button;
            // sender and args are null, and the handler does not read them.
            mNameYourReportAdapter.OnReportNameDialogListener += delegate 
            {
                MNextButtonLayout_Click(null, null);
            };
            listView.Adapter = mNameYourReportAdapter;
            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                mNameYourReportAdapter.OnListItemClick(listView, e.View, e.Position, e.Id);
            }; ;

            var buttonView = FindViewById<TextView>(Resource.Id.buttonTitle);

            buttonView.Text = Labels.GetLoggedUserLabel((Labels.LabelEnum)7620);

            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.buttonTitle), FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);

            var indicatorCircle = FindViewById<LinearLayout>(Resource.Id.indicatorCircle);

            indicatorCircle.Visibility = ViewStates.Visible;
            // The first circle is always selected with no margin. A second, unselected one with a
            // 12 dp margin appears only when the report has extra fields, meaning a details step
            // follows.
            indicatorCircle.AddView(GetIndicatorCircle(true, 0, indicatorCircle.LayoutParameters));

            var fields = mReport.GetAllFields();
            if (fields?.Count > 0)
            {
                indicatorCircle.AddView(GetIndicatorCircle(false, 12, indicatorCircle.LayoutParameters));
            }

            // Simulates a click on position 1 through the ItemClick handler above; the adapter
            // must have at least two items, and GetView builds a fresh, unattached view for it.
            listView.PerformItemClick(listView.Adapter.GetView(1, null, null), 1, listView.GetItemIdAtPosition(1));
        }

        /// <summary>
        /// Builds a 15 dp step circle from a copy of the container's layout params; at density 3 it
        /// is 45 px square and a 12 dp margin becomes 36 px.
        /// </summary>
        ImageView GetIndicatorCircle(bool isSelected, double leftMargin, ViewGroup.LayoutParams layoutParams)
        {
            var imageView = new ImageView(this);
            var lp = new LinearLayout.LayoutParams(layoutParams);
            lp.LeftMargin = (int)(leftMargin * Resources.DisplayMetrics.Density);
            lp.Width = (int)(15 * Resources.DisplayMetrics.Density);
            lp.Height = (int)(15 * Resources.DisplayMetrics.Density);
            imageView.LayoutParameters = lp;
            imageView.Clickable = false;
            imageView.SetBackgroundResource(Resource.Drawable.report_name_indicator_circle);

            // The casts need report_name_indicator_circle to be a layer list whose
            // indicator_circle layer is a gradient shape.
            var bg = (LayerDrawable)(imageView.Background);

            var shape = (GradientDrawable)bg.FindDrawableByLayerId(Resource.Id.indicator_circle);
            if (isSelected == true)
            {
                shape.SetColor((int)StyleHelper.Instance.Colors.Secondary);
            }
            else
            {
                shape.SetColor((int)Color.ParseColor("#BAC4C6"));
            }

            return imageView;
        }

        /// <summary>
        /// Saves the report in the background with a progress indicator; the navigation runs only
        /// after SaveAsync completes, and it reads mReport.Id.Value at that point.
        /// </summary>
        private void SaveNewReport()
        {
            Helpers.TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
            {
                if (this == null) return;
                RunOnUiThread(() =>
                {
                    var intent = new Intent(this, typeof(MainActivity));
                    // ClearTop brings an existing MainActivity to the front and closes the screens
                    // above it, so the details screen opens on top of it.
                    intent.AddFlags(ActivityFlags.ClearTop);

                    StartActivity(intent);

                    var detailsIntent = new Intent(this, typeof(ReportDetailsActivity));

                    detailsIntent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                    detailsIntent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
                    detailsIntent.PutExtra(ReportDetailsActivity.EXTRA_ADDED_EXPENSE, true);

                    StartActivity(detailsIntent);
                });
            }).Start(Task.Run(async () =>
            {
                await mReport.SaveAsync(false);
            }));
        }

        #endregion

        /// <summary>
        /// Handles both the Next button and the adapter's dialog event; sender and e are not used.
        /// </summary>
        private void MNextButtonLayout_Click(object sender, EventArgs e)
        {
            bool isEmptyName = false;

            if (mReport != null)
            {
                // Trimming makes a whitespace-only name count as empty, so "   " becomes "" and
                // triggers the alert.
                mReport.Name = mReport.Name?.Trim();

                if (String.IsNullOrEmpty(mReport.Name) == false)
                {
                    var fields = mReport.GetAllFields();
                    // With extra fields the report is not saved here; only the expense ids and the
                    // name are passed, for the next activity to build from.
                    if (fields?.Count > 0)
                    {
                        var intent = new Intent(this, typeof(EnterReportDetailsActivity));
                        var expenses = new List<int>();
                        foreach (var expense in mSelectedExpenses)
                        {
                            expenses.Add(expense.Id.Value);
                        }
                        intent.PutExtra(EnterReportDetailsActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(expenses));
                        intent.PutExtra(EnterReportDetailsActivity.EXTRA_REPORT_NAME, mReport.Name);
                        StartActivity(intent);
                    }
                    else
                    {
                        SaveNewReport();
                    }
                }
                else
                {
                    isEmptyName = true;
                }
            }
            else
            {
                isEmptyName = true;
            }

            // Applies the same regular typeface to the alert's title, message and button through
            // spans, since the dialog is built from plain strings.
            if (isEmptyName)
            {
                var builder = new global::Android.App.AlertDialog.Builder(this);

                var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

                var title = new Android.Text.SpannableString(Labels.GetLoggedUserLabel((Labels.LabelEnum)5941));
                title.SetSpan(new CustomTypefaceSpan("", typeface), 0, title.ToString().Length, 0);

                var message = new Android.Text.SpannableString($"{Labels.GetLoggedUserLabel((Labels.LabelEnum)1234)}: {Labels.GetLoggedUserLabel((Labels.LabelEnum)1778)}");
                message.SetSpan(new CustomTypefaceSpan("", typeface), 0, message.ToString().Length, 0);

                var button = new Android.Text.SpannableString(GetString(Resource.String.OK));
                button.SetSpan(new CustomTypefaceSpan("", typeface), 0, button.ToString().Length, 0);

                builder.SetTitle(title);
                builder.SetMessage(message);
                builder.SetPositiveButton(button, (dialog, eventArgs) =>
                {
                    builder.Dispose();
                });
                builder.Create();
                builder.Show();
            }
        }

        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar's up button simply finishes this activity.
                case global::Android.Resource.Id.Home:
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
