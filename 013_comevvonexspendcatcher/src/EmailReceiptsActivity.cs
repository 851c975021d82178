/*
 * Shows the user's email receipts, or an explanatory screen when there are none. When the intent
 * does not ask for the info view and `LoggedUser.Instance.EmailReceipts` has entries, a view pager
 * with tabs is shown. Otherwise an empty-state layout displays the user's receipt email address
 * with copy and add-to-contact buttons. The toolbar is set up the same way for both layouts. In
 * list mode the adapter's OnEmailReceiptChecked event switches the title to a checked count and
 * shows a cancel text. Cancel clears the shared checked state and raises
 * OnEmailReceiptDeleteCanceled.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Android.Views;

using Galrolia.Core.Business;

using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.Adapters;


using Android.Content;
using Google.Android.Material.Tabs;
using Android.Graphics.Drawables;
using Android.Graphics;
using Galrolia.Core.Helpers;
using Android.Content.Res;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "EmailReceiptsActivity")]
	public class EmailReceiptsActivity : BaseActivity
    {
        /// <summary>
        /// Created only in list mode; stays null when the empty-state layout is shown.
        /// </summary>
        private EmailReceiptsPagerAdapter mAdapterViewPager;
        /// <summary>
        /// Null in empty-state mode, which is why OnResume reaches it with `?.`.
        /// </summary>
        private TabLayout tabLayout;

        /// <summary>
        /// Static, so its value is shared by all instances. OnCreate resets it to false each time
        /// the activity is created.
        /// </summary>
        public static bool ShouldSelectMainReceipts;
        private LinearLayout EmailLayout { get; set; }
        private TextView Headertext { get; set; }
        private TextView Descriptiontext { get; set; }
        private ImageView MailboxIcon { get; set; }
        private ImageView ArrowIcon { get; set; }
        private ImageView MobileIcon { get; set; }
        private TextView EmailaddressTitle { get; set; }
        private TextView EmailaddressValue { get; set; }
        private Button CopyAddress { get; set; }
        private Button AddToContact { get; set; }
        private TextView mCancelButton;
        /// <summary>
        /// Intent extra key. When true, the empty-state layout is shown even if receipts exist.
        /// </summary>
        public const string IS_INFO_VIEW = "is_info_view";
        /// <summary>
        /// Initialised with an empty delegate so the event always has a handler list.
        /// clearCheckedReceipts raises it with true.
        /// </summary>
        public event EventHandler<bool> OnEmailReceiptDeleteCanceled = delegate { };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ShouldSelectMainReceipts = false;
            bool isInfoView = Intent.GetBooleanExtra(IS_INFO_VIEW, false);

            // Picks the layout. Every field set in each branch is valid only for that branch.
            if (!isInfoView && LoggedUser.Instance.EmailReceipts.Count > 0)
            {
                SetContentView(Resource.Layout.email_receipts);
                mAdapterViewPager = new EmailReceiptsPagerAdapter(SupportFragmentManager);
                var viewPager = FindViewById<AndroidX.ViewPager.Widget.ViewPager>(Resource.Id.emailReceiptsViewPager);
                viewPager.Adapter = mAdapterViewPager;

                tabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);
                tabLayout.SetupWithViewPager(viewPager);
                tabLayout.SetIndicatorDrawable();

                // The bool tells whether multi-selection is now on. It drives both the title count
                // and the cancel text's visibility.
                mAdapterViewPager.OnEmailReceiptChecked += (s, isMultipleSelectionEnable) =>
                {
                    setMultipleReceiptsDeleteDetails(isMultipleSelectionEnable);
                };


            }
            else
            {
                SetContentView(Resource.Layout.email_receipts_empty_view);
                EmailLayout = FindViewById<LinearLayout>(Resource.Id.empty_layout_email);
                Headertext = FindViewById<TextView>(Resource.Id.receipts_header);
                Descriptiontext = FindViewById<TextView>(Resource.Id.receipts_description);
                MailboxIcon = FindViewById<ImageView>(Resource.Id.receipts_mailbox_icon);
                ArrowIcon = FindViewById<ImageView>(Resource.Id.receipts_arrow_icon);
                MobileIcon = FindViewById<ImageView>(Resource.Id.receipts_mobile_icon);
                EmailaddressTitle = FindViewById<TextView>(Resource.Id.receipts_email_title);
                EmailaddressValue = FindViewById<TextView>(Resource.Id.receipts_email_address);
                CopyAddress = FindViewById<Button>(Resource.Id.copy_btn);
                AddToContact = FindViewById<Button>(Resource.Id.contact_btn);
                // Must follow the FindViewById calls above, because BindView writes to all of
                // those fields.
                BindView();

                // Removing before adding keeps exactly one copy of each handler attached.
                AddToContact.Click -= OnAddToContactButtonClicked;
                AddToContact.Click += OnAddToContactButtonClicked;

                CopyAddress.Click -= OnCopyAddressButtonClicked;
                CopyAddress.Click += OnCopyAddressButtonClicked;
            }
            // Android applies SetStatusBarColor only when the window draws the system bar
            // backgrounds, so this flag is set first.
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);
            Title = string.Empty;

            // Both layouts must contain `toolbar`, `imgViewIcon` and `toolbar_cancelText`, since
            // this code runs after either branch.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);
            toolbar.HideOverflowMenu();
            toolbar.Title = string.Empty;

            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new Helpers.FontIconDrawable(this, "\uF288", Color.White, 24, 24, "IonIcons.ttf"));

            var layoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            layoutParams.LeftMargin -= base.GetPX(7);
            base.SetCenterTitle(this.FindViewById<View>(Resource.Id.imgViewIcon), Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC), FontTypeEnum.NunitoSansExtraBold, 18, TypefaceStyle.Bold);
            mCancelButton = FindViewById<TextView>(Resource.Id.toolbar_cancelText);
            // Hidden until the adapter reports that multi-selection is on.
            mCancelButton.Visibility = ViewStates.Gone;
            mCancelButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_CANCEL);
            StyleHelper.Instance.SetVisual(mCancelButton,VisualInfoCategoryEnum.MainInfo);
            mCancelButton.SetTextColor(Color.White);
            mCancelButton.Click += (object sender,EventArgs e) =>
            {
                clearCheckedReceipts();

            };
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        /// <summary>
        /// Usable only after the empty-state branch of OnCreate has found its views. In list mode
        /// these properties are null.
        /// </summary>
        public void BindView()
        {
            EmailLayout.SetBackgroundColor(Color.White);
            Headertext.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC_EMPTY_TITLE);
            Descriptiontext.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC_EMPTY_DESCR);
            EmailaddressTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC_HAPPY_PATH);

            StyleHelper.Instance.SetVisual(Headertext, FontTypeEnum.NunitoSansBold, 16, StyleHelper.Instance.Colors.Secondary, 1.0f, 20.0f, -0.034f);
            StyleHelper.Instance.SetVisual(Descriptiontext, FontTypeEnum.NunitoSansRegular, 14, StyleHelper.Instance.Colors.Secondary, 1.0f, 20.0f, -0.034f);

            StyleHelper.Instance.SetVisual(EmailaddressTitle, FontTypeEnum.NunitoSansRegular, 14, StyleHelper.Instance.Colors.Tertiary, 0.4f, 20.0f, -0.049f);
            EmailaddressTitle.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            // Both the displayed text and the copy button use `Preferences.EmailSpendCatcher`, so
            // they always show the same address.
            EmailaddressValue.Text = LoggedUser.Instance.Preferences.EmailSpendCatcher;
            EmailaddressValue.SetBackgroundColor(Color.ParseColor("#F7F8FA"));
            EmailaddressValue.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            StyleHelper.Instance.SetVisual(EmailaddressValue, FontTypeEnum.NunitoSansRegular, 14, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20.0f, -0.034f);

            CopyAddress.Background = SetButtonCorner();
            CopyAddress.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_PAY_DUE_COPY);
            CopyAddress.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            CopyAddress.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, StyleHelper.getFontFile(FontTypeEnum.NunitoSansRegular)), TypefaceStyle.Normal);
            CopyAddress.SetTextColor(Color.White);

            AddToContact.Background = SetButtonCorner();
            AddToContact.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC_HAPPY_PATH_SCESC);
            AddToContact.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
            AddToContact.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, StyleHelper.getFontFile(FontTypeEnum.NunitoSansRegular)), TypefaceStyle.Normal);
            AddToContact.SetTextColor(Color.White);

        }

        /// <summary>
        /// Builds a fresh background for each button: an 8 dp corner radius and a 1 dp border, both
        /// converted to pixels by screen density. At density 2.0 that gives a 16 px radius and a 2
        /// px border, filled and outlined in the primary colour.
        /// </summary>
        private GradientDrawable SetButtonCorner()
        {
            GradientDrawable gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);
            gd.SetCornerRadius(8 * Android.App.Application.Context.Resources.DisplayMetrics.Density);
            gd.SetColor((int)StyleHelper.Instance.Colors.Primary);
            gd.SetStroke((int)Android.App.Application.Context.Resources.DisplayMetrics.Density, StyleHelper.Instance.Colors.Primary);
            return gd;
        }

        private void OnAddToContactButtonClicked(object sender, EventArgs e)
        {
            ContactUtils.Create(this).CreateNewContact(Contact.CreateSpendCatcherEmailContact());
        }

        private void OnCopyAddressButtonClicked(object sender, EventArgs e)
        {
            // The address is placed on the clipboard as plain text with an empty label. A snack
            // message then confirms the copy.
            ClipboardManager clipboard = (ClipboardManager)Android.App.Application.Context.GetSystemService(Context.ClipboardService);
            ClipData clip = ClipData.NewPlainText("", LoggedUser.Instance.Preferences.EmailSpendCatcher);
            clipboard.PrimaryClip = clip;

            GalroliaToast.Instance.ShowSnack(SnackToastType.Info, Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC_HAPPY_PATH_SCECC));
        }

        /// <summary>
        /// Only Home is handled. Every other item returns false without calling the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Selects the first tab on every resume. In empty-state mode there is no tab layout, so
        /// the call is skipped.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            TabLayout.Tab emailReceiptTab;

            if((emailReceiptTab = tabLayout?.GetTabAt(0)) != null) emailReceiptTab.Select();
        }

        /// <summary>
        /// Keeps the title and the cancel text in step for one selection state.
        /// </summary>
        private void setMultipleReceiptsDeleteDetails(bool isMultipleSelectionEnable)
        {
            setCheckedEmailReceiptCount(isMultipleSelectionEnable);
            setCancelButtonStyle(isMultipleSelectionEnable);
        }

        /// <summary>
        /// The title becomes the count plus a "selected" label only when multi-selection is on and
        /// at least one receipt is checked. With 3 checked it reads "3 " followed by the label.
        /// Otherwise the default screen title is restored.
        /// </summary>
        private void setCheckedEmailReceiptCount(bool isMultipleSelectionEnable)
        {
            var checkedEmailReceiptCount = LoggedUser.Instance.EmailReceipts.GetCheckedItemCount();
            string title = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_EMAIL_TO_RECEIPTS_SC);

            if (checkedEmailReceiptCount > 0 & isMultipleSelectionEnable)
            {
                title = checkedEmailReceiptCount.ToString() + " " + Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_SELECTED);
            }

            base.SetCenterTitle(this.FindViewById<View>(Resource.Id.imgViewIcon), title, FontTypeEnum.NunitoSansExtraBold, 18, TypefaceStyle.Bold);
        }

        private void setCancelButtonStyle(bool isMultipleSelectionEnable)
        {
            if (isMultipleSelectionEnable)
            {
                mCancelButton.Visibility = ViewStates.Visible;
            }
            else
            {
                mCancelButton.Visibility = ViewStates.Gone;
            };
        }

        /// <summary>
        /// The checked items are cleared before the title is recomputed, so the count reads zero.
        /// Listeners are notified only after the screen has reset.
        /// </summary>
        private void clearCheckedReceipts()
        {
            LoggedUser.Instance.EmailReceipts.ClearCheckedItems();
            setMultipleReceiptsDeleteDetails(false);
            OnEmailReceiptDeleteCanceled?.Invoke(this, true);
        }
    }
}
