/*
 * Lets the user pick one business expense to attach an emailed receipt to. The attachment id comes
 * in as an intent extra, and the list is filled from the logged user's business expenses for email
 * receipts. Tapping a row adds the receipt to that expense in a background task behind a saving
 * dialog. When the task finishes, the screen goes back to the email receipts list or the main
 * screen, or just closes. It then shows a success snack whose action opens the chosen expense.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Google.Android.Material.AppBar;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using static Galrolia.Core.Business.Labels;
using static Galrolia.Core.Business.Expenses;
using AndroidX.AppCompat.Widget;
using View = Android.Views.View;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "SESelectableExpenseActivity")]
    public class SESelectableExpenseActivity : BaseActivity
    {
        private static readonly string TAG = typeof(SESelectableExpenseActivity).Name;

        public static readonly string EXTRA_ATTACHMENT_ID = "com.syronix.galrolia.attachment.id";
        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
        /// <summary>
        /// -1 means no attachment id was passed; the value is forwarded unchanged to AddReceipt.
        /// </summary>
        private int mSelectedAttachmentId = -1;
        private ExpenseAdapter mExpenseAdapter;
        /// <summary>
        /// Set only when the tapped row is an Expense; the task continuation and the snack action
        /// read it after the click handler has returned.
        /// </summary>
        private Expense mSelectedExpense;

        private Galrolia.Core.Business.Expenses businessExpenses;

        private TextView CancelLabel;
        private TextView TitleLabel;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivitySESelectableExpense);

            mSelectedAttachmentId = Intent.GetIntExtra(EXTRA_ATTACHMENT_ID, -1);

            // Pull-to-refresh is switched off when the layout contains the control; the null check
            // lets layouts without it pass.
            var swipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.activity_pv_item_swipe_refresh_layout);
            if (swipeRefreshLayout != null)
            {
                swipeRefreshLayout.Enabled = false;
            }

            Title = string.Empty;

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(Color.White);

            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable
                (
                    this,
                    "\uf3cf",
                    StyleHelper.Instance.Colors.Tertiary,
                    30,
                    30,
                    "IonIcons.ttf"
                ));
            toolbar.SetTitleTextColor((int)Android.Graphics.Color.Black);
            TitleLabel = FindViewById<TextView>(Resource.Id.activity_se_expenses_item_title);
            TitleLabel.Visibility = ViewStates.Gone;

            LinearLayout CancelBtn = FindViewById<LinearLayout>(Resource.Id.activity_se_expenses_cancel_button);
            CancelBtn.Visibility = ViewStates.Visible;
            CancelLabel = FindViewById<TextView>(Resource.Id.activity_se_expenses_cancel_button_text);
            CancelLabel.Visibility = ViewStates.Visible;
            CancelLabel.Text = GetLoggedUserLabel(LabelEnum.CANCEL);
            StyleHelper.Instance.SetVisual(CancelLabel, FontTypeEnum.Bold, 20, Color.Black, 1f, 27, -0.034f);
            CancelLabel.Typeface = Android.Graphics.Typeface.Create(CancelLabel.Typeface, TypefaceStyle.Normal);


            LinearLayout fragmentToolbarLayout = FindViewById<LinearLayout>(Resource.Id.activity_se_expenses_toolbar_layout);
            fragmentToolbarLayout.Background = new ColorDrawable(Color.ParseColor("#F7F8FA"));

            AppBarLayout appbar = FindViewById<AppBarLayout>(Resource.Id.fragment_expenses_list_appbar);
            appbar.Visibility = ViewStates.Visible;

            ListView listView = FindViewById<ListView>(Resource.Id.activity_se_expenses_list_view);
            // An empty StateListDrawable has no states, so rows show no pressed or selected
            // highlight.
            listView.Selector = new StateListDrawable();
            listView.ItemClick += ListView_ItemClick;
            businessExpenses = LoggedUser.Instance.BusinessExpensesForEmailReceipts;
            // ListView_ItemClick indexes this adapter by the clicked row position, so the
            // adapter's order must match the ListView rows.
            mExpenseAdapter = new ExpenseAdapter(this, businessExpenses, null);

            mExpenseAdapter.IsSelectableExpensesDialogFragment = false;
            mExpenseAdapter.IsHideExpenseIcon = false;
            listView.Adapter = mExpenseAdapter;

            LinearLayout intoductionLayout = FindViewById<LinearLayout>(Resource.Id.fragment_expenses_list_introduction_layout);
            intoductionLayout.Visibility = ViewStates.Gone; ;

        }

        /// <summary>
        /// Casts the tapped adapter item to Model and keeps it only if it is an Expense. If the row
        /// is some other model, mSelectedExpense keeps any earlier selection, so the save runs for
        /// the expense tapped before; on a first tap of such a row nothing happens.
        /// </summary>
        private void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            Galrolia.Core.Business.Model model = (Galrolia.Core.Business.Model)mExpenseAdapter[e.Position];
            if (model is Galrolia.Core.Business.Expense)
            {
                mSelectedExpense = (Galrolia.Core.Business.Expense)model;
            }

            if (mSelectedExpense != null)
            {
                // The task passed to Start is the one AddReceipt returns for the selected
                // attachment, and Then runs after it. RunOnUiThread moves that continuation onto
                // the UI thread, because it starts activities and finishes this one.
                TaskConfigurator
                    .Create(this)
                    .SetWithProgress(true)
                    .SetCanFinishActivity(true)
                    .SetDialogMessage(Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.SAVING) + "...")
                    .Then(() => RunOnUiThread(() =>
                    {
                        // If any emailed receipts remain, navigation goes up to
                        // EmailReceiptsActivity. A null list counts as empty, because the
                        // null-conditional comparison is then false.
                        if (LoggedUser.Instance.EmailReceipts?.Count() > 0)
                        {
                            Intent intent = new Intent(this, typeof(EmailReceiptsActivity));
                            NavUtils.NavigateUpTo(this, intent);
                            Finish();
                        }
                        else
                        {
                            // Goes to a cleared MainActivity unless the expense came from a report
                            // or is new and not an Allowance. Example: an existing expense outside
                            // a report opens MainActivity. A new Allowance outside a report also
                            // opens it, since the inner test is false. A new Mileage only finishes
                            // this activity.
                            if (!mSelectedExpense.IsFromReport && !(mSelectedExpense.IsNew && !(mSelectedExpense is Galrolia.Core.Business.Allowance)))
                            {
                                Intent intent = new Intent(this, typeof(MainActivity));
                                intent.AddFlags(ActivityFlags.ClearTask);
                                StartActivity(intent);
                                Finish();
                            }
                            else
                            {
                                Finish();
                            }
                        }

                        // isBusy is created once per continuation and captured by the snack
                        // action, so taps on VIEW while an intent is being built are ignored. The
                        // finally block resets it even when starting fails.
                        bool isBusy = false;
                        DravavexUtils.Instance.LogUserEventWithName("Create Expense");
                        GalroliaToast.Instance.ShowSnack(
                              Galrolia.Core.Helpers.SnackToastType.CONFIRMATION,
                              Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.SUCCESS),
                              null,
                              Galrolia.Core.Business.Labels.GetLoggedUserLabel(Galrolia.Core.Business.Labels.LabelEnum.VIEW),
                              () =>
                              {
                                  if (isBusy)
                                  {
                                      return;
                                  }

                                  try
                                  {
                                      isBusy = true;

                                      Intent intent = null;
                                      // Odometer mileage opens RecordOdometerActivity, and the
                                      // mileage is handed over through the static OdometerMileage
                                      // property rather than an extra. model is the same clicked
                                      // object as mSelectedExpense when the click kept it.
                                      if (mSelectedExpense is Galrolia.Core.Business.Mileage && (mSelectedExpense as Galrolia.Core.Business.Mileage).IsOdometerMileage)
                                      {
                                          Activities.RecordOdometerActivity.OdometerMileage = (object)model as Galrolia.Core.Business.Mileage;
                                          // Intents start from the application's current activity,
                                          // because this activity has already called Finish by the
                                          // time the snack action runs.
                                          intent = new Intent(GalroliaApplication.Instance.mCurrentActivity, typeof(Activities.RecordOdometerActivity));
                                          intent.PutExtra("key_is_emailed_receipt_expense", true);
                                          intent.PutExtra("IsCreationFlow", false);
                                      }
                                      else
                                      {
                                          intent = new Intent(GalroliaApplication.Instance.mCurrentActivity, typeof(ExpenseDetailsActivity));
                                          // The expense must have at least one item whose Id has a
                                          // value. Otherwise the exception is caught and the snack
                                          // action does nothing.
                                          intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, mSelectedExpense.ExpenseItems[0].Id.Value);
                                          intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.ALL);
                                          intent.PutExtra("key_is_emailed_receipt_expense", true);
                                      }

                                      (GalroliaApplication.Instance.mCurrentActivity).StartActivity(intent);
                                  }
                                  catch (Exception)
                                  {
                                  }
                                  finally
                                  {
                                      isBusy = false;
                                  }
                              });
                    }))
                    .Start(mSelectedExpense.Receipts.AddReceipt(null, true, false, mSelectedAttachmentId));
            }
        }

        private void resetDetails()
        {
        }
        /// <summary>
        /// Home finishes this activity without saving anything.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    resetDetails();
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
