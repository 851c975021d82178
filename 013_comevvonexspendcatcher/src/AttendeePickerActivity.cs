/*
 * Lets the user attach attendees to one expense item, then returns Result.Ok to the screen that
 * launched it. OnCreate resolves the expense and item from intent extras, styles the toolbar and
 * starts FetchAttendees under a progress dialog; when the fetch completes, an AttendeeAdapter is
 * bound to the list. In recently-used mode, add taps toggle a selection set and the Next button
 * adds every selected attendee in order; in the other modes, one add tap adds that attendee at
 * once. The static RelatedAttendee is read by FetchAttendees and cleared after the fetch, so a
 * caller must set it before each launch that needs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.Widget;

using Galrolia.Core.Business;
using static Galrolia.Core.Business.Expenses;
using static Galrolia.Core.Business.Reports;

using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;

using Model = Galrolia.Core.Business.Model;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Declaring orientation and screen-size changes means Android does not recreate the activity
    /// on rotation, so OnCreate and the attendee fetch do not run again.
    /// </summary>
    [Activity(Label = "AttendeePickerActivity", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AttendeePickerActivity : BaseActivity
    {
        #region Fields

        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";

        public static readonly string EXTRA_EXPENSE_ITEM_ID = "com.syronix.galrolia.expenseitem.id";

        public static readonly string EXTRA_IS_FROM_RECENTLY_USED = "com.syronix.galrolia.recentlyused";

        /// <summary>
        /// When true, mIsForceAddAttendee is passed as the third argument of every AddAsync call
        /// this activity makes.
        /// </summary>
        public static readonly string EXTRA_IS_FORCE = "com.syronix.galrolia.force";

        public static readonly string EXTRA_IS_FROM_HCP_SEARCH = "com.syronix.galrolia.hcp";

        /// <summary>
        /// Optional subtitle text; when it is missing or empty the subtitle view stays hidden.
        /// </summary>
        public static readonly string EXTRA_SUBTITL_KEY = "com.syronix.galrolia.subtitle";

        public const int ATTENDEE_ADDED_REQUEST_CODE = 10;

        #endregion

        #region Private Fields

        /// <summary>
        /// Assigned only on the UI thread once the fetch finishes, so handlers check it for null
        /// before use.
        /// </summary>
        AttendeeAdapter mAttendeeAdapter;

        LinearLayout mNextButtonLayout;

        Expense mExpense;

        ExpenseItem mExpenseItem;

        /// <summary>
        /// Chooses the whole flow: multi-select with a Next button, and the recently-used fetch and
        /// title.
        /// </summary>
        bool mIsInRecentlyUsed;

        /// <summary>
        /// Used only to append the fetched count to the title, and passed on to the adapter.
        /// </summary>
        bool mIsInHcpSearch;

        bool mIsForceAddAttendee;

        #endregion

        #region Public Fields

        /// <summary>
        /// Static, so a caller sets it before starting this activity; it is reset to null after the
        /// fetch and applies to one launch only.
        /// </summary>
        public static Attendee RelatedAttendee;

        #endregion

        #region Protected methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AttendeePicker);

            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);

            // Each of these extras defaults to -1 when absent, and -1 is the value the branches
            // below treat as "not given".
            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);

            int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
            int expenseItemId = Intent.GetIntExtra(EXTRA_EXPENSE_ITEM_ID, -1);

            // Falls back to BUSINESS when the extra is absent, which picks the business list in
            // the branches below.
            ExpensesTypeEnum expensesType = (ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.BUSINESS);

            // Lookup order: a report id and type together take precedence. Next comes an explicit
            // expense id. Otherwise the single new, unsaved expense is used. If report extras are
            // present without an expense id, the report's new expense is used.
            if (reportId != -1 && reportType != -1)
            {
                Report report = LoggedUser.Instance.GetReport((ReportTypeEnum)reportType, reportId);

                // Single throws when no expense matches or several do, so callers must pass an id,
                // or leave exactly one new expense, that picks out one entry.
                if (expenseId != -1)
                {
                    mExpense = report.Expenses.Single(
                        expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = report.Expenses.Single(
                        expense => expense.IsNew);
                }
            }
            else if (expenseId != -1)
            {
                if (expensesType == ExpensesTypeEnum.BUSINESS)
                {
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(
                        expense => expense.Id == expenseId);
                }
                else
                {
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(
                        expense => expense.Id == expenseId);
                }
            }
            else
            {
                if (expensesType == ExpensesTypeEnum.BUSINESS)
                {
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(
                        expense => expense.IsNew);
                }
                else
                {
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(
                        expense => expense.IsNew);
                }
            }

            // The same -1 rule picks the item: either the given id, or the one item marked new;
            // Single throws on zero or multiple matches here too.
            if (expenseItemId != -1)
            {
                mExpenseItem = mExpense.ExpenseItems.Single(
                    item => item.Id == expenseItemId);
            }
            else
            {
                mExpenseItem = mExpense.ExpenseItems.Single(
                    item => item.IsNew);
            }

            mIsInRecentlyUsed = Intent.GetBooleanExtra(EXTRA_IS_FROM_RECENTLY_USED, false);
            mIsInHcpSearch = Intent.GetBooleanExtra(EXTRA_IS_FROM_HCP_SEARCH, false);
            mIsForceAddAttendee = Intent.GetBooleanExtra(EXTRA_IS_FORCE, false);

            Title = string.Empty;

            var toolbarLayout = FindViewById<LinearLayout>(Resource.Id.manage_receipt_layout);
            toolbarLayout.Visibility = ViewStates.Visible;

            var titleLabel = FindViewById<TextView>(Resource.Id.manage_receipt_title);
            titleLabel.Visibility = ViewStates.Visible;

            var subTitleLabel = FindViewById<TextView>(Resource.Id.manage_receipt_subtitle);
            subTitleLabel.Visibility = ViewStates.Gone;

            // Picks the title label from the mode; in HCP-search mode the count is appended later,
            // once the fetch completes.
            if (mIsInRecentlyUsed)
            {
                titleLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.RECENTLY_USED_ATTENDEES);
            }
            else
            {
                titleLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.MOVE_ATTENDEE_PICKER_PATIENT_MEDECIN);
            }

            StyleHelper.Instance.SetVisual(titleLabel, FontTypeEnum.Bold, 20, Color.White, 1.0f, 27.0f, -0.034f);
            titleLabel.Typeface = Typeface.Create(titleLabel.Typeface, TypefaceStyle.Bold);

            var subtitleTextView = FindViewById<TextView>(Resource.Id.manage_receipt_subtitle);
            subtitleTextView.Visibility = ViewStates.Gone;

            // Hidden above; it is made visible only for a non-empty subtitle.
            var subtitle = Intent.GetStringExtra(EXTRA_SUBTITL_KEY);

            if (!string.IsNullOrEmpty(subtitle))
            {
                subtitleTextView.Visibility = ViewStates.Visible;

                subtitleTextView.Text = subtitle;
                StyleHelper.Instance.SetVisual(subtitleTextView, FontTypeEnum.Regular, 14, Color.ParseColor("#99FFFFFF"), 1.0f, 19.0f, -0.034f);
                subtitleTextView.Typeface = Typeface.Create(subtitleTextView.Typeface, TypefaceStyle.Normal);
            }

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);

            // Shows the up indicator, replaced with a custom white icon drawable, and
            // OnOptionsItemSelected handles a tap on it.
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF288", Color.ParseColor("#FFFFFF"), 30, 30, "IonIcons.ttf"));

            var layoutToolbar = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Moves the toolbar left by 7 dp turned into pixels; at density 2.0 that is 14 px less
            // left margin.
            layoutToolbar.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            LinearLayout main = FindViewById<LinearLayout>(Resource.Id.details_main);
            main.Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));

            var closeButton = FindViewById<ImageView>(Resource.Id.details_close_search_edit_text);
            var closeIcon = new FontIconDrawable(this, "\uF2BC", Color.White, 24, 24, "IonIcons.ttf");
            closeButton.Background = closeIcon;

            ListView listView = FindViewById<ListView>(Resource.Id.details_list_view);

            var nextLabel = FindViewById<TextView>(Resource.Id.details_next_label);
            nextLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.NEXT);
            StyleHelper.Instance.SetVisual(nextLabel, FontTypeEnum.Regular, 20, Color.White, 1.0f, 20.0f, -0.034f);

            mNextButtonLayout = FindViewById<LinearLayout>(Resource.Id.details_next_button_layout);
            mNextButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            // Sends a snapshot of the current selection, so taps during the save do not change the
            // list being added.
            mNextButtonLayout.Click += delegate
            {
                if (mAttendeeAdapter != null)
                {
                    AddRecentAttendees(mAttendeeAdapter.SelectedAttendees.ToList());
                }
            };

            // Outside recently-used mode the Next button is never shown, since an add tap adds at
            // once.
            if (mIsInRecentlyUsed)
            {
                ToggleNextButton();
            }
            else
            {
                mNextButtonLayout.Visibility = ViewStates.Gone;
            }

            // Filled in place by FetchAttendees; the Then callback reads this same instance.
            var attendees = new Attendees();

            TaskConfigurator
                .Create(this)
                .SetWithProgress(true)
                .Finally(() =>
                {
                    // Clears the static so a later launch does not reuse an earlier related
                    // attendee.
                    RelatedAttendee = null;
                })
                .Then(() =>
                 {
                     // The completion callback may run off the UI thread, and views and adapters
                     // may only be touched on the UI thread.
                     RunOnUiThread(() =>
                     {
                         mAttendeeAdapter = new AttendeeAdapter(this, attendees, true, true, mIsInRecentlyUsed, mIsInHcpSearch);

                         if (mIsInRecentlyUsed)
                         {
                             // Only the multi-select mode needs checkbox taps to refresh the Next
                             // button.
                             mAttendeeAdapter.OnAttendeeCheckBoxClicked += delegate
                             {
                                 ToggleNextButton();
                             };
                         }
                         else if (mIsInHcpSearch)
                         {
                             // For example, a title "Attendees" with 3 fetched entries becomes
                             // "Attendees (3)".
                             if (attendees?.Count() > 0)
                             {
                                 titleLabel.Text = $"{titleLabel.Text} ({attendees.Count})";
                             }
                         }

                         // Runs before the adapter is attached to the list, passing a copy of the
                         // fetched entries.
                         mExpenseItem?.Attendees?.MarkIfExistingInResult(attendees?.ToList());

                         listView.Adapter = mAttendeeAdapter;

                         // Routes each row's add tap by position to AddAttendee(int), which
                         // toggles or adds by mode.
                         mAttendeeAdapter.OnAttendeeAddClicked += (object s, int position) =>
                         {
                             AddAttendee(position);
                         };
                     });
                 })
                .Start(FetchAttendees(attendees));
        }

        /// <summary>
        /// Recently-used mode takes precedence; with neither that mode nor RelatedAttendee set, no
        /// fetch is made and the adapter gets the collection as constructed.
        /// </summary>
        async Task FetchAttendees(Attendees attendees)
        {
            if (mIsInRecentlyUsed)
            {
                await attendees.FetchRecentlyUsedAttendeesAsync();
            }
            else if (RelatedAttendee != null)
            {
                await attendees.FetchRelatedAttendeesAsync(RelatedAttendee);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Checked boxes get a green icon and unchecked boxes an icon in the theme's tertiary
        /// colour, each 24 by 24.
        /// </summary>
        public void SetCheckBoxDrawable(
            bool isChecked,
            CheckBox check)
        {
            if (isChecked)
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF14A", Color.ParseColor("#66BC48"), 24, 24, "IonIcons.ttf"));
            }
            else
            {
                check.SetButtonDrawable(new FontIconDrawable(this, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Adds one attendee under a progress dialog, then reports Ok and closes so the caller can
        /// reload the item.
        /// </summary>
        void AddAttendee(Attendee attendee)
        {
            TaskConfigurator
                .Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    if (this != null)
                    {
                        RunOnUiThread(() =>
                        {
                            SetResult(Result.Ok);
                            Finish();
                        });
                    }
                })
                .Start(mExpenseItem?.Attendees?.AddAsync(attendee, mExpenseItem, mIsForceAddAttendee));
        }

        /// <summary>
        /// Runs the sequential adds below under a saving message, then reports Ok and closes once
        /// all have completed.
        /// </summary>
        void AddRecentAttendees(List<Attendee> attendees)
        {
            TaskConfigurator
                .Create(this)
                .SetWithProgress(true)
                .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.CREATE_NEW_EXPENSE_SAVING))
                .Then(() =>
                {
                    if (this != null)
                    {
                        RunOnUiThread(() =>
                        {
                            SetResult(Result.Ok);
                            Finish();
                        });
                    }
                })
                .Start(AddRecentAttendee(attendees));
        }

        /// <summary>
        /// Each add is awaited before the next starts, so attendees are added one at a time in
        /// selection order.
        /// </summary>
        async Task AddRecentAttendee(
            List<Attendee> attendees)
        {
            foreach (Attendee attendee in attendees)
            {
                await mExpenseItem?.Attendees?.AddAsync(attendee, mExpenseItem, mIsForceAddAttendee);
            }
        }

        /// <summary>
        /// Turns a row tap into either a selection toggle or an immediate add.
        /// </summary>
        void AddAttendee(int position)
        {
            if (mAttendeeAdapter != null)
            {
                Model model = mAttendeeAdapter[position];

                // Rows whose model is not an Attendee are ignored.
                if (model is Attendee)
                {
                    Attendee attendee = (Attendee)model;

                    if (mIsInRecentlyUsed)
                    {
                        // Tapping a selected attendee again removes it, so each tap flips its
                        // membership in the set.
                        if (!mAttendeeAdapter.SelectedAttendees.Contains(attendee))
                        {
                            mAttendeeAdapter.SelectedAttendees.Add(attendee);
                        }
                        else
                        {
                            mAttendeeAdapter.SelectedAttendees.Remove(attendee);
                        }

                        ToggleNextButton();
                    }
                    else
                    {
                        AddAttendee(attendee);
                    }
                }
            }
        }

        /// <summary>
        /// Shows Next only in recently-used mode with at least one selected attendee; every other
        /// case, including a null adapter, hides it.
        /// </summary>
        void ToggleNextButton()
        {
            if (mIsInRecentlyUsed)
            {
                if (mAttendeeAdapter?.SelectedAttendees.Count > 0)
                {
                    mNextButtonLayout.Visibility = ViewStates.Visible;

                    return;
                }
            }

            mNextButtonLayout.Visibility = ViewStates.Gone;
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// The up arrow closes without calling SetResult, so the caller gets Android's default
        /// cancelled result and nothing is added.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int resId = item.ItemId;

            if (resId == Android.Resource.Id.Home)
            {
                Finish();

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion
    }
}
