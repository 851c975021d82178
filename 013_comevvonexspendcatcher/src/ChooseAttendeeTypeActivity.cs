/*
 * Lists the kinds of attendee that can be added to an expense line and opens the matching screen
 * when a row is tapped. OnCreate resolves the expense and line from intent ids, in the same way as
 * the attendee list screen, and sets up the toolbar and list. Each tap puts the line's ids, its
 * report and its expense type into the new intent, so that the next screen can find the same line.
 * Every screen is started under one request code; when one returns Ok, this activity returns Ok
 * and closes as well, so the result reaches its own caller.
 */
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

#pragma warning disable 1591

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The Activity attribute registers this class with Android under the given label.
    /// </summary>
    [Activity(Label = "ChooseAttendeeTypeActivity")]
    public class ChooseAttendeeTypeActivity : BaseActivity
    {
        /// <summary>
        /// Maps each list position to a ChooseAttendeeTypeEnum value; the click handler reads it by
        /// position.
        /// </summary>
        private Adapters.ChooseAttendeeAdapter mChooseAttendeeAdapter;

        #region Variable Informations

        /// <summary>
        /// Both are resolved in OnCreate before any click can arrive; the expense is only used to
        /// find the line.
        /// </summary>
        private Galrolia.Core.Business.Expense mExpense;
        private Galrolia.Core.Business.ExpenseItem mExpenseItem;

        #endregion Variable Informations
        #region Events

        private TextView Titlelabel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_choose_attendee_type);

            // A missing id is -1; the expense type falls back to 0 cast to the enum.
            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);
            int expenseId = Intent.GetIntExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, -1);
            int expenseItemId = Intent.GetIntExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, -1);
            Galrolia.Core.Business.Expenses.ExpensesTypeEnum expensesTypeEnum = (Galrolia.Core.Business.Expenses.ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, 0);

            // A report id and report type together take priority over the expense type. If the
            // expense id is -1 here, the report's expense marked new is used.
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

            // With no line id, the expense's line marked new is taken; Single throws unless
            // exactly one matches.
            if (expenseItemId != -1)
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.Id == expenseItemId);
            }
            else
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.IsNew);
            }

            Title = string.Empty;

            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            //Set custom BackButton
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            // The Up indicator is a glyph from an icon font, drawn 30 by 30 in the tertiary theme
            // colour.
            SupportActionBar.SetHomeAsUpIndicator(new Helpers.FontIconDrawable(this, "\uF3CF", Helpers.StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            var marginLayoutParams = toolbar.LayoutParameters as Android.Views.ViewGroup.MarginLayoutParams;
            // Shifts the toolbar 7 dp to the left; at density 2.0 that is 14 px.
            marginLayoutParams.LeftMargin -= (int)(7f * Resources.DisplayMetrics.Density);

            Titlelabel = FindViewById<TextView>(Resource.Id.Titlelabel);
            Titlelabel.Text = Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.ManualAttendee);
            Helpers.StyleHelper.Instance.SetVisual(Titlelabel, Helpers.VisualInfoCategoryEnum.Header);

            var LinearLayout7 = FindViewById<LinearLayout>(Resource.Id.LinearLayout7);
            LinearLayout7.Background = new ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA"));

            //Setup List view with selector as transperant
            var listView = FindViewById<ListView>(Resource.Id.ListView);
            // A StateListDrawable with no states has nothing to draw, so pressed rows get no
            // highlight.
            listView.Selector = new StateListDrawable();
            listView.ItemClick += ListView_ItemClick;

            mChooseAttendeeAdapter = new Adapters.ChooseAttendeeAdapter(this);
            listView.Adapter = mChooseAttendeeAdapter;
        }

        /// <summary>
        /// Only an Ok result under the shared request code closes this screen and passes Ok up. Any
        /// other result, such as Canceled when the user backs out, leaves the list open for another
        /// choice. The base call runs in both cases.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE && resultCode == Result.Ok)
            {
                SetResult(Result.Ok);
                Finish();
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter indexer turns the tapped position into the kind of attendee to add.
            Galrolia.Core.Business.ChooseAttendeeTypeEnum chooseAttendeeTypeEnum = mChooseAttendeeAdapter[e.Position];

            Galrolia.Core.Business.Expenses.ExpensesTypeEnum expensesType = Galrolia.Core.Business.Expenses.ExpensesTypeEnum.Business;

            // The line's own collection decides the expense type; the intent extra, defaulting to
            // 0, is only used when there is no line.
            if (mExpenseItem != null)
            {
                expensesType = mExpenseItem.ParentExpensesCollection.ExpensesType;
            }
            else
            {
                expensesType = (Galrolia.Core.Business.Expenses.ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, 0);
            }

            switch (chooseAttendeeTypeEnum)
            {
                // Opens the attendee picker in its recently used mode, with the force flag set.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Recent:
                    var recentIntent = new Intent(this, typeof(AttendeePickerActivity));
                    // An id goes in only when it has a value, so an unsaved expense or line sends
                    // no extra. A reader using -1 as the default then sees it as absent, which the
                    // lookup in OnCreate here maps to the entry marked new.
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        recentIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        recentIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    // The report id and type are always sent together, because OnCreate only uses
                    // the report when both are present.
                    if (mExpenseItem != null && mExpenseItem.ParentExpense != null && mExpenseItem.ParentExpense.Report != null)
                    {
                        recentIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        recentIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    // The type is sent in every branch, so the receiver searches the same business
                    // or private list that this screen used.
                    recentIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    recentIntent.PutExtra(AttendeePickerActivity.EXTRA_IS_FROM_RECENTLY_USED, true);
                    recentIntent.PutExtra(AttendeePickerActivity.EXTRA_IS_FORCE, true);
                    // This shares its request code with every branch below, so OnActivityResult
                    // does not need to know which kind was chosen.
                    StartActivityForResult(recentIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Opens the attendee form titled with the attendee name label, attendee type 1 and
                // force off.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Add:
                    var addIntent = new Intent(this, typeof(AttendeeFormActivity));
                    // Report extras come first in this branch; the order of PutExtra calls does
                    // not matter, because each extra is read by its key.
                    if (mExpenseItem != null && mExpenseItem.ParentExpense != null && mExpenseItem.ParentExpense.Report != null)
                    {
                        addIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        addIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        addIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        addIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    addIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    addIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_FORM_TITLE, Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.AttendeeName));
                    addIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_TYPE, 1);
                    addIntent.PutExtra(AttendeeFormActivity.EXTRA_IS_FORCE, false);
                    StartActivityForResult(addIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Opens the lookup screen for external attendees and passes a fixed lookup id
                // string; unlike the form branches, it sends no form title or attendee type.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Search:
                    var searchIntent = new Intent(this, typeof(LookUpActivity));
                    if (mExpenseItem != null && mExpenseItem.ParentExpense != null && mExpenseItem.ParentExpense.Report != null)
                    {
                        searchIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        searchIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    // A literal id string sent as-is; the receiving screen decides how it is used.
                    searchIntent.PutExtra(LookUpActivity.EXTRA_LOOKUP_ID, "Employee");
                    searchIntent.PutExtra(LookUpActivity.EXTRA_LOOKUP_TYPE, (int)Galrolia.Core.Business.Lookups.LookupTypeEnum.Attendee_EXTERNAL);
                    searchIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        searchIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        searchIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    StartActivityForResult(searchIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Merchant form: titled with the merchant name label, attendee type 4 and force
                // off.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Merchant:
                    var mechantIntent = new Intent(this, typeof(AttendeeFormActivity));
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        mechantIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    // Here the report is checked directly on the parent expense, with no null test
                    // on the line.
                    if (mExpenseItem.ParentExpense.Report != null)
                    {
                        mechantIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        mechantIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        mechantIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    mechantIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    mechantIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_FORM_TITLE, Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.MerchantName));
                    mechantIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_TYPE, 4);
                    mechantIntent.PutExtra(AttendeeFormActivity.EXTRA_IS_FORCE, false);
                    StartActivityForResult(mechantIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Supplier form: titled with the supplier name label, attendee type 6 and force
                // on.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Supplier:
                    var supplierIntent = new Intent(this, typeof(AttendeeFormActivity));
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        supplierIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        supplierIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    if (mExpenseItem.ParentExpense.Report != null)
                    {
                        supplierIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        supplierIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    supplierIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    supplierIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_FORM_TITLE, Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.SupplierName));
                    supplierIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_TYPE, 6);
                    supplierIntent.PutExtra(AttendeeFormActivity.EXTRA_IS_FORCE, true);
                    StartActivityForResult(supplierIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Customer form: titled with the customer name label, attendee type 5 and force
                // on.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Customer:
                    var customerIntent = new Intent(this, typeof(AttendeeFormActivity));
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        customerIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        customerIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    if (mExpenseItem.ParentExpense.Report != null)
                    {
                        customerIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        customerIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    customerIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    customerIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_FORM_TITLE, Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.CustomerName));
                    customerIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_TYPE, 5);
                    customerIntent.PutExtra(AttendeeFormActivity.EXTRA_IS_FORCE, true);
                    StartActivityForResult(customerIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Other form: titled with the other name label, attendee type 7 and force on.
                case Galrolia.Core.Business.ChooseAttendeeTypeEnum.Other:
                    var otherIntent = new Intent(this, typeof(AttendeeFormActivity));
                    if (mExpenseItem.ParentExpense.Id.HasValue)
                    {
                        otherIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                    }
                    if (mExpenseItem.Id.HasValue)
                    {
                        otherIntent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                    }
                    if (mExpenseItem.ParentExpense.Report != null)
                    {
                        otherIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                        otherIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                    }
                    otherIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                    otherIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_FORM_TITLE, Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.OtherName));
                    otherIntent.PutExtra(AttendeeFormActivity.EXTRA_ATTENDEE_TYPE, 7);
                    otherIntent.PutExtra(AttendeeFormActivity.EXTRA_IS_FORCE, true);
                    StartActivityForResult(otherIntent, AttendeePickerActivity.ATTENDEE_ADDED_REQUEST_CODE);
                    break;

                // Any other value the adapter returns starts nothing, and the tap is ignored.
                default:
                    break;
            }
        }

        /// <summary>
        /// Up closes without calling SetResult, so the caller receives Android's default result,
        /// Canceled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion Events
    }
}
