/*
 * Collects the details of one new attendee in a form and attaches it to an expense item, either
 * directly or through AttendeePickerActivity. OnCreate finds the expense and expense item from
 * intent extras: by report, by explicit ids, or as the single new entry. It then builds an
 * Attendee of the requested type and binds its form fields to a list through FieldsAdapter. The
 * bottom bar validates the attendee: HCP and student attendees go on to the picker through a
 * static property, and every other type is added asynchronously. OnActivityResult either closes
 * with Ok when the picker succeeds or writes a returned value into the visible signature row.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Java.Interop;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Expenses;
using static Galrolia.Core.Business.Reports;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "AttendeeFormActivity")]
    public class AttendeeFormActivity : BaseActivity
    {
        /// <summary>
        /// Intent extra keys read in OnCreate: the expense and item ids and the attendee type as
        /// ints, the title as a string and the force flag as a bool.
        /// </summary>
        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
        public static readonly string EXTRA_EXPENSE_ITEM_ID = "com.syronix.galrolia.expenseitem.id";
        public static readonly string EXTRA_ATTENDEE_FORM_TITLE = "com.syronix.galrolia.expense.title";
        public static readonly string EXTRA_ATTENDEE_TYPE = "com.syronix.galrolia.attendee.type";
        public static readonly string EXTRA_IS_FORCE = "com.syronix.galrolia.force";

        /// <summary>
        /// Bottom bar that works as the next button; its click runs validation and decides between
        /// the picker and a direct add.
        /// </summary>
        LinearLayout mNextButtonLayout;

        Attendee mAttendee;
        Expense mExpense;
        ExpenseItem mExpenseItem;
        /// <summary>
        /// Passed to AddAsync as its force argument when the attendee is added without the picker;
        /// it defaults to false.
        /// </summary>
        bool mIsForceAddAttendee;

        /// <summary>
        /// Bound to mAttendee.FormFields, so values edited in the rows are what TryValidate later
        /// checks.
        /// </summary>
        FieldsAdapter mFieldsAdapter;
        ListView mListView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AttendeeForm);

            Title = string.Empty;

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.attendee_form_toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));

            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar 7 dp further left, converted to pixels; at density 3 that removes
            // 21 px from the margin.
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            var headerText = FindViewById<TextView>(Resource.Id.lblWrapupTitle);
            headerText.Text = Intent.GetStringExtra(EXTRA_ATTENDEE_FORM_TITLE);
            StyleHelper.Instance.SetVisual(headerText, VisualInfoCategoryEnum.Header);

            FindViewById<LinearLayout>(Resource.Id.tabbar_layout).Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));

            // -1 marks a missing value for all four id extras read here.
            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);
            
            int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
            int expenseItemId = Intent.GetIntExtra(EXTRA_EXPENSE_ITEM_ID, -1);
            
            // Falls back to business expenses when the caller does not pass an expenses type.
            ExpensesTypeEnum expensesType = (ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.BusinessExpenses);

            // Both report id and report type are needed; when they are present the report's
            // expenses are searched and expensesType is not used.
            if (reportId != -1 && reportType != -1)
            {
                Report report = LoggedUser.Instance.GetReport((ReportTypeEnum)reportType, reportId);

                // When a report is given but no expense id, the single new expense in the report
                // is used.
                if (expenseId != -1)
                {
                    // Single throws unless exactly one expense matches, so the id must exist in
                    // this report.
                    mExpense = report.Expenses.Single(expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = report.Expenses.Single(expense => expense.IsNew);
                }
            }
            else if (expenseId != -1)
            {
                // Without a report, expensesType decides which of the logged user's collections is
                // searched.
                if (expensesType == ExpensesTypeEnum.BusinessExpenses)
                {
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.Id == expenseId);
                }
            }
            else
            {
                // With no ids at all, the collection must hold exactly one expense marked IsNew.
                if (expensesType == ExpensesTypeEnum.BusinessExpenses)
                {
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.IsNew);
                }
                else
                {
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.IsNew);
                }
            }
            
            // The item is always looked up inside the resolved expense, by id or as its only new
            // item, under the same exactly-one rule.
            if (expenseItemId != -1)
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.Id == expenseItemId);
            }
            else
            {
                mExpenseItem = mExpense.ExpenseItems.Single(item => item.IsNew);
            }
            
            mIsForceAddAttendee = Intent.GetBooleanExtra(EXTRA_IS_FORCE, false);

            // Defaults to a business attendee when no type extra is passed.
            AttendeeTypeEnum attendeeType = (AttendeeTypeEnum)Intent.GetIntExtra(EXTRA_ATTENDEE_TYPE, (int)AttendeeTypeEnum.BusinessAttendee);

            // A fresh attendee whose FormFields drive the list; nothing is added to the expense
            // until the next button succeeds.
            mAttendee = new Attendee(attendeeType);

            // Default header icon and badge text; HCP and student attendees replace both below.
            string icon = "\uF2BC";
            string title = Labels.GetLoggedUserLabel(Labels.LabelEnum.AssignSearchTitle);

             // HCP and student attendees get a styled subtitle, but only HCP shows it; for
             // students it is hidden.
             if (mAttendee.Type == AttendeeTypeEnum.HcpAttendee || mAttendee.Type == AttendeeTypeEnum.StudentAttendee)
             {
                 var subtitle = FindViewById<TextView>(Resource.Id.lblWrapupSubtitle);
                 StyleHelper.Instance.SetVisual(subtitle, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80), 1f, 20, -.034f);
                if (mAttendee.Type == AttendeeTypeEnum.HcpAttendee)
                {
                     subtitle.Visibility = ViewStates.Visible;
                     subtitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AssignSearchGetDetailsHcp);
                }
                else
                {
                    subtitle.Visibility = ViewStates.Gone;
                }

                icon = "\uF4A5";
                title = Labels.GetLoggedUserLabel(Labels.LabelEnum.Continue);
            }

            var imageView = FindViewById<ImageView>(Resource.Id.imgHeader);
            imageView.Background = new FontIconDrawable(this, icon, Color.White, 24, 24, "IonIcons.ttf");

            FindViewById<TextView>(Resource.Id.lblWrapupBadge).Text = title;
            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.lblWrapupBadge), FontTypeEnum.Regular, 20, Color.White, 1f, 20, -.034f);

            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.bottom_bar_wrapper);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextButtonLayout.Visibility = ViewStates.Visible;
            mNextButtonLayout.Click += MNextButtonLayout_Click;

            mListView = FindViewById<ListView>(Resource.Id.attendeeListView);

            // An empty StateListDrawable as the selector, so tapped rows show no list highlight.
            mListView.Selector = new StateListDrawable();
            mFieldsAdapter = new FieldsAdapter(SupportFragmentManager, this, mAttendee.FormFields);

            mListView.Adapter = mFieldsAdapter;

            // Row taps go to the adapter, which gets the activity and the tapped view so it can
            // open the editor for that field.
            mListView.ItemClick += (sender, e) =>
            {
                mFieldsAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id);
            };
        }

        void MNextButtonLayout_Click(object sender, EventArgs e)
        {
            // TryValidate reports invalid input by throwing; the error dialog is shown and neither
            // the picker nor the add runs.
            try
            {
                mAttendee.TryValidate();
            }
            catch (Exception ex)
            {
                this.ShowErrorDialog(ex);

                return;
            }
            if (mAttendee.Type == AttendeeTypeEnum.HcpAttendee || mAttendee.Type == AttendeeTypeEnum.StudentAttendee)
            {
                // The attendee object is handed over through a static property, while the intent
                // carries only ids, flags and text.
                AttendeePickerActivity.RelatedAttendee = mAttendee;

                var intent = new Intent(this, typeof(AttendeePickerActivity));

                // Ids are put only when assigned, so an expense or item that has no id yet is sent
                // without one.
                if (mExpenseItem.ParentExpense.Id.HasValue)
                {
                    intent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ID, mExpenseItem.ParentExpense.Id.Value);
                }
                if (mExpenseItem.Id.HasValue)
                {
                    intent.PutExtra(AttendeePickerActivity.EXTRA_EXPENSE_ITEM_ID, mExpenseItem.Id.Value);
                }


                // The expenses type is taken from the collection that owns the item, and the
                // incoming extra is used as a fallback.
                ExpensesTypeEnum expensesType = ExpensesTypeEnum.BusinessExpenses;
                if (mExpenseItem != null)
                {
                    expensesType = mExpenseItem.ParentExpensesCollection.ExpensesType;
                }
                else
                {
                    expensesType = (ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.BusinessExpenses);
                }

                // Report extras are added only when the parent expense belongs to a report, so the
                // picker can look it up the same way OnCreate did.
                if (mExpenseItem != null && mExpenseItem.ParentExpense != null && mExpenseItem.ParentExpense.Report != null)
                {
                    intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mExpenseItem.ParentExpense.Report.Id.Value);
                    intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mExpenseItem.ParentExpense.Report.ReportType);
                }

                intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expensesType);
                intent.PutExtra(AttendeePickerActivity.EXTRA_IS_FROM_RECENTLY_USED, false);
                // Adds from the picker are always forced, whatever mIsForceAddAttendee holds.
                intent.PutExtra(AttendeePickerActivity.EXTRA_IS_FORCE, true);
                // True for HCP attendees and false for students.
                intent.PutExtra(AttendeePickerActivity.EXTRA_IS_FROM_HCP_SEARCH, mAttendee.Type == AttendeeTypeEnum.HcpAttendee);

                // Joins the names with one space only when both are present: "Ann" and "Lee" give
                // "Ann Lee", a last name alone gives "Lee", and neither gives an empty subtitle.
                string subTitle = string.Empty;

                if (!string.IsNullOrWhiteSpace(mAttendee.Firstname))
                {
                    subTitle = mAttendee.Firstname;
                }

                if (!string.IsNullOrWhiteSpace(mAttendee.Lastname))
                {
                    if (!string.IsNullOrWhiteSpace(subTitle))
                    {
                        subTitle += " ";
                    }

                    subTitle += mAttendee.Lastname;
                }
                intent.PutExtra(AttendeePickerActivity.EXTRA_SUBTITL_KEY, subTitle);

                // The picker's result comes back to OnActivityResult under this request code.
                StartActivityForResult(intent, (int)GalroliaResultCodes.AttendeesSearchActivity);
            }
            else
            {
                // Attendee types other than HCP and student are added straight to the expense
                // item.
                AddAttendee(mAttendee);
            }
        }
        /// <summary>
        /// Runs AddAsync behind a progress dialog with the creating-attendees message. When the
        /// task completes, it returns Ok to the caller and closes the form.
        /// </summary>
        void AddAttendee(Attendee attendee)
        {
            TaskConfigurator.Create(this)
                            .SetWithProgress(true)
                            .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.WizardCreatingAttendees))
                            .Then(()=> {
                                if (this != null)
                                {
                                    // SetResult and Finish are posted to the UI thread from the
                                    // task continuation.
                                    this.RunOnUiThread(()=> {
                                        SetResult(Result.Ok);
                                        Finish();
                                    });
                                }
                            })
                            .Start(mExpenseItem?.Attendees?.AddAsync(attendee, mExpenseItem, mIsForceAddAttendee));
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // A successful picker closes this form too and passes Ok on to the screen that opened
            // it.
            if (requestCode == (int)GalroliaResultCodes.AttendeesSearchActivity && resultCode == Result.Ok)
            {
                SetResult(Result.Ok);
                Finish();
            }
            else if (requestCode == 200 && resultCode == Result.Ok)
            {
                // For request code 200, the value left in CommonActivity.EventArgs is written into
                // the signature row. It is cleared so it is not applied again, and the list is
                // redrawn.
                SetValue(CommonActivity.EventArgs);

                CommonActivity.EventArgs = null;
                mFieldsAdapter.NotifyDataSetChanged();
            }

            // The base handler runs for every request code, including the two handled above.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Walks only the rows currently attached to the ListView. It sets the value on the first
        /// one whose tag holds a Signature field holder, then stops. If no signature row is on
        /// screen, nothing is set.
        /// </summary>
        public void SetValue(object re)
        {
            for (int i = 0; i < mListView.ChildCount; i++)
            {
                var child = mListView.GetChildAt(i);
                if (child != null)
                {
                    if (child.Tag != null)
                    {
                        if (child.Tag is JavaObjectHolder<AbstractFieldHolder>)
                        {
                            if (((JavaObjectHolder<AbstractFieldHolder>)child.Tag).Instance.FieldType == FieldTypeEnum.Signature)
                            {
                                ((JavaObjectHolder<AbstractFieldHolder>)child.Tag).Instance.SetValue(re);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Home closes the form without calling SetResult, so the caller gets the default Canceled
        /// result.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
                default:
                    break;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
