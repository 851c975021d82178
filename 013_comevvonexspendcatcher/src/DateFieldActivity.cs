/*
 * Shows one date field in a DateFieldFragment for editing and for the expense and allowance
 * creation wizards. The field arrives through the static DateField property, which OnCreate reads
 * throughout and so must be set before the activity starts. The header text depends on the field's
 * type. In wizard mode a step indicator and a close icon appear. Outside a create flow the
 * starting date is cached, so OnBackPressed can put it back and, if the model had no changes
 * beforehand, clear its modified-field list.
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
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "DateFieldActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DateFieldActivity : BaseActivity
    {
        private const string TOOLBAR_BG_COLOR = "#F7F8FA";
        private const string BACK_ICON_BG_COLOR = "#4A4A4A";
        private const string FONT_ICON_BACK = "\uF3CF";

        /// <summary>
        /// Boolean intent keys that switch on wizard mode; both default to false.
        /// </summary>
        public const string KEY_IS_NEW_ALLOWANCE = "create_allowance";
        public const string KEY_IS_NEW_EXPENSE = "create_expense";

        /// <summary>
        /// Shared static state: the fragment, the header logic and back handling all work on this
        /// same Field instance.
        /// </summary>
        public static Field DateField { get; set; }
        public bool IsCreateAllowance;
        public bool IsCreateExpense;

        /// <summary>
        /// Set only when neither wizard flag is given and the field is not in a create flow; null
        /// means there is nothing to restore on back.
        /// </summary>
        DateTime? CachedPreviousDate;
        TextView headerText;
        /// <summary>
        /// Records whether the model already had changes when the screen opened, which decides
        /// whether back may clear modifiedFields.
        /// </summary>
        bool IsDataAlreadyChanged;
        AndroidX.Fragment.App.Fragment dateFieldFragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.DateField);
            Title = string.Empty;

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.custom_toolbar);

            SetSupportActionBar(toolbar);

            toolbar.SetBackgroundColor(Color.ParseColor(TOOLBAR_BG_COLOR));
            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            layoutParams.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            FontIconDrawable drawable = new FontIconDrawable(this, FONT_ICON_BACK,
                                                             StyleHelper.Instance.Colors.Tertiary, 12, 24,
                                                             "IonIcons.ttf");
            SupportActionBar.SetIcon(drawable);

            // Toolbar touches go to NavigationClickListener; home-as-up is not turned on here.
            toolbar.SetOnTouchListener(new NavigationClickListener(this));


            IsCreateAllowance = Intent.GetBooleanExtra(KEY_IS_NEW_ALLOWANCE, false);
            IsCreateExpense = Intent.GetBooleanExtra(KEY_IS_NEW_EXPENSE, false);

            headerText = FindViewById<TextView>(Resource.Id.lblWrapupTitle);
            StyleHelper.Instance.SetVisual(headerText, VisualInfoCategoryEnum.Header);
            

            // Header text is chosen in this order: allowance To, allowance From, a dynamic field's
            // own title, then the generic date label.
            if ((DateField) is AllowanceCreationDateTo)
            {
                headerText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AllowanceRequestTo);
            }
            else if ((DateField) is AllowanceCreationDateFrom)
            {
                headerText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AllowanceRequestTitleFrom);
            }
            else if (DateField is DynamicField)
            {
                headerText.Text = DateField.Title;
            }
            else
            {
                headerText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.DateField);
            }
            
            // expense wizard progress indicator
            if (IsCreateAllowance || IsCreateExpense)
            {
                // create expense wizard progress indicator
                var expenseWizardIndicator = FindViewById<LinearLayout>(Resource.Id.expense_wizard_indicator);
                expenseWizardIndicator.Visibility = ViewStates.Visible;

                var displayMetrics = new Android.Util.DisplayMetrics();
                WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
                // The expense wizard reads total and current step from extras, defaulting to 0.
                // The allowance wizard has 4 steps: step 0 for the From date and step 1 otherwise.
                expenseWizardIndicator = ExpenseDetailsActivity.GetIndicatorCircleLayout(expenseWizardIndicator,
                                                                                         IsCreateExpense ? Intent.GetIntExtra("create_expense_total_steps", 0) : 4,
                                                                                         IsCreateExpense ? Intent.GetIntExtra("create_expense_current_steps", 0) : (DateField is AllowanceCreationDateFrom ? 0 : 1),
                                                                                         expenseWizardIndicator.LayoutParameters, displayMetrics);
            }

            // A new fragment is added to the date_field container each time OnCreate runs.
            dateFieldFragment = new DateFieldFragment(this, DateField);
            
            var fragmentTransaction = SupportFragmentManager.BeginTransaction();

            fragmentTransaction.Add(Resource.Id.date_field, dateFieldFragment);

            fragmentTransaction.Commit();

            // The close icon is shown and wired only in wizard mode.
            if (IsCreateExpense || IsCreateAllowance)
            {
                var crossImage = FindViewById<ImageView>(Resource.Id.img_header);
                FontIconDrawable drawable1 = new FontIconDrawable(this, "\uF2C0",
                                                                 StyleHelper.Instance.Colors.Secondary, 24, 24,
                                                                 "IonIcons.ttf");
                crossImage.Background = drawable1;
                crossImage.Click += CrossImage_Click;
            }
            else if (!DateField.IsCreateFlow)
            {
                //Cache the initial date to hard reset on back pressed
                CachedPreviousDate = DateField.GetValue<DateTime>();
            }

            // Both the IsChanged flag and a non-empty modifiedFields list are needed to count as
            // already changed.
            IsDataAlreadyChanged = DateField.Model.IsChanged && DateField.Model.modifiedFields.Count > 0;
        }

        /// <summary>
        /// Closing an expense wizard whose parent expense has an emailed receipt navigates up to
        /// receipt management. Every other close starts MainActivity with ClearTop, which removes
        /// the activities above it.
        /// </summary>
        void CrossImage_Click(object sender, EventArgs e)
        {
            if (IsCreateExpense)
            {
                if (DateField.GetModel<ExpenseItem>()?.ParentExpense?.HasEmailedReceipt == true)
                {
                    
                    // Takes the attachment id of the first receipt marked as emailed.
                    int receiptId = DateField.GetModel<ExpenseItem>().ParentExpense.Receipts.FirstOrDefault(receipt => receipt.IsEmailedReceipt).AttachmentId;

                    var intent = new Intent(this, typeof(ManageEmailReceiptActivity));
                    intent.PutExtra("extra_receipt_id", receiptId);

                    // The activity is finished first, then navigation moves up to the receipt
                    // screen.
                    Finish();

                    AndroidX.Core.App.NavUtils.NavigateUpTo(this, intent);
                    return;
                }
            }

            var mainActivityIntent = new Intent(this, typeof(MainActivity));
            mainActivityIntent.PutExtra("key_is_page_created", true);
            mainActivityIntent.AddFlags(ActivityFlags.ClearTop);

            StartActivity(mainActivityIntent);
        }

        public override void OnBackPressed()
        {
            // The base call finishes the activity; the shared static field is still updated
            // afterwards.
            base.OnBackPressed();

            if (CachedPreviousDate != null)
            {
                // If the cached date was D and the user picked E, the field goes back to D.
                // modifiedFields is cleared only when the model had no changes before, so an edit
                // that was undone does not count as a change.
                if (CachedPreviousDate != DateField.GetValue<DateTime>())
                {
                    DateField.Value = CachedPreviousDate;
                    if (!IsDataAlreadyChanged)
                    {
                        DateField.Model.modifiedFields.Clear();
                    }
                }
            }

        }   
    }
}
