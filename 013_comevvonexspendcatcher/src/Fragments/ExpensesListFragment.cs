using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Newtonsoft.Json;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// The home screen's expense list (also the private expenses and the expense history). It
    /// loads the list from the server the first time and on a pull. In SelectReportExpenses mode a
    /// tap ticks an expense for a report instead of opening it, the selected count is raised
    /// through OnSelectedItemCountChanges, and Next goes on with the ticked expenses: naming a new
    /// report, or saving them into the report being edited.
    /// </summary>
    public class ExpensesListFragment : Fragment
    {
        private static readonly string TAG = typeof(ExpensesListFragment).Name;
        private const string ARG_EXPENSES_TYPE = "expenses_type";
        private const string ARG_REPORT_ID = "report_id";
        private const string ARG_EXPENSE_ID = "expense_id";

        public delegate void SelectedItemCountChanges(int count);

        public event SelectedItemCountChanges OnSelectedItemCountChanges = delegate { };

        View mView;
        ListView mListView;
        SwipeRefreshLayout mRefreshLayout;
        LinearLayout mNextButton;
        ExpenseAdapter mExpenseAdapter;
        Expenses mExpenses;
        Report mReport;

        /// <summary>The expenses ticked in this picking (so a cancel can take them off the report).</summary>
        readonly List<Expense> mPickedExpenses = new List<Expense>();

        /// <summary>How the list works: plain, private, history, or picking expenses for a report.</summary>
        public Expenses.ExpensesTypeEnum ExpensesTypeEnum { get; set; }

        /// <summary>The report the picked expenses go to (-1: a new report).</summary>
        public int ReportID { get; set; } = -1;

        /// <summary>An expense to tick when the picking starts (-1: none).</summary>
        public int ExpenseID { get; set; } = -1;

        /// <summary>How many expense items are ticked.</summary>
        public int mCountOfSelectedExpense { get; set; }

        /// <summary>The report the picked expenses go to, while picking.</summary>
        public Report Report => mReport;

        bool IsSelectingForReport => ExpensesTypeEnum == Expenses.ExpensesTypeEnum.SelectReportExpenses;

        public static Fragment NewInstance(Expenses.ExpensesTypeEnum expensesType, int reportId, int expenseId)
        {
            var fragment = new ExpensesListFragment();
            var args = new Bundle();
            args.PutInt(ARG_EXPENSES_TYPE, (int)expensesType);
            args.PutInt(ARG_REPORT_ID, reportId);
            args.PutInt(ARG_EXPENSE_ID, expenseId);
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (Arguments != null)
            {
                ExpensesTypeEnum = (Expenses.ExpensesTypeEnum)Arguments.GetInt(ARG_EXPENSES_TYPE, (int)Expenses.ExpensesTypeEnum.Default);
                ReportID = Arguments.GetInt(ARG_REPORT_ID, -1);
                ExpenseID = Arguments.GetInt(ARG_EXPENSE_ID, -1);
            }
            // A list opened with a report to fill starts in picking mode.
            if (ReportID >= 0 && ExpensesTypeEnum == Expenses.ExpensesTypeEnum.Selectable)
            {
                ExpensesTypeEnum = Expenses.ExpensesTypeEnum.SelectReportExpenses;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = inflater.Inflate(Resource.Layout.fragment_expenses_list, container, false);

            mRefreshLayout = mView.FindViewById<SwipeRefreshLayout>(Resource.Id.expenses_refresh);
            mRefreshLayout.Refresh += (sender, e) => FetchExpenses(false);

            mListView = mView.FindViewById<ListView>(Resource.Id.expenses_list);
            mListView.ItemClick += ListView_ItemClick;

            mNextButton = mView.FindViewById<LinearLayout>(Resource.Id.expenses_next_button);
            mNextButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextButton.Click += NextButton_Click;
            var nextText = mView.FindViewById<TextView>(Resource.Id.expenses_next_button_text);
            nextText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LABEL_SELECT_EXPENSES_NEXT_BUTTON);
            StyleHelper.Instance.SetVisual(nextText, FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);

            mExpenses = GetExpenses();
            SetAdapter();
            if (!mExpenses.Loaded)
            {
                FetchExpenses(true);
            }
            return mView;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (mView == null)
            {
                return;
            }
            if (!IsSelectingForReport)
            {
                mReport = null;
            }
            else if (mReport == null || (ReportID >= 0 ? mReport.Id != ReportID : !mReport.IsNew))
            {
                // A new picking: the report being edited, or a new one.
                mReport = ReportID >= 0 ? LoggedUser.Instance.Reports.FirstOrDefault(r => r.Id == ReportID) : null;
                if (mReport == null)
                {
                    ReportID = -1;
                    mReport = Report.NewInstance();
                }
                mPickedExpenses.Clear();
                mCountOfSelectedExpense = 0;
            }
            if (IsSelectingForReport)
            {
                if (ExpenseID >= 0)
                {
                    var expense = mExpenses.FirstOrDefault(e => (int)e.Id == ExpenseID);
                    if (expense != null && !mReport.Expenses.Contains(expense))
                    {
                        mReport.Expenses.Add(expense);
                        mPickedExpenses.Add(expense);
                        mCountOfSelectedExpense += expense.IsSplit ? expense.ExpenseItems.Count : 1;
                    }
                    ExpenseID = -1;
                }
            }
            SetAdapter();
            RefreshSelection();
        }

        /// <summary>The list this fragment shows for its kind.</summary>
        Expenses GetExpenses()
        {
            switch (ExpensesTypeEnum)
            {
                case Expenses.ExpensesTypeEnum.PRIVATE_EXPENSES:
                    return LoggedUser.Instance.PrivateExpenses;
                case Expenses.ExpensesTypeEnum.Empty:
                    // The expense history: every expense, whatever its state.
                    return mExpenses ?? new Expenses(Expenses.ExpensesTypeEnum.All);
                default:
                    return LoggedUser.Instance.BusinessExpenses;
            }
        }

        void SetAdapter()
        {
            if (mListView == null)
            {
                return;
            }
            mExpenseAdapter = new ExpenseAdapter(Activity, mExpenses, IsSelectingForReport ? mReport : null);
            mExpenseAdapter.IsSelectableExpensesDialogFragment = IsSelectingForReport;
            mExpenseAdapter.IsHideExpenseIcon = IsSelectingForReport;
            mExpenseAdapter.OnExpenseCheckBoxClicked += (isChecked, count) =>
            {
                mCountOfSelectedExpense = count;
                RefreshSelection();
            };
            mExpenseAdapter.OnExpenseButtonClicked += ExpenseAdapter_OnExpenseButtonClicked;
            mListView.Adapter = mExpenseAdapter;
            // a sideways swipe on a row shows its buttons (acted on in ExpenseAdapter_OnExpenseButtonClicked)
            mListView.SetOnTouchListener(new ExpenseAdapter.OnSwipeTouchListener(mExpenseAdapter));
        }

        /// <summary>Loads the list from the server; with a progress dialog the first time, with the pull spinner after.</summary>
        void FetchExpenses(bool withProgress)
        {
            TaskConfigurator.Create(this)
                .SetWithProgress(withProgress)
                .Finally(() =>
                {
                    Activity?.RunOnUiThread(() =>
                    {
                        if (mRefreshLayout != null)
                        {
                            mRefreshLayout.Refreshing = false;
                        }
                        mExpenseAdapter?.NotifyDataSetChanged();
                    });
                })
                .Start(mExpenses.FetchAsync());
        }

        void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!(mExpenseAdapter[e.Position] is Expense expense))
            {
                if (mExpenseAdapter[e.Position] is ExpenseItem item && item.Id != null)
                {
                    OpenExpenseItem(item.Id.Value);
                }
                return;
            }

            if (IsSelectingForReport)
            {
                if (!mReport.Expenses.Contains(expense))
                {
                    mReport.Expenses.Add(expense);
                    mPickedExpenses.Add(expense);
                    mCountOfSelectedExpense += expense.IsSplit ? expense.ExpenseItems.Count : 1;
                }
                else if (mPickedExpenses.Remove(expense))
                {
                    // Only the expenses ticked here can be unticked; the report's own stay.
                    mReport.Expenses.Remove(expense);
                    mCountOfSelectedExpense -= expense.IsSplit ? expense.ExpenseItems.Count : 1;
                }
                mExpenseAdapter.NotifyDataSetChanged();
                RefreshSelection();
                return;
            }

            if (expense.IsSplit)
            {
                // A split expense opens to show its items, which open one by one.
                mExpenseAdapter.ResetLastOpenSplittedExpense(e.Position);
                mExpenseAdapter.ToggleIsOpen(e.Position);
                mExpenseAdapter.NotifyDataSetChanged();
                return;
            }

            if (expense.ExpenseItems.Count == 0 || expense.ExpenseItems[0].Id == null)
            {
                return;
            }
            OpenExpenseItem(expense.ExpenseItems[0].Id.Value);
        }

        void OpenExpenseItem(int expenseItemId)
        {
            var intent = new Intent(Activity, typeof(ExpenseDetailsActivity));
            intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, expenseItemId);
            intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, (int)mExpenses.ExpensesType);
            StartActivity(intent);
        }

        void ExpenseAdapter_OnExpenseButtonClicked(ExpenseAdapter.ExpenseButtonType buttonType, Expense expense)
        {
            switch (buttonType)
            {
                case ExpenseAdapter.ExpenseButtonType.BUTTON_DELETE:
                    TaskConfigurator.Create(this)
                        .SetWithProgress(true)
                        .Then(() => Activity?.RunOnUiThread(() => mExpenseAdapter?.NotifyDataSetChanged()))
                        .Start(expense.DeleteAsync());
                    break;
                case ExpenseAdapter.ExpenseButtonType.BUTTON_MARK_PRIVATE:
                    TaskConfigurator.Create(this)
                        .SetWithProgress(true)
                        .Then(() => Activity?.RunOnUiThread(() => mExpenseAdapter?.NotifyDataSetChanged()))
                        .Start(expense.ChangeAccountTypeAsync());
                    break;
                case ExpenseAdapter.ExpenseButtonType.BUTTON_SPLIT:
                    SplitExpensesActivity.CurrentExpense = expense;
                    StartActivity(new Intent(Activity, typeof(SplitExpensesActivity)));
                    break;
                default:
                    // Receipts are added on the expense's own screen.
                    if (expense.ExpenseItems.Count > 0 && expense.ExpenseItems[0].Id != null)
                    {
                        var intent = new Intent(Activity, typeof(ExpenseDetailsActivity));
                        intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, expense.ExpenseItems[0].Id.Value);
                        intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, (int)mExpenses.ExpensesType);
                        StartActivity(intent);
                    }
                    break;
            }
        }

        /// <summary>Shows Next while expenses are ticked and tells the listener the count.</summary>
        void RefreshSelection()
        {
            if (mNextButton != null)
            {
                mNextButton.Visibility = IsSelectingForReport && mCountOfSelectedExpense > 0 ? ViewStates.Visible : ViewStates.Gone;
            }
            if (IsSelectingForReport)
            {
                OnSelectedItemCountChanges(mCountOfSelectedExpense);
            }
        }

        void NextButton_Click(object sender, EventArgs e)
        {
            if (mReport == null || mCountOfSelectedExpense <= 0)
            {
                return;
            }

            if (mReport.IsNew)
            {
                // A new report is named next; the ticked expenses travel as their ids.
                List<int> expensesId = mReport.Expenses.Where(x => !x.IsNew).Select(x => (int)x.Id).ToList();
                if (LoggedUser.Instance.Reports.DraftReportsCount > 0)
                {
                    // With a draft report, the user first picks a draft (or goes on to name a new one).
                    var draftIntent = new Intent(Activity, typeof(AddExpensesToDraftReportsActivity));
                    draftIntent.PutExtra(AddExpensesToDraftReportsActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(expensesId));
                    draftIntent.PutExtra(AddExpensesToDraftReportsActivity.EXTRA_SELECTED_EXPENSES_COUNT, mCountOfSelectedExpense);
                    StartActivity(draftIntent);
                    return;
                }
                var intent = new Intent(Activity, typeof(NameYourReportActivity));
                intent.PutExtra(NameYourReportActivity.EXTRA_EXPENSES_ID, JsonConvert.SerializeObject(expensesId));
                StartActivity(intent);
                return;
            }

            // An existing report keeps the ticked expenses and shows again.
            var report = mReport;
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    Activity?.RunOnUiThread(() =>
                    {
                        // The ticked expenses are the report's now.
                        mPickedExpenses.Clear();
                        mCountOfSelectedExpense = 0;
                        var intent = new Intent(Activity, typeof(ReportDetailsActivity));
                        intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_TYPE, (int)report.ReportType);
                        intent.PutExtra(ReportDetailsActivity.EXTRA_REPORT_ID, report.Id.Value);
                        intent.PutExtra(ReportDetailsActivity.EXTRA_ADDED_EXPENSE, true);
                        Activity.StartActivityForResult(intent, 120);
                    });
                })
                .Start(report.SaveAsync());
        }

        /// <summary>Unticks every expense picked for the report.</summary>
        public void ResetExpenses()
        {
            if (mReport != null)
            {
                foreach (var expense in mPickedExpenses)
                {
                    mReport.Expenses.Remove(expense);
                }
            }
            mPickedExpenses.Clear();
            mCountOfSelectedExpense = 0;
        }

        /// <summary>Leaves the picking: no report, nothing ticked.</summary>
        public void ResetData()
        {
            ReportID = -1;
            ExpenseID = -1;
            mReport = null;
            mCountOfSelectedExpense = 0;
            RefreshSelection();
        }
    }
}
