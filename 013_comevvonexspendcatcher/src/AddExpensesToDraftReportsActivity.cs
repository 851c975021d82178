/*
 * Lets the user put a set of already chosen expenses into one existing draft report, or go on to
 * create a new report for them instead. OnCreate reads the expense ids (a JSON int list) and a
 * selected-expense count from the intent, resolves the ids against the logged user's business
 * expenses, and lists the draft reports in a selectable adapter. Tapping a row selects or clears a
 * draft, and the confirm button is shown only while a draft is selected. Confirming checks the
 * per-report expense limit, adds the expenses, saves the draft, then opens the main screen and the
 * report's details; going over the limit shows a dialog instead.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static Galrolia.Core.Business.Labels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "AddExpensesToDraftReportsActivity")]
    public class AddExpensesToDraftReportsActivity : BaseActivity
    {
        /// <summary>
        /// Read in OnCreate: the ids arrive as a JSON array of ints, and the count is used only by
        /// the expense-limit check in AddExpensesToDraftReport.
        /// </summary>
        public static readonly string EXTRA_EXPENSES_ID = "com.syronix.galrolia.expenses.id";
        public static readonly string EXTRA_SELECTED_EXPENSES_COUNT = "com.syronix.galrolia.expenses.selectedcount";

        private LinearLayout mNextButtonLayout;
        /// <summary>
        /// Expenses resolved from the passed ids; they are added to the chosen draft, or sent again
        /// as ids to the new-report screen.
        /// </summary>
        private List<Expense> mSelectedExpenses;
        private SectionedReportsAdapter mReportAdapter;

        /// <summary>
        /// Taken from the intent with a default of 0; this value, not mSelectedExpenses.Count, is
        /// added to the draft's NumberOfExpenses when checking the limit.
        /// </summary>
        private int SelectedExpensesCount;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.add_expenses_to_draft_report);

            Title = string.Empty;

            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar 7dp to the left, converted to pixels; at density 2.0 the left
            // margin shrinks by 14px.
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            var textViewTitle = FindViewById<TextView>(Resource.Id.headerTitle);
            textViewTitle.Text = Labels.GetLoggedUserLabel(LabelEnum.DR_ADDTO_TITLE);
            StyleHelper.Instance.SetVisual(textViewTitle, VisualInfoCategoryEnum.Header);

            var textViewDescription = FindViewById<TextView>(Resource.Id.report_bis_type_block);
            textViewDescription.Visibility = ViewStates.Visible;
            textViewDescription.Text = Labels.GetLoggedUserLabel(LabelEnum.DR_ADDTO_SUBTITLE);
            StyleHelper.Instance.SetVisual(textViewDescription, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20, -0.034f);

            LinearLayout headerLayout = FindViewById<LinearLayout>(Resource.Id.headerLayout);
            headerLayout.Background = new ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA"));

            ImageView closeImageView = FindViewById<ImageView>(Resource.Id.closeImageView);
            closeImageView.Background = new FontIconDrawable(this, "\uF28A", Android.Graphics.Color.White, 24, 24, "IonIcons.ttf");

            ListView listView = FindViewById<ListView>(Resource.Id.listView);
            listView.ItemClick += ListView_ItemClick;

            TextView textViewNext = FindViewById<TextView>(Resource.Id.text_next);
            textViewNext.LetterSpacing = -0.053f;
            textViewNext.Text = Labels.GetLoggedUserLabel(LabelEnum.DR_OTHER);
            StyleHelper.Instance.SetVisual(textViewNext, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.034f);

            ImageView imageViewArrow = FindViewById<ImageView>(Resource.Id.arrow);
            imageViewArrow.SetImageDrawable(new FontIconDrawable(imageViewArrow.Context, "\uF272", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));

            LinearLayout buttonNextLinearLayout = FindViewById<LinearLayout>(Resource.Id.button_other);
            // The alternative button skips draft selection: it turns the resolved expenses back
            // into a JSON int list of ids and passes it to NameYourReportActivity so a new report
            // can be started.
            buttonNextLinearLayout.Click += (s, e) => {

                Intent intent = new Intent(this, typeof(NameYourReportActivity));
                var list = new List<int>();
                foreach (Expense expense in mSelectedExpenses)
                {
                    list.Add((int)expense.Id);
                }
                intent.PutExtra(NameYourReportActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(list));
                StartActivity(intent);

            };

            SelectedExpensesCount = Intent.GetIntExtra(EXTRA_SELECTED_EXPENSES_COUNT, 0);
            string expenseIdStr = Intent.GetStringExtra(EXTRA_EXPENSES_ID);

            List<int> intList = JsonConvert.DeserializeObject<List<int>>(expenseIdStr);
            mSelectedExpenses = new List<Expense>();
            // The result follows BusinessExpenses order rather than id order; ids with no matching
            // expense are dropped, and a repeated id adds nothing extra because each expense is
            // visited once.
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

            // Draft reports shown in selectable mode; both the adapter's checkbox event and list
            // row clicks end in ToggleNextButton, which keeps the confirm button in step with
            // SelectedReport.
            mReportAdapter = new SectionedReportsAdapter(SupportFragmentManager, this, LoggedUser.Instance.Reports.DraftReports);

            mReportAdapter.IsSelectableReports = true;

            mReportAdapter.OnReportCheckBoxClicked += MReportAdapter_OnReportCheckBoxClicked;

            listView.Adapter = mReportAdapter;

            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.button_next);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            // Shown here, but the ToggleNextButton call below hides it again because no draft is
            // selected yet.
            mNextButtonLayout.Visibility = ViewStates.Visible;
            mNextButtonLayout.Click += (object sender, EventArgs e) => {
                AddExpensesToDraftReport();
            };

            ToggleNextButton();
            FindViewById<TextView>(Resource.Id.button_next_text).Text = Labels.GetLoggedUserLabel(LabelEnum.DR_SELECT);
            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.button_next_text), FontTypeEnum.Regular, 20, Android.Graphics.Color.White, 1f, 20, -0.034f);
        }

        private void MReportAdapter_OnReportCheckBoxClicked(bool isChecked)
        {
            ToggleNextButton();
        }

        /// <summary>
        /// Confirm button is visible only while the adapter has a SelectedReport; a null adapter
        /// counts as no selection.
        /// </summary>
        private void ToggleNextButton()
        {
            if (mReportAdapter?.SelectedReport != null)
            {
                mNextButtonLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                mNextButtonLayout.Visibility = ViewStates.Gone;
            }

        }

        /// <summary>
        /// Checks whether the passed count plus the draft's current NumberOfExpenses stays within
        /// REPMaxNbrExpenses, e.g. 3 + 97 = 100 with a limit of 100 passes, while 3 + 98 = 101
        /// opens the limit dialog.
        /// </summary>
        void AddExpensesToDraftReport()
        {
            if (mReportAdapter != null)
            {
                if (SelectedExpensesCount + mReportAdapter.SelectedReport.NumberOfExpenses <= Preferences.Instance.REPMaxNbrExpenses)
                {
                    if (LoggedUser.Instance.Reports.DraftReportsCount > 0 && mSelectedExpenses != null && mReportAdapter.SelectedReport != null)
                    {
                        foreach (var item in mSelectedExpenses)
                        {
                            // Expenses the draft already contains (per Contains) are skipped, so
                            // adding the same expenses twice leaves one copy of each.
                            if (!mReportAdapter.SelectedReport.Expenses.Contains(item)) mReportAdapter.SelectedReport.Expenses.Add(item);
                        }

                        // The draft is saved with a progress indicator; the continuation runs once
                        // the save task completes and moves its UI work onto the UI thread.
                        TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
                        {
                            if (this != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    HockeyAppService.TrackExpenseAndReportUsage("Create Report", (DateTime.Now - HockeyAppService.StartTime).Seconds);
                                    Intent intent = new Intent(this, typeof(MainActivity));
                                    // ClearTop closes the activities above MainActivity when it is
                                    // already in the task, so this screen and the ones before it
                                    // are left behind.
                                    intent.AddFlags(ActivityFlags.ClearTop);
                                    StartActivity(intent);

                                    // Report details for the saved draft open on top of
                                    // MainActivity, found by its type and id.
                                    Intent intentReport = new Intent(this, typeof(ReportDetailsActivity));
                                    intentReport.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)mReportAdapter.SelectedReport.ReportType);
                                    intentReport.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, (int)mReportAdapter.SelectedReport.Id);
                                    StartActivity(intentReport);

                                    GalroliaToast.Instance.ShowSnack(SnackToastType.INFO, Labels.GetLoggedUserLabel(LabelEnum.DR69), null, null);

                                });
                            }
                        }).Start(mReportAdapter.SelectedReport.SaveAsync(false));
                    }
                }
                else
                {
                    string text = Labels.GetLoggedUserLabel(LabelEnum.PR_17);
                    // The number in the label is replaced by how far over the limit the user is,
                    // e.g. 3 selected plus 99 in the draft with a limit of 100 gives 2.
                    if (text != null) text = text.Replace("5", ((SelectedExpensesCount + mReportAdapter.SelectedReport?.NumberOfExpenses) - Preferences.Instance.REPMaxNbrExpenses).ToString());

                    string message = text;
                    // The limit value in the label is replaced by the configured
                    // REPMaxNbrExpenses.
                    message = message.Replace("100", Preferences.Instance.REPMaxNbrExpenses.ToString());

                    AlertDialog.Builder builder = new AlertDialog.Builder(this);

                    // One regular-font span is applied over the full length of the title, the
                    // message and the OK text, so the dialog uses the app typeface throughout.
                    CustomTypefaceSpan plainCustomTypefaceSpan = new CustomTypefaceSpan("", StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular));

                    var spannableTitle = new Android.Text.SpannableString(Labels.GetLoggedUserLabel((LabelEnum)5941));
                    spannableTitle.SetSpan(plainCustomTypefaceSpan, 0, spannableTitle.ToString().Length, SpanTypes.ExclusiveExclusive);

                    var spannableMessage = new Android.Text.SpannableString(message);
                    spannableMessage.SetSpan(plainCustomTypefaceSpan, 0, spannableMessage.ToString().Length, SpanTypes.ExclusiveExclusive);

                    var spanableOk = new Android.Text.SpannableString(GetString(Resource.String.ok));
                    spanableOk.SetSpan(plainCustomTypefaceSpan, 0, spanableOk.ToString().Length, SpanTypes.ExclusiveExclusive);


                    builder.SetTitle(spannableTitle);
                    builder.SetMessage(spannableMessage);
                    builder.SetPositiveButton(spanableOk, (dialog, eventArgs) => {
                        builder.Dispose();
                    });


                    builder.Create();
                    builder.Show();
                }
            }
        }

        /// <summary>
        /// Toggles the selection: tapping the draft that is already selected (same Id) clears it,
        /// and tapping any other row selects it. The button is then updated and the list redrawn so
        /// the check marks match.
        /// </summary>
        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (mReportAdapter != null)
            {
                if (mReportAdapter.SelectedReport != null && mReportAdapter.SelectedReport.Id == mReportAdapter[e.Position].GetInstance<Report>().Id)
                {
                    mReportAdapter.SelectedReport = null;

                }
                else
                {
                    mReportAdapter.SelectedReport = mReportAdapter[e.Position].GetInstance<Report>();
                }

                ToggleNextButton();
                mReportAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// The toolbar's up arrow just finishes this screen; other menu items go to the base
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
