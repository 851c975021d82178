/*
 * Shows the attendees of one expense line and keeps a header title with their count. OnCreate
 * turns the intent's ids into an expense and one of its lines, looked up in the logged-in user's
 * data, and hands that line to an attendee list fragment. The header is rebuilt on every resume
 * and after each delete in the fragment. Back and Up both run OnCancel before leaving; it removes
 * the last business expense only when a static flag is set and the line requires attendees.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Fragment = AndroidX.Fragment.App.Fragment;

#pragma warning disable 1591

namespace com.evvonex.spendcatcher
{
    public class AttendeesActivity : BaseActivity
    {
        /// <summary>
        /// Intent extra keys; OnCreate reads the two id keys as ints, with -1 meaning the extra was
        /// not given.
        /// </summary>
        public static readonly string EXTRA_EXPENSE_ITEM_ID = "com.syronix.galrolia.expenseitem.id";
        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
        public static readonly string EXTRA_EXPENSE_IS_NEW = "com.syronix.galrolia.expense.isnew";

        /// <summary>
        /// Static, so one value is shared by every instance and any class can set it; OnCancel
        /// reads it and clears it.
        /// </summary>
        public static bool ShouldRemoveExpense = false;

        /// <summary>
        /// The line whose attendees are shown; set once in OnCreate, then read by the title and
        /// cancel code.
        /// </summary>
        private Galrolia.Core.Business.ExpenseItem mExpenseItem;

        /// <summary>
        /// Only used in OnCreate to find mExpenseItem among its lines.
        /// </summary>
        private Galrolia.Core.Business.Expense mExpense;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_expense_attendees);

            // The status bar colour set on the next line only takes effect while the window draws
            // the system bar backgrounds.
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(Helpers.StyleHelper.Instance.Colors.Secondary);

            Title = string.Empty;

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(Helpers.StyleHelper.Instance.Colors.Secondary);
            toolbar.HideOverflowMenu();
            toolbar.Title = string.Empty;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new Helpers.FontIconDrawable(this, "\uF288", Android.Graphics.Color.White, 30, 30, "IonIcons.ttf"));

            var marginLayoutParams = toolbar.LayoutParameters as Android.Views.ViewGroup.MarginLayoutParams;
            // Moves the toolbar left by 7 dp, converted to pixels: at density 3.0 that is 21 px;
            // the cast truncates fractions.
            marginLayoutParams.LeftMargin -= (int)(7f * Resources.DisplayMetrics.Density);

            var titleTextView = FindViewById<TextView>(Resource.Id.titleLabel);
            // Both layout labels stay hidden; the visible title is the separate view filled in
            // SetAttendeeTitle.
            titleTextView.Visibility = Android.Views.ViewStates.Gone;

            var subTitleTextView = FindViewById<TextView>(Resource.Id.subTitleLabel);
            subTitleTextView.Visibility = Android.Views.ViewStates.Gone;

            // Each id defaults to -1 when absent; the expense type below defaults to 0 cast to the
            // enum.
            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);
            int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
            int expenseItemId = Intent.GetIntExtra(EXTRA_EXPENSE_ITEM_ID, -1);
            Galrolia.Core.Business.Expenses.ExpensesTypeEnum expensesTypeEnum = (Galrolia.Core.Business.Expenses.ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, 0);

            // Report extras take priority. If the report is given without an expense id, the
            // report's new expense is used. Single throws when no item, or more than one, matches.
            if (reportId != -1 && reportType != -1)
            {
                Galrolia.Core.Business.Report report = Galrolia.Core.Business.LoggedUser.Instance.GetReport((Galrolia.Core.Business.Reports.ReportTypeEnum)reportType, reportId);

                if (expenseId != -1)
                {
                    mExpense = report.Expenses.Single(expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = report.Expenses.Single(expense => expense.IsNew);
                }
            }
            else if (expenseId != -1)
            {
                if (expensesTypeEnum == Galrolia.Core.Business.Expenses.ExpensesTypeEnum.Business)
                {
                    mExpense = Galrolia.Core.Business.LoggedUser.Instance.BusinessExpenses.Single(expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = Galrolia.Core.Business.LoggedUser.Instance.PrivateExpenses.Single(expense => expense.Id == expenseId);
                }
            }
            else if (expensesTypeEnum == Galrolia.Core.Business.Expenses.ExpensesTypeEnum.Business)
            {
                mExpense = Galrolia.Core.Business.LoggedUser.Instance.BusinessExpenses.Single(expense => expense.IsNew);
            }
            else
            {
                mExpense = Galrolia.Core.Business.LoggedUser.Instance.PrivateExpenses.Single(expense => expense.IsNew);
            }

            // With no line id, the line marked new is used; as above, Single throws unless exactly
            // one line matches.
            if (expenseItemId != -1)
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.Id == expenseItemId);
            }
            else
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.IsNew);
            }

            // After a configuration change the fragment manager restores the existing fragment, so
            // a new one is added only on first creation. A restored fragment gets the expense line
            // and the delete handler again below.
            Fragment attendeesFragment = SupportFragmentManager.FindFragmentById(Resource.Id.AttendeeListLayout);

            if (attendeesFragment == null)
            {
                var fragment = Fragments.ExpenseAttendeesListFragment.NewInstance();
                fragment.setExpenseItem(mExpenseItem);
                attendeesFragment = fragment;
                // A deleted attendee changes the count, so the header is rebuilt at once.
                fragment.OnAttendeeDeleteClicked += (a, b) => { SetAttendeeTitle(); };

                SupportFragmentManager.BeginTransaction().Add(Resource.Id.AttendeeListLayout, attendeesFragment).Commit();
            }
            else if (attendeesFragment is Fragments.ExpenseAttendeesListFragment restoredFragment)
            {
                restoredFragment.setExpenseItem(mExpenseItem);
                restoredFragment.OnAttendeeDeleteClicked += (a, b) => { SetAttendeeTitle(); };
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            SetAttendeeTitle();
        }

        /// <summary>
        /// Shows the label alone, or the label with the count once there is at least one attendee:
        /// 3 attendees give "label (3)". If the line or its list is null, the lifted comparison is
        /// false and the plain label stays.
        /// </summary>
        private void SetAttendeeTitle()
        {
            var headerLayout = FindViewById<LinearLayout>(Resource.Id.headerLayout);
            headerLayout.Visibility = Android.Views.ViewStates.Visible;
            var titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            titleTextView.Visibility = Android.Views.ViewStates.Visible;
            titleTextView.Text = Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.Attendee);
            if (mExpenseItem?.Attendees?.Count > 0)
            {
                titleTextView.Text = Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.Attendee) + " (" + mExpenseItem.Attendees.Count + ")";
            }
            Helpers.StyleHelper.Instance.SetVisual(titleTextView, Helpers.FontTypeEnum.Bold, 20, Android.Graphics.Color.White, 1.0f, 27.0f, -0.034f);
            // Bold is applied to the typeface again after SetVisual, on top of the style it set.
            titleTextView.Typeface = Android.Graphics.Typeface.Create(titleTextView.Typeface, Android.Graphics.TypefaceStyle.Bold);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            // Up runs the same cleanup as Back, then closes; returning true marks the item as
            // handled.
            if (id == Android.Resource.Id.Home)
            {
                OnCancel();
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            OnCancel();
            base.OnBackPressed();
        }

        /// <summary>
        /// Removes only the last entry of the business expenses list. The flag is cleared
        /// afterwards so that a second call, such as Back after Up, cannot remove another entry.
        /// </summary>
        private void OnCancel()
        {
            if (mExpenseItem != null && mExpenseItem.IsAttendeeMandatory && ShouldRemoveExpense)
            {
                Galrolia.Core.Business.LoggedUser.Instance.BusinessExpenses.RemoveAt(Galrolia.Core.Business.LoggedUser.Instance.BusinessExpenses.Count - 1);
                ShouldRemoveExpense = false;
            }
        }
    }
}
