/*
 * Lets the user pick business expenses, either to start a new report or to add to an existing one,
 * and then moves on or saves. OnCreate reads the report id from the intent, where none means a new
 * report. It builds the list from the logged user's business expenses and forces split expenses
 * open so their items show. The selection lives in two places kept in step: the report's own
 * Expenses list, and mCountOfSelectedExpense, which counts a split expense as its number of items.
 * Row clicks, the adapter's checkbox callback and select all each change these, then refresh the
 * select-all box and the header. Back and home clear the selection and restore which split expense
 * was open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Google.Android.Material.AppBar;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using Newtonsoft.Json;
using static Android.Graphics.Color;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "SelectableExpensesActivity")]
    public class SelectableExpensesActivity : BaseActivity
    {
        private static readonly string TAG = typeof(SelectableExpensesActivity).Name;


        /// <summary>
        /// Intent extra keys read in OnCreate; a missing value reads as -1, which means no report
        /// (so a new one is built) or no preselected expense.
        /// </summary>
        public static readonly string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";
        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";

        /// <summary>
        /// Report being built or edited; its Expenses list is the selection itself, so adding or
        /// removing an expense here is what selects or deselects it.
        /// </summary>
        private Report mReport;
        private ExpenseAdapter mExpenseAdapter;
        /// <summary>
        /// Set when every listed item is selected; HandleSelectAll does nothing on a checked tap
        /// while this is true.
        /// </summary>
        private bool mAllExpenseSelected;
        /// <summary>
        /// True when no report id was passed; it chooses Next or Save for the bottom button and
        /// which over-limit message is shown.
        /// </summary>
        private bool IsFromCreateReport;

        /// <summary>
        /// Counts items rather than expenses: a plain expense adds 1 and a split one adds its
        /// ExpenseItems.Count, so one plain plus one split of 3 gives 4. It is compared with
        /// getTotalCount and with the report item limit.
        /// </summary>
        private int mCountOfSelectedExpense;

        private LinearLayout mNextButtonLayout;
        private Expenses businessExpenses;
        /// <summary>
        /// Items already in the edited report when the screen opened, 0 for a new report; added to
        /// the selection when checking the limit.
        /// </summary>
        int ExpenseInExistingReport;

        /// <summary>
        /// Id of a split expense that was already open before OnCreate forced all split ones open,
        /// or -1 if none; resetExpenses reopens it.
        /// </summary>
        private int alreadyOpenedExpenseId = -1;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_selectable_expenses);
            // Pull to refresh is turned off on this screen, where the layout has it.
            var swipeRefreshLayout = FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.viewExpenses_Refresh);
            if (swipeRefreshLayout != null)
            {
                swipeRefreshLayout.Enabled = false;
            }

            Title = string.Empty;
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.viewUserHome_Toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false); // https://forums.xamarin.com/discussion/56235/udpated-setdefaultdisplayhomeasupenabled-code-does-not-work-growing-android-back-arrow-size
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            ViewGroup.MarginLayoutParams @params = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar left by 7 dp turned into pixels, e.g. 14 px at density 2.
            @params.LeftMargin -= (int)(7f * Resources.DisplayMetrics.Density);

            TextView toolbar_title = FindViewById<TextView>(Resource.Id.appBar_title);
            toolbar_title.Visibility = ViewStates.Visible;
            toolbar_title.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.HOME_HANDLE_EXPENSE_NAME_PLURAL);
            StyleHelper.Instance.SetVisual(toolbar_title, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20, -0.034f);

            var nameRelativeLayout = FindViewById<LinearLayout>(Resource.Id.layoutSelectExpense_LayoutName);
            nameRelativeLayout.Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA"));
            CheckBox selectAllcheckbox = FindViewById<CheckBox>(Resource.Id.selectExpense_CheckBox);
            selectAllcheckbox.Checked = false;
            selectAllcheckbox.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_SELECT_ALL_BUTTON);
            selectAllcheckbox.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            // Draws the icon for the starting state, since CheckedChange only runs on later
            // changes.
            SetCheckBoxDrawable(selectAllcheckbox.Checked, selectAllcheckbox);
            StyleHelper.Instance.SetVisual(selectAllcheckbox, FontTypeEnum.Regular, 16, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.053f);
            // Only redraws the icon, so it also follows the Checked changes made in code by
            // UpdateSelectAllCheckbox.
            selectAllcheckbox.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                SetCheckBoxDrawable(e.IsChecked, selectAllcheckbox);
            };
            // Selection logic hangs on Click, which fires on user taps only, so setting Checked in
            // code never runs HandleSelectAll.
            selectAllcheckbox.Click += (object sender, EventArgs e) =>
            {
                HandleSelectAll(selectAllcheckbox.Checked);
            };
            AppBarLayout appbar = FindViewById<AppBarLayout>(Resource.Id.appBar);
            appbar.Visibility = ViewStates.Visible;

            ImageView home_icon = FindViewById<ImageView>(Resource.Id.appBar_icon);
            home_icon.Background = new FontIconDrawable(this, "\uF28A", White, 24, 24, "IonIcons.ttf");

            ListView expensesListView = FindViewById<ListView>(Resource.Id.viewExpenses_List);
            // An empty StateListDrawable as selector gives rows no pressed or selected highlight.
            expensesListView.Selector = new Android.Graphics.Drawables.StateListDrawable();
            expensesListView.ItemClick += ListView_ItemClick;

            // Params
            int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);
            if (reportId == -1)
            {
                mReport = Report.NewInstance();
                this.IsFromCreateReport = true;
                this.ExpenseInExistingReport = 0;
            }
            else
            {
                // Expects exactly one report with this id among the logged user's reports.
                mReport = LoggedUser.Instance.Reports.SingleOrDefault(report => report.Id == reportId);
                ExpenseInExistingReport = mReport.NumberOfExpenses;
                this.IsFromCreateReport = false;
            }
            businessExpenses = new Expenses(Expenses.ExpensesTypeEnum.BUSINESS);

            // An expense is listed unless it is in the first OCR round while OCR is on. IsOpen is
            // set on these same expense objects, which is why resetExpenses has to undo it; if
            // several split ones were already open, only the last seen id is kept.
            LoggedUser.Instance.BusinessExpenses.ForEach((Expense expense) =>
            {
                if (!expense.OCRRound1 || !Preferences.Instance.OCREnabled)
                {
                    if (expense.IsSplit)
                    {
                        if (expense.IsOpen)
                        {
                            alreadyOpenedExpenseId = (int)expense.Id;
                        }
                        expense.IsOpen = true;
                    }
                    businessExpenses.Add(expense);
                }
            });

            // The adapter gets the report, and reports checkbox taps back through
            // OnExpenseCheckBoxClicked with a checked flag and an item count.
            mExpenseAdapter = new ExpenseAdapter(this, businessExpenses, mReport);
            mExpenseAdapter.IsSelectableExpensesDialogFragment = true;
            mExpenseAdapter.IsHideExpenseIcon = true;
            mExpenseAdapter.OnExpenseCheckBoxClicked += MExpenseAdapter_OnExpenseCheckBoxClicked;
            expensesListView.Adapter = mExpenseAdapter;



            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.layoutNextButton);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextButtonLayout.Visibility = ViewStates.Visible;
            mNextButtonLayout.Click += (sender, e) =>
            {
                // Selected plus existing items must stay within REPMaxNbrExpenses. With a limit of
                // 100, 98 existing and 3 selected, 101 is over and the error dialog opens instead
                // of saving.
                if (mCountOfSelectedExpense + ExpenseInExistingReport <= Preferences.Instance.REPMaxNbrExpenses)
                {
                    if (this.IsFromCreateReport)
                    {
                        HandleNext();
                    }
                    else
                    {
                        HandleSave();
                    }
                }
                else
                {
                    string msg = string.Empty;
                    if (IsFromCreateReport)
                    {
                        msg = Labels.GetLoggedUserLabel(Labels.LabelEnum.MSG_DIALOG_CREATE_REPORT_MAX_NBR_OF_ITEMS_REACH);
                    }
                    else
                    {
                        msg = Labels.GetLoggedUserLabel(Labels.LabelEnum.MSG_DIALOG_ADD_TO_REPORT_MAX_N_A_ITEMS);
                        // The label text carries "5" for the excess and "100" for the limit; in
                        // the example above "5" becomes 1 and "100" becomes 100.
                        msg = msg.Replace("5", (mCountOfSelectedExpense + ExpenseInExistingReport - Preferences.Instance.REPMaxNbrExpenses).ToString());
                    }
                    msg = msg.Replace("100", Preferences.Instance.REPMaxNbrExpenses.ToString());
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    Android.Graphics.Typeface font = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                    Android.Text.SpannableString ss = new Android.Text.SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.MSG_DIALOG_POPUP_TITLE_ERROR));
                    // The same regular typeface is applied as a span over the whole title, message
                    // and button text.
                    ss.SetSpan(new CustomTypefaceSpan("", font), 0, ss.ToString().Length, 0);

                    Android.Text.SpannableString ssmsg = new Android.Text.SpannableString(msg);
                    ssmsg.SetSpan(new CustomTypefaceSpan("", font), 0, ssmsg.ToString().Length, 0);

                    Android.Text.SpannableString okText = new Android.Text.SpannableString(GetString(Resource.String.button_ok));
                    okText.SetSpan(new CustomTypefaceSpan("", font), 0, okText.ToString().Length, 0);
                    builder.SetTitle(ss);
                    builder.SetMessage(ssmsg);
                    // Tapping OK disposes the builder; the dialog closes as a normal
                    // positive-button tap.
                    builder.SetPositiveButton(okText, (dialog, eventArgs) =>
                    {
                        builder.Dispose();
                    });
                    builder.Create();
                    builder.Show();
                }
            };
            TextView nextButtonText = FindViewById<TextView>(Resource.Id.layoutNextButton_TextView);
            if (IsFromCreateReport)
            {
                nextButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_SELECT_EXPENSES_NEXT_BUTTON);
            }
            else
            {
                nextButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.BUTTON_SAVE);
            }
            StyleHelper.Instance.SetVisual(nextButtonText, FontTypeEnum.Regular, 20, White, 1f, 20, -0.034f);

            // An expense passed in the intent starts out selected if it is in the list; the loop
            // finds the same object and counts it by its items. An id that is not listed is
            // ignored.
            int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
            if (expenseId != -1)
            {
                Expense expense = businessExpenses.SingleOrDefault(item => item.Id == expenseId);
                foreach (Expense exp in businessExpenses)
                {
                    if (expense != null && expense.Id.Equals(exp.Id))
                    {
                        mReport.Expenses.Add(exp);
                        mCountOfSelectedExpense += exp.IsSplit ? exp.ExpenseItems.Count : 1;
                        break;
                    }
                }
            }
            // Sets the header text and hides the bottom button when nothing is selected yet.
            RefreshToolBar();
        }
        /// <summary>
        /// Adapter callback: only the count is changed here, by adding or removing the given count,
        /// before the select-all box and header are refreshed.
        /// </summary>
        private void MExpenseAdapter_OnExpenseCheckBoxClicked(bool isChecked, int count)
        {
            mCountOfSelectedExpense = isChecked ? mCountOfSelectedExpense + count : mCountOfSelectedExpense - count;
            UpdateSelectAllCheckbox();
            RefreshToolBar();
        }
        /// <summary>
        /// Select all is checked only when every listed item is selected. The all-selected flag is
        /// cleared as soon as one item is not, so that select all works again over a partial
        /// selection.
        /// </summary>
        private void UpdateSelectAllCheckbox()
        {
            CheckBox selectAllcheckbox = FindViewById<CheckBox>(Resource.Id.selectExpense_CheckBox);
            if (mCountOfSelectedExpense == getTotalCount())
            {
                selectAllcheckbox.Checked = true;
                mAllExpenseSelected = true;
                SetCheckBoxDrawable(selectAllcheckbox.Checked, selectAllcheckbox);
            }
            else if (mCountOfSelectedExpense < getTotalCount())
            {
                selectAllcheckbox.Checked = false;
                mAllExpenseSelected = false;
                SetCheckBoxDrawable(selectAllcheckbox.Checked, selectAllcheckbox);
            }
        }
        public void SetCheckBoxDrawable(bool isChecked, CheckBox check)
        {
            if (isChecked)
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF14A", ParseColor("#66BC48"), 24, 24, "IonIcons.ttf"));
            }
            else
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
            }
        }

        /// <summary>
        /// Toggles an expense by whether the report already holds it, adjusting the count by the
        /// same item rule, e.g. a split expense with 3 items adds or removes 3. Rows whose model is
        /// not an Expense are ignored. The adapter is notified so the row checks redraw.
        /// </summary>
        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Model model = (Model)mExpenseAdapter[e.Position];
            if (model is Expense)
            {
                Expense expense = (Expense)model;
                if (!mReport.Expenses.Contains(expense))
                {
                    mReport.Expenses.Add(expense);
                    mCountOfSelectedExpense += (expense.IsSplit) ? expense.ExpenseItems.Count : 1;
                }
                else
                {
                    mReport.Expenses.Remove(expense);
                    mCountOfSelectedExpense -= (expense.IsSplit) ? expense.ExpenseItems.Count : 1;
                }
                UpdateSelectAllCheckbox();
                RefreshToolBar();
                mExpenseAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Shows the bottom button and the count in brackets while at least one item is selected;
        /// otherwise it hides the button and shows the label alone.
        /// </summary>
        private void RefreshToolBar()
        {

            TextView titleView = FindViewById<TextView>(Resource.Id.selectExpense_TextView);
            StyleHelper.Instance.SetVisual(titleView, VisualInfoCategoryEnum.Header);
            if (mCountOfSelectedExpense > 0)
            {
                this.mNextButtonLayout.Visibility = ViewStates.Visible;
                titleView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.MSG_X_EXPENSE_SELECTED) + " (" + mCountOfSelectedExpense.ToString() + ")";
            }
            else
            {
                this.mNextButtonLayout.Visibility = ViewStates.Gone;
                titleView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.MSG_X_EXPENSE_SELECTED);
            }
        }
        /// <summary>
        /// Saves the existing report with a progress indicator, then refreshes the list and closes
        /// the screen on the UI thread.
        /// </summary>
        private void HandleSave()
        {
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    if (this != null)
                    {
                        RunOnUiThread(() =>
                        {
                            mExpenseAdapter.NotifyDataSetChanged();
                            this.Finish();
                        });
                    }
                })
                .Start(mReport.SaveAsync());
        }
        /// <summary>
        /// Passes the selected ids as a JSON list, e.g. [12,15]. If the user has draft reports and
        /// something is selected, it goes to the draft-report chooser with the item count too;
        /// otherwise it goes to naming a new report.
        /// </summary>
        private void HandleNext()
        {
            List<int> expensesId = new List<int>();
            foreach (Expense expense in mReport.Expenses)
            {
                expensesId.Add((int)expense.Id);
            }
            if (LoggedUser.Instance.Reports.DraftReportsCount > 0 && mCountOfSelectedExpense > 0)
            {
                Intent intent = new Intent(this, typeof(AddExpensesToDraftReportsActivity));
                intent.PutExtra(AddExpensesToDraftReportsActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(expensesId));
                intent.PutExtra(AddExpensesToDraftReportsActivity.EXTRA_SELECTED_EXPENSES_COUNT, mCountOfSelectedExpense);
                StartActivity(intent);
            }
            else
            {
                Intent intent = new Intent(this, typeof(NameYourReportActivity));
                intent.PutExtra(NameYourReportActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(expensesId));
                StartActivity(intent);
            }
        }
        /// <summary>
        /// Total items over all listed expenses, using the same count rule as the selection, so
        /// equality means everything is selected.
        /// </summary>
        private int getTotalCount()
        {
            int result = 0;
            foreach (Expense exp in mExpenseAdapter.Expenses)
            {
                result += exp.IsSplit ? exp.ExpenseItems.Count : 1;
            }
            return result;
        }
        /// <summary>
        /// A checked tap adds every listed expense not yet in the report and sets the count to the
        /// total. An unchecked tap removes the listed ones and sets the count to 0. A checked tap
        /// when all are already selected changes nothing. isNotify false skips the header and list
        /// refresh, used when the screen is being left.
        /// </summary>
        private void HandleSelectAll(bool isChecked, bool isNotify = true)
        {
            if (!mAllExpenseSelected && isChecked)
            {
                for (int i = 0; i < mExpenseAdapter.Expenses.Count; i++)
                {
                    if (!mReport.Expenses.Contains(mExpenseAdapter.Expenses[i]))
                    {
                        mReport.Expenses.Add(mExpenseAdapter.Expenses[i]);
                    }
                }
                mAllExpenseSelected = true;
                mCountOfSelectedExpense = getTotalCount();
            }
            else if (!isChecked)
            {
                for (int i = 0; i < mExpenseAdapter.Expenses.Count; i++)
                {
                    if (mReport.Expenses.Contains(mExpenseAdapter.Expenses[i]))
                    {
                        mReport.Expenses.Remove(mExpenseAdapter.Expenses[i]);
                    }
                }
                mAllExpenseSelected = false;
                mCountOfSelectedExpense = 0;
            }
            if (isNotify)
            {
                RefreshToolBar();
                mExpenseAdapter.NotifyDataSetChanged();
            }
        }
        /// <summary>
        /// Drops the selection without redrawing, and restores the open state of split expenses
        /// before going back.
        /// </summary>
        public override void OnBackPressed()
        {
            HandleSelectAll(false, false);
            resetExpenses();
            base.OnBackPressed();
        }

        /// <summary>
        /// Closes every split expense opened in OnCreate, then reopens the one remembered as open
        /// before, so the shared expense objects keep their earlier state.
        /// </summary>
        private void resetExpenses()
        {
            if (businessExpenses != null)
            {
                businessExpenses.ForEach((Expense expense) =>
                {
                    if (expense.IsSplit)
                    {
                        expense.IsOpen = false;
                        if (alreadyOpenedExpenseId != -1)
                        {
                            if (alreadyOpenedExpenseId == (int)expense.Id)
                            {
                                expense.IsOpen = true;
                            }
                        }
                    }
                });
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow clears and restores just as back does, then finishes the activity
                // directly.
                case Android.Resource.Id.Home:
                    HandleSelectAll(false, false);
                    resetExpenses();
                    this.Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

    }
}
