/*
 * Shows the expenses of the report that the hosting activity supplies through IReportListener,
 * read once in OnCreate. Without a report, only the add button is set up and the list stays empty.
 * Otherwise an ExpenseAdapter over the report's expenses fills the list. A saved report whose
 * expenses aren't loaded fetches them with a progress indicator and then calls ConfigureToolbar on
 * the UI thread. ConfigureToolbar also runs on each resume, showing the add button only while the
 * report allows managing expenses. A deletion in the adapter redraws the list and is raised again
 * as OnDeleteExpenseClicked.
 */
using System;
using Android.Content;
using Android.Graphics;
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
    /// The expenses of the host's report (the host is an IReportListener), loaded from the server
    /// when the fragment shows. A tap opens the expense; a removal from the report (swipe) is
    /// raised through OnDeleteExpenseClicked. While the report's expenses may be managed, a button
    /// below the list goes to the home list to pick more expenses for it.
    /// </summary>
    public class ReportExpensesListFragment : Fragment
    {
        private static readonly string TAG = typeof(ReportExpensesListFragment).Name;

        /// <summary>
        /// Starts with an empty delegate, so it can be raised without a null check.
        /// </summary>
        public event EventHandler OnDeleteExpenseClicked = delegate { };

        Report mReport;
        ListView mListView;
        LinearLayout mAddButton;
        ExpenseAdapter mAdapter;

        public static ReportExpensesListFragment NewInstance()
        {
            return new ReportExpensesListFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Null when the host isn't an IReportListener or returns no report. OnCreateView and
            // ConfigureToolbar check for that.
            mReport = (Activity as IReportListener)?.GetReport();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_report_expenses, container, false);
            mListView = view.FindViewById<ListView>(Resource.Id.report_expenses_list);
            mAddButton = view.FindViewById<LinearLayout>(Resource.Id.report_expenses_add_button);
            mAddButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mAddButton.Click += AddButton_Click;
            var addText = view.FindViewById<TextView>(Resource.Id.report_expenses_add_text);
            addText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AddExpense);
            StyleHelper.Instance.SetVisual(addText, FontTypeEnum.Regular, 20, Color.White, 1f, 20f, -0.034f);

            // Without a report, the adapter, the row click handler, the toolbar setup and the
            // fetch are all skipped.
            if (mReport == null)
            {
                return view;
            }

            mAdapter = new ExpenseAdapter(Activity, mReport.Expenses, mReport);
            mAdapter.OnDeleteExpenseClicked += (sender, e) =>
            {
                mAdapter.NotifyDataSetChanged();
                OnDeleteExpenseClicked(this, EventArgs.Empty);
            };
            mListView.Adapter = mAdapter;
            mListView.ItemClick += ListView_ItemClick;
            ConfigureToolbar();

            // A new report has nothing on the server to fetch, and expenses that are already
            // loaded aren't fetched again.
            if (!mReport.IsNew && !mReport.Expenses.Loaded)
            {
                TaskConfigurator.Create(this)
                    .SetWithProgress(true)
                    .Finally(() => Activity?.RunOnUiThread(ConfigureToolbar))
                    .Start(mReport.Expenses.FetchAsync());
            }
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            ConfigureToolbar();
        }

        /// <summary>Redraws the list and shows the add button while the report's expenses may be managed.</summary>
        public void ConfigureToolbar()
        {
            if (mReport == null || mAddButton == null)
            {
                return;
            }
            mAddButton.Visibility = mReport.CanManageExpenses ? ViewStates.Visible : ViewStates.Gone;
            mAdapter?.NotifyDataSetChanged();
        }

        void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // A row whose item isn't an Expense, including null, is ignored.
            if (!(mAdapter[e.Position] is Expense expense))
            {
                return;
            }
            // A split expense is not opened. It is expanded or collapsed in place, after the
            // adapter resets the split opened last.
            if (expense.IsSplit)
            {
                mAdapter.ResetLastOpenSplittedExpense(e.Position);
                mAdapter.ToggleIsOpen(e.Position);
                mAdapter.NotifyDataSetChanged();
                return;
            }
            // An unsplit expense opens through its first item, so that item must exist and carry
            // an id.
            if (expense.ExpenseItems.Count == 0 || expense.ExpenseItems[0].Id == null)
            {
                return;
            }
            var intent = new Intent(Activity, typeof(ExpenseDetailsActivity));
            intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, expense.ExpenseItems[0].Id.Value);
            intent.PutExtra(ExpenseDetailsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
            intent.PutExtra(ExpenseDetailsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
            StartActivity(intent);
        }

        /// <summary>The home list picks the expenses to add, in the report's name.</summary>
        void AddButton_Click(object sender, EventArgs e)
        {
            if (mReport?.Id == null)
            {
                return;
            }
            var intent = new Intent(Activity, typeof(MainActivity));
            intent.PutExtra(MainActivity.EXTRA_REPORT_ID, mReport.Id.Value);
            // ClearTop brings back an existing MainActivity in the task, removing the activities
            // above it, including this fragment's host.
            intent.AddFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }
    }
}
