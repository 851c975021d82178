/*
 * Shows an emailed receipt (an image through Picasso, or a document in a web view) above a
 * sliding-up panel that lists the fields of a new expense, and saves that expense when the app-bar
 * action is tapped. OnCreate builds the expense, picks a payment card, attaches a clone of the
 * receipt chosen by the intent's receipt id, and fills a FieldsAdapter with the main fields.
 * OnStart subscribes to the expense's PropertyChanged, and the subscription is removed before
 * saving and on destroy; a "Product" or "Country" change swaps in an adapter of mandatory fields.
 * When location services are on, a headless permission fragment and a GoogleApiClient lead to a
 * location fix, a reverse country lookup and a preselected country; otherwise the user's own
 * country is used. Several click handlers and a delayed timer drive the panel state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using ImageViews.Photo;
using Galrolia.Core;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Galrolia.Core.Utils;
using Squareup.Picasso;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Android.Gms.Common.Apis;
using com.evvonex.spendcatcher.Fragments;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Locations;
using Android.Graphics.Drawables;
using Android.Graphics;
using Com.Sothree.Slidinguppanel;
using static Com.Sothree.Slidinguppanel.SlidingUpPanelLayout;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The class is its own panel slide listener, click listener, Google API connection callback,
    /// permission listener and location listener, so this same instance is handed to each of those
    /// APIs.
    /// </summary>
    [Activity(Label = "CreateEmailReceiptExpenseActivity")]
    public class CreateEmailReceiptExpenseActivity : BaseActivity, IPanelSlideListener, View.IOnClickListener, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, HeadlessPermissionFragment.IPermissionListener, Android.Gms.Location.ILocationListener
    {
        #region UI Elements
        /// <summary>
        /// Icon-font glyph drawn on the slide handle when the panel is not open.
        /// OnPanelStateChanged swaps it with a second glyph while the panel is expanded or
        /// anchored.
        /// </summary>
        const string FontIcon_Up = "\uF3D8";
        /// <summary>
        /// The adapter is replaced rather than mutated when Product or Country changes, so each new
        /// instance must be assigned to mListView and passed through NotifyDataSetRefershed.
        /// </summary>
        public com.evvonex.spendcatcher.Adapters.FieldsAdapter mAdapter { get; private set; }
        AndroidX.AppCompat.Widget.Toolbar mToolbar;
        ImageViews.Photo.PhotoView mHeaderImage;
        WebView mHeaderWebView;
        SlidingUpPanelLayout mSlideUpLayout;
        LinearLayout mDragView;
        LinearLayout mSlideUpdownImageLayout;
        ImageView mSlideUpdownImage;
        ListView mListView;
        TextView mNextButton;
        LinearLayout mHeaderShadowLayout;
        /// <summary>
        /// Fill colour of the rounded slide-handle background built in OnCreate.
        /// </summary>
        readonly Color WhiteColor = Color.ParseColor("#FFFFFF");
        #endregion

        /// <summary>
        /// Created lazily, once, in NotifyDataSetRefershed with the screen width at that moment,
        /// then reused for every adapter that is registered later.
        /// </summary>
        AdapterDataSetObserver dataSetObserver = null;
        public Expense mExpense;
        /// <summary>
        /// Set in OnCreate to the first item of mExpense. Field edits, the country preselection and
        /// the expense-details intent all go through it.
        /// </summary>
        public ExpenseItem ExpenseItem;
        /// <summary>
        /// Adapter position of the last tapped row. SetValue uses it to find the row that receives
        /// the result of the screen the tap opened.
        /// </summary>
        int lastSelectedPosition;
        /// <summary>
        /// Cache behind mReceipts. It is filled from mExpense.Receipts on the first read.
        /// </summary>
        Receipts receipts;
        /// <summary>
        /// Holds a clone of the emailed receipt found by its attachment id. It is added to the
        /// expense's receipts and nulled when the user discards or goes back.
        /// </summary>
        Receipt CurrentReceipt;

        GoogleApiClient mGoogleApiClient;
        HeadlessPermissionFragment mHeadlessPermissionFragment;

        /// <summary>
        /// Request code passed to the permission fragment in OnStart and checked in
        /// ShouldShowPermissionRationale.
        /// </summary>
        public const int REQUEST_LOCATION = 0; // Location Permission
        public const string LOCATION_PERMISSION = Android.Manifest.Permission.AccessFineLocation;

        Android.Locations.Location currentLocation;

        /// <summary>
        /// Anchor height as a fraction of the panel's range: 0.8 with a receipt image and 0.85
        /// without one. Both values lie strictly between 0 and 1, so the "AnchorPoint &gt; 0" and
        /// "&lt; 1.0f" checks below pass with the value set in OnCreate.
        /// </summary>
        float CurrentAnchorPoint => !String.IsNullOrEmpty(ImageFileUri) ? 0.8f : 0.85f;
        /// <summary>
        /// Delay in milliseconds for SlideUpPanelAutoVisibility: 0 when no image URI is present and
        /// 1000 when one is, which gives the header a moment to show before the panel rises.
        /// </summary>
        long AutoSlideUpDuration => String.IsNullOrEmpty(ImageFileUri) ? 0 : 1000;
        /// <summary>
        /// Always false, so each "!ShouldExpandView" test passes and the choice between Anchored
        /// and Expanded rests only on the anchor point.
        /// </summary>
        bool ShouldExpandView => false;
        /// <summary>
        /// Builds fresh metrics on every read. OnCreate uses the density to turn 20 dp of corner
        /// radius into pixels.
        /// </summary>
        DisplayMetrics DisplayMetrics
        {
            get
            {
                DisplayMetrics displayMetrics = new DisplayMetrics();
                WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
                return displayMetrics;
            }
        }

        /// <summary>
        /// The emptiness of this extra decides the anchor point, the auto-slide delay, the initial
        /// panel state and whether the receipt header branch in OnCreate runs.
        /// </summary>
        public string ImageFileUri => Intent.GetStringExtra(CameraViewActivity.IMAGE_FILE_URI);
        private bool OCREnabled => false;
        /// <summary>
        /// The first read with a non-null mExpense caches its Receipts, and later reads return the
        /// cached object even if mExpense.Receipts is replaced. A null mExpense clears the cache
        /// and yields null, which is why the callers use "?.".
        /// </summary>
        Receipts mReceipts
        {
            get
            {
                if (mExpense != null)
                {
                    receipts = receipts ?? mExpense.Receipts;
                }
                else
                    receipts = null;

                return receipts;
            }
        }
        public bool IsFlashEnabled => Intent.GetBooleanExtra(ValidatePictureActivity.IS_FLASH_ENABLED, false);
        /// <summary>
        /// Toggled by each tap on the header photo. While it is true, dragging the panel switches
        /// the header image to FitXy scaling.
        /// </summary>
        bool IsImageOpend = false;
        /// <summary>
        /// The order of steps matters: the views are looked up first, then the expense and
        /// ExpenseItem are prepared, location handling starts, the header is configured, and the
        /// adapter is built last because it reads ExpenseItem's fields.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Expense_SE_Create);

            // Create your application here
            mToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            mHeaderImage = FindViewById<PhotoView>(Resource.Id.headerImage);
            mHeaderWebView = FindViewById<WebView>(Resource.Id.headerWebView);
            mDragView = FindViewById<LinearLayout>(Resource.Id.dragView);
            mSlideUpLayout = FindViewById<Com.Sothree.Slidinguppanel.SlidingUpPanelLayout>(Resource.Id.SlideUpLayout);
            mSlideUpdownImage = FindViewById<ImageView>(Resource.Id.slideUpdownImage);
            mSlideUpdownImageLayout = FindViewById<LinearLayout>(Resource.Id.slideUpdownImageLayout);
            mListView = FindViewById<ListView>(Resource.Id.expenseFieldsList);
            mHeaderShadowLayout = FindViewById<LinearLayout>(Resource.Id.dragViewShadowLayout);

            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);
            Title = string.Empty;
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);
            toolbar.HideOverflowMenu();
            toolbar.Title = string.Empty;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            // Tapping this home indicator reaches OnOptionsItemSelected, which opens the discard
            // dialog instead of navigating up.
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF2C0", Color.White, 24, 24, "IonIcons.ttf"));

            var mMarginLayoutParams = toolbar.LayoutParameters as ViewGroup.MarginLayoutParams;
            // Pulls the toolbar left by the pixel amount GetPX returns for 7, tightening the gap
            // before the home icon.
            mMarginLayoutParams.LeftMargin -= GetPX(7);

            SetCenterTitle(this.FindViewById(Resource.Id.appbarTitle), Labels.GetLoggedUserLabel(Labels.LabelEnum.SdkModifyExpenseUItitle),
                FontTypeEnum.NunitoSansExtraBold, 18, TypefaceStyle.Bold);

            mNextButton = FindViewById<TextView>(Resource.Id.appbarActon);
            mNextButton.Visibility = ViewStates.Visible;
            mNextButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.TCDisagree);
            StyleHelper.Instance.SetVisual(mNextButton, VisualInfoCategoryEnum.MainInfo);
            mNextButton.SetTextColor(Color.White);
            // CreateExpense unbinds the handler again. The subscription is restored only if the
            // save fails (in Catch) or when OnStart runs.
            mNextButton.Click += (object sender, EventArgs e) =>
            {
                UnbindHandler();
                CreateExpense();
            };

            RelativeLayout mMainLayout = FindViewById<RelativeLayout>(Resource.Id.main_content);
            mMainLayout.SetBackgroundColor(Color.Transparent);
            Typeface installedTypeSF = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            mSlideUpdownImage.Background = new FontIconDrawable(this, FontIcon_Up, Color.DarkGray, 30, 30, "IonIcons.ttf");
            // for Shape programmatically
            // Initialize a new GradientDrawable object

            GradientDrawable gdyu = new GradientDrawable();
            // Specify the GradientDrawable object shape
            gdyu.SetShape(ShapeType.Rectangle);
            float radii = 20 * DisplayMetrics.Density; // convert dp to pixels
            // GradientDrawable takes x/y radius pairs for the top-left, top-right, bottom-right
            // and bottom-left corners, so only the top corners are rounded. At density 2.0 each
            // top radius is 40 px.
            gdyu.SetCornerRadii(new float[] { radii, radii, radii, radii, 0, 0, 0, 0 });
            // Apply a solid color as background color
            gdyu.SetColor(WhiteColor);
            // Set a border stroke width and color for shape
            gdyu.SetStroke(1, Color.White);
            // Apply the background to the button view
            mSlideUpdownImageLayout.Background = gdyu;
            mSlideUpdownImageLayout.SetZ(0.1f); // set yourView to top layer
            // With no outline provider, the raised view casts no outline shadow even though its Z
            // is above zero.
            mSlideUpdownImageLayout.OutlineProvider = null;

            LinearLayout time = FindViewById<LinearLayout>(Resource.Id.expense_notification);
            // These casts require the layout to give this view a LayerDrawable background
            // containing a GradientDrawable layer with the square id; any other background throws
            // InvalidCastException.
            LayerDrawable lly = (LayerDrawable)time.Background;
            GradientDrawable shapeDrawabley = (GradientDrawable)lly.FindDrawableByLayerId(Resource.Id.square);
            // The three colours run from the tertiary colour to transparent, so the banner fades
            // out along the gradient direction.
            shapeDrawabley.SetColors(new int[] { StyleHelper.Instance.Colors.Tertiary, StyleHelper.Instance.Colors.Tertiary, Color.Transparent });

            mSlideUpLayout.AnchorPoint = CurrentAnchorPoint;
            mSlideUpLayout.AddPanelSlideListener(this);

            mSlideUpLayout.TouchEnabled = true;
            mSlideUpLayout.Enabled = true;

            // Without a receipt image the panel opens anchored at once. With an image it keeps its
            // layout default until the auto-slide timer or the user moves it.
            if (string.IsNullOrEmpty(ImageFileUri))
            {
                mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
            }
            // The handle toggles the panel. From any state other than Expanded or Collapsed (for
            // example Anchored) it collapses. From Expanded or Collapsed it goes to Anchored when
            // the anchor is positive, otherwise to Expanded. For example, with an anchor of 0.85,
            // Expanded goes to Anchored and Anchored goes to Collapsed.
            mSlideUpdownImageLayout.Click += (a, b) => {
                if (mSlideUpLayout?.GetPanelState() != Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded &&
                mSlideUpLayout?.GetPanelState() != Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed)
                {
                    mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed);
                }
                else
                {

                    if (mSlideUpLayout.AnchorPoint > 0)
                        mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
                    else
                        mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded);
                }
            };

            // mExpense is replaced only when it is null, so an expense assigned before OnCreate is
            // kept.
            mExpense = mExpense ?? Expense.NewInstance();
            if (mExpense.CanShowCreditCard)
            {
                // A card is preselected only for a new expense and only when the user has at least
                // one card. An empty preference, or the literal "Empty", counts as no preference.
                if (mExpense.IsNew && LoggedUser.Instance.EmployeeCards.Count > 0)
                {
                    //Check Emmployee card type and create new Expense itenm
                    if (!String.IsNullOrEmpty(LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod) && !LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod.Equals("Empty"))
                    {
                        // Card type names are compared with the preferred method in lower case.
                        // With the preference "cardA" and cards "CARDA" and "CardB", CARDA is
                        // chosen and marked as a match. With the preference "CardC", the first
                        // card is used, and neither CCMatch nor the expense-level card is set.
                        EmployeeCard FavoredEmployeeCard = LoggedUser.Instance.EmployeeCards.FirstOrDefault(i => i.CardTypeName.ToLower() == LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod.ToLower());
                        mExpense.ExpenseItems[0].EmployeeCard = FavoredEmployeeCard ?? LoggedUser.Instance.EmployeeCards[0];
                       if (FavoredEmployeeCard != null)
                        {
                            mExpense.ExpenseItems[0].CCMatch = true;
                            mExpense.EmployeeCard = FavoredEmployeeCard;
                        }
                    }
                    else
                        mExpense.ExpenseItems[0].EmployeeCard = LoggedUser.Instance.EmployeeCards[0];
                }

            }
            ExpenseItem = mExpense.ExpenseItems[0];

            // With location services on, the client is only built here. It connects after the
            // permission result arrives through OnPermissionResult. Otherwise the panel slides up
            // and the user's default country is applied right away.
            if (PermissionUtils.IsLocationServiceEnabled(this))
            {
                mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this, null);
                BuildGoogleApiClient();
            }
            else
            {
                SlideUpPanelAutoVisibility(AutoSlideUpDuration);

                SetSelectedCountry(LoggedUser.Instance.Country);
            }

            mHeaderShadowLayout.SetBackgroundColor(Color.Transparent);
            mHeaderShadowLayout.Alpha = 0.0f;
            (mHeaderShadowLayout.Parent as LinearLayout).Visibility = ViewStates.Gone;

            // A tap on the shadow strip steps an expanded panel down to Anchored when an anchor
            // exists, and collapses it from any other state.
            mHeaderShadowLayout.Click += (a, b) =>
            {
                if (mSlideUpLayout?.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded &&
                        mSlideUpLayout.AnchorPoint > 0)
                {
                    mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
                }
                else
                {
                    mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed);
                }
            };

            mHeaderImage.SetBackgroundColor(Color.Black);
            mHeaderWebView.SetBackgroundColor(Color.Transparent);
            if (!string.IsNullOrEmpty(ImageFileUri))
            {
                // An overlayed panel slides over the header instead of resizing it. The fade
                // listener sends taps on the dimmed area to OnClick with the layout's id, which
                // collapses the panel.
                mSlideUpLayout.Overlayed = true;
                mSlideUpLayout.SetFadeOnClickListener(this);
                FindViewById<RelativeLayout>(Resource.Id.main_content)?.SetBackgroundColor(Color.White);
                (mHeaderImage.Parent as LinearLayout).Visibility = ViewStates.Visible;
                mHeaderImage.Visibility = ViewStates.Visible;

                //Check if Receipt exists
                int receiptId = Intent.GetIntExtra("extra_receipt_id", -1);
                Receipt recepit = null;
                if (receiptId != -1)
                {
                    recepit = LoggedUser.Instance.EmailReceipts.FirstOrDefault(receipt => receipt.AttachmentId == receiptId);
                }
                // CurrentReceipt is a clone of the entry matched in EmailReceipts, not the entry
                // itself, and that clone is what gets added to the expense below.
                CurrentReceipt = (Receipt)recepit.Clone();

                // Both header views are hidden first, so exactly one of them is shown again by the
                // branch below.
                mHeaderWebView.Visibility = mHeaderImage.Visibility = ViewStates.Gone;
                if (CurrentReceipt.IsDocument)
                {
                    mHeaderWebView.Visibility = ViewStates.Visible;

                    var url = CurrentReceipt.AttachmentPath;
                    // A path not already routed through the document viewer is prefixed with its
                    // URL when the extension check accepts the file's extension. Such a path is
                    // then previewed through LoadWebView, and every other path goes to
                    // ReloadLocalResource.
                    if (!url.StartsWith(Shared.GoogleDocURL) && ReceiptHelper.CheckIfFileByExtension(System.IO.Path.GetExtension(url)))
                    {
                        url = Shared.GoogleDocURL + CurrentReceipt.AttachmentPath;
                    }
                    mWebViewClient = new WebViewActivity.CustomWebViewClient(this, mHeaderWebView, url);
                    mHeaderWebView.SetWebChromeClient(new WebChromeClient());
                    mHeaderWebView.SetWebViewClient(mWebViewClient);

                    if (url.StartsWith(Shared.GoogleDocURL)) // Show GoogleDoc Preview
                    {
                        mWebViewClient.LoadWebView();
                    }
                    else
                    {
                        // A local resource is reloaded using the extension taken from the original
                        // file name, including the dot. For example, "bill.pdf" gives ".pdf"; a name
                        // without a dot gives an empty extension.
                        mWebViewClient.ReloadLocalResource(System.IO.Path.GetExtension(CurrentReceipt.AttachmentOriginalName));
                    }
                }
                else
                {
                    mHeaderImage.Visibility = ViewStates.Visible;
                    // Picasso loads the attachment path asynchronously into the header photo view.
                    Picasso.With(this).Load(CurrentReceipt.AttachmentPath)
                            .Into(mHeaderImage);
                }

                //Add receipt
                mReceipts.AddItem(CurrentReceipt, false);
                // Only image receipts react to photo taps. Removing the handler before adding it
                // keeps a single subscription if this code runs again.
                if (!CurrentReceipt.IsDocument)
                {
                    mHeaderImage.PhotoTap -= OnHeaderImageClicked;
                    mHeaderImage.PhotoTap += OnHeaderImageClicked;
                }
            }
            else
            {
                // With no image URI, the empty header container is hidden only when the expense
                // can both show and manage receipts.
                if (mExpense.CanShowReceipts && mExpense.CanManageReceipts)
                {
                    (mHeaderImage.Parent as LinearLayout).Visibility = ViewStates.Gone;
                    mSlideUpLayout.Overlayed = true;
                }
            }
            // Asks for a new layout pass so the visibility and overlay changes above take effect
            // together.
            mSlideUpLayout.RequestLayout();


            # region Init Adapter
            // The list starts with the main fields of the flow.
            // HandleExpenseItemPropertyChangedEvent later replaces it with the mandatory-field
            // set.
            mAdapter = new FieldsAdapter(this.SupportFragmentManager, this, ExpenseItem.GetSEFlowMainFields());
            mListView.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                // The position is stored before delegating the click, so SetValue can find this
                // row when the opened screen returns its result to OnActivityResult.
                lastSelectedPosition = e.Position;
                mAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id);
                this.OverridePendingTransition(Resource.Animation.slide_in, Resource.Animation.slide_out);
            };
            mListView.Adapter = mAdapter;
            // Registers the data-set observer on the new adapter and triggers the first refresh.
            NotifyDataSetRefershed();
            #endregion
        }

        /// <summary>
        /// True until the first OnResume, so the slide-in transition is applied only once; later
        /// resumes use the slide-down pair.
        /// </summary>
        bool IsActivityCreated = true;

        /// <summary>
        /// Asks before discarding. The positive action drops the cloned receipt, clears the
        /// expense's receipts and closes with a slide-down animation; the negative button only
        /// closes the dialog.
        /// </summary>
        private void OnCancelClicked()
        {
            DialogFragmentExtentions.ShowAllowingStateLoss(CommonDialogFragment.NewInstance()
                                                           .SetImageResourceID(Resource.Drawable.dialog_delete_icon)
                                                           .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptSEFlowScanDiscardMessageTitle))
                                                           .SetDialogDescription(Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptSEFlowScanDiscardMessageDescription))
                                                           .SetNegativeButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.DialogCancel))
                                                           .SetPositiveButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.DialogDiscard))
                                                           .SetPositiveAction(() =>
            {
                CurrentReceipt = null;
                mReceipts?.Clear();
                Finish();
                OverridePendingTransition(Resource.Animation.slide_in_none, Resource.Animation.slide_down);
            }), SupportFragmentManager);
        }

        public bool CanNavBackToManagePage => mExpense.IsNew && mExpense.HasEmailedReceipt;

        /// <summary>
        /// True when the emailed-receipt collection exists and has at least one entry. In that case
        /// a successful save returns Ok to the caller instead of restarting MainActivity.
        /// </summary>
        public bool CanNavBackToEmailReceiptsPage
        {
            get
            {
                var ereceipts = LoggedUser.Instance.EmailReceipts;
                if (ereceipts == null)
                    return false;
                return ereceipts.AsEnumerable().Count() > 0;
            }
        }

        void CreateExpense()
        {
            UnbindHandler();
            //Mark mExpense as partial if OCR is enabled and there is an attached Receipt
            //This is a hack to make sure partial flag is set before calling save, and doesn't rely
            //on the ui being on this page before setting it.
            if (mExpense.IsNew && Preferences.Instance.MOBOCRActivated == Preferences.MOBOCRActivatedEnum.OCR_Enabled && mExpense.Receipts != null && mExpense.Receipts.Count > 0)
            {
                mExpense.Partial = true;
            }

            bool goBackToManagePage = CanNavBackToManagePage;
            // The item is flagged for this create flow before CreateAsync starts, so the save sees
            // the flag.
            ExpenseItem.IsSECreateFlow = true;
            // Runs CreateAsync with a progress indicator and an error dialog. Then runs on
            // success, and Catch restores the PropertyChanged subscription so the form keeps
            // reacting to edits after a failed save.
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .SetCanFinishActivity(true)
                .SetCanShowErrorDialog(true)
                .Then(() =>
                {
                    if (CanNavBackToEmailReceiptsPage)
                    {
                        SetResult(Result.Ok);
                    }
                    else if (!mExpense.IsFromReport && ((mExpense.IsNew && mExpense is Allowance) || !mExpense.IsNew))
                    {
                        Intent i = new Intent(this, typeof(MainActivity));
                        i.AddFlags(ActivityFlags.ClearTask);
                        StartActivity(i);
                        this.Finish();
                    }
                    else
                    {
                        this.Finish();
                    }
                    // Guards the snack action so that repeated taps don't start the details screen
                    // twice while one start is in progress.
                    bool isBusy = false;
                    // TimeSpan.Seconds is the seconds component (0 to 59), not the total. For
                    // example, 75 seconds elapsed is reported as 15.
                    HockeyAppService.TrackExpenseAndReportUsage("Add Expense", (DateTime.Now - HockeyAppService.StartTime).Seconds);
                    // Track User Event Expense Created
                    DravavexUtils.Instance.LogUserEventWithName("Create Expense");
                    GalroliaToast.Instance.ShowSnack(SnackToastType.Success,
                                            Labels.GetLoggedUserLabel(Labels.LabelEnum.ExpenseSent),
                                            null,
                                            Labels.GetLoggedUserLabel(Labels.LabelEnum.ViewExpense),
                                            () =>
                                            {
                                                if (isBusy) return;
                                                try
                                                {
                                                    isBusy = true;
                                                    // The application's current activity starts the
                                                    // details screen because this activity has usually
                                                    // finished by the time the snack action is tapped.
                                                    var intent = new Intent(GalroliaApplication.Instance.mCurrentActivity, typeof(ExpenseDetailsActivity));
                                                    intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, ExpenseItem.Id.Value);
                                                    intent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, 0);
                                                    intent.PutExtra(ExpenseDetailsActivity.EXTRA_LAST_NAVIGATION_PAGE, false);
                                                    GalroliaApplication.Instance.mCurrentActivity.StartActivity(intent);
                                                }
                                                catch (Exception exx)
                                                {
                                                }
                                                finally
                                                {
                                                    isBusy = false;
                                                }
                                            });
                })
                .Catch((Exception e) =>
                {
                    BindHandler();
                })
            .Start(mExpense.CreateAsync());
        }

        /// <summary>
        /// Posts a delayed check on the panel view. A drag in progress is left alone, and only a
        /// Collapsed or Hidden panel is opened, to Anchored when the anchor is positive. For
        /// example, with an image present the callers pass 1000, so a collapsed panel rises to 0.8
        /// after one second.
        /// </summary>
        void SlideUpPanelAutoVisibility(long delay = 2000)
        {
            mSlideUpLayout?.PostDelayed(() =>
            {
                if (mSlideUpLayout?.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Dragging)
                    return;
                if (mSlideUpLayout?.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed ||
                    mSlideUpLayout?.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Hidden)
                {
                    if (!ShouldExpandView && mSlideUpLayout != null && mSlideUpLayout.AnchorPoint > 0)
                    {
                        mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
                    }
                    else
                    {
                        mSlideUpLayout?.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded);
                    }

                }
            }, delay);
        }

        /// <summary>
        /// Each tap flips the flag. OnPanelStateChanged reads it when a drag begins.
        /// </summary>
        void OnHeaderImageClicked(object sender, EventArgs e)
        {
            IsImageOpend = !IsImageOpend;
        }

        /// <summary>
        /// Decodes with default Base64 flags and lets BitmapFactory build the image.
        /// DecodeByteArray returns null when the bytes are not a decodable image.
        /// </summary>
        public static Android.Graphics.Bitmap ConvertBase64ToBitmap(string base64String)
        {
            byte[] decodedString = Android.Util.Base64.Decode(base64String, Android.Util.Base64Flags.Default);
            return Android.Graphics.BitmapFactory.DecodeByteArray(decodedString, 0, decodedString.Length);
        }

         /// <summary>
         /// Compresses to PNG, for which the quality argument is ignored, then Base64-encodes the
         /// bytes. Any exception during the conversion yields an empty string.
         /// </summary>
         public static async Task<string> ConvertBitmapToBase64(Android.Graphics.Bitmap bitmap)
        {
            string bitmapBase64 = String.Empty;
            try
            {
                var stream = new System.IO.MemoryStream();
                await bitmap.CompressAsync(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
                byte[] bitmapData = stream.ToArray();
                bitmapBase64 = Android.Util.Base64.EncodeToString(bitmapData, Android.Util.Base64Flags.Default);
            }
            catch {}
            return bitmapBase64;
        }

        public void OnPanelClosed(View panel)
        {
        }

        public void OnPanelOpened(View panel)
        {

        }

        /// <summary>
        /// An offset of 0 or below means the panel is collapsed, so the shadow container is hidden.
        /// A positive offset shows it only when a receipt image is present; for example, 0.3 with
        /// an image shows it, and 0.3 without an image leaves it unchanged.
        /// </summary>
        public void OnPanelSlide(View panel, float slideOffset)
        {
            if (slideOffset <= 0)
            {
                (mHeaderShadowLayout.Parent as LinearLayout).Visibility = ViewStates.Gone;
            }
            else if (!String.IsNullOrEmpty(ImageFileUri))
            {
                (mHeaderShadowLayout.Parent as LinearLayout).Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// p2 is the new state. Expanded, or Anchored with a positive anchor, gets the second
        /// glyph. Collapsed, or Anchored with no anchor, gets the up glyph. Dragging and Hidden
        /// keep the current icon, and dragging also stretches the header photo to FitXy while the
        /// photo is toggled open.
        /// </summary>
        public void OnPanelStateChanged(View p0, Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState p1, Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState p2)
        {
            if (p2 == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded
                || ((Com.Sothree.Slidinguppanel.SlidingUpPanelLayout)p0).AnchorPoint > 0 &&
                p2 == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored)
            {
                mSlideUpdownImage.Background = new FontIconDrawable(this, "\uF3D0", Color.DarkGray, 30, 30, "IonIcons.ttf");
            }
            else
            {
                if (p2 != Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Dragging && p2 != Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Hidden)
                {
                    mSlideUpdownImage.Background = new FontIconDrawable(this, FontIcon_Up, Color.DarkGray, 30, 30, "IonIcons.ttf");
                }
                else
                {
                    if (p2 == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Dragging)
                    {
                        if (IsImageOpend)
                        {
                            mHeaderImage.SetScaleType(ImageView.ScaleType.FitXy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receives taps on the drag view (registered in OnResume) and fade taps from the layout,
        /// and ignores both while the panel is being dragged. A drag-view tap is skipped if the
        /// panel is disabled or touch is off. Otherwise Collapsed goes to Anchored when 0 &lt;
        /// anchor &lt; 1 and to Expanded when not, Expanded goes to Anchored under the same test,
        /// and every other state collapses. A fade tap always collapses.
        /// </summary>
        public void OnClick(View v)
        {
            if ((v.Id == Resource.Id.SlideUpLayout || v.Id == Resource.Id.dragView)
               && mSlideUpLayout?.GetPanelState() != Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Dragging)
            {
                if (v.Id == Resource.Id.dragView)
                {
                    if (!mSlideUpLayout.Enabled || !mSlideUpLayout.TouchEnabled)
                        return;
                    if (mSlideUpLayout.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed)
                    {
                        if (!ShouldExpandView && mSlideUpLayout.AnchorPoint > 0 && mSlideUpLayout.AnchorPoint < 1.0f)
                        {
                            mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
                        }
                        else
                        {
                            mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded);
                        }

                    }
                    else if (mSlideUpLayout.GetPanelState() == Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Expanded && mSlideUpLayout.AnchorPoint > 0 && mSlideUpLayout.AnchorPoint < 1.0f)
                    {
                        mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Anchored);
                    }
                    else
                    {
                        mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed);
                    }

                    return;
                }

                mSlideUpLayout.SetPanelState(Com.Sothree.Slidinguppanel.SlidingUpPanelLayout.PanelState.Collapsed);
            }
        }

        #region Event Handling

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The toolbar home button opens the discard dialog instead of going straight back.
                case Android.Resource.Id.Home:
                    OnCancelClicked();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        #endregion

        /// <summary>
        /// Observable.registerObserver throws when the observer is already registered, and
        /// unregisterObserver throws when it is not, so the observer is unregistered first inside a
        /// try and then registered again. The width passed here is used only when the observer is
        /// first created.
        /// </summary>
        void NotifyDataSetRefershed()
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

            if (dataSetObserver == null)
                dataSetObserver = new AdapterDataSetObserver(this, displayMetrics.WidthPixels);
            if (mListView != null)
            {
                dataSetObserver.ListView = mListView;
                try
                {
                    mAdapter?.UnregisterDataSetObserver(dataSetObserver);
                }
                catch { }

                mAdapter?.RegisterDataSetObserver(dataSetObserver);
                mAdapter?.NotifyDataSetChanged();
            }
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // For the listed request codes with an Ok result, the value the child screen left in
            // CommonActivity.EventArgs is pushed into the last tapped row and then cleared, so a
            // later result can't apply it again. The list is then refreshed.
            if ((int)Result.Ok == (int)resultCode)
            {
                switch (requestCode)
                {
                    case 1:
                    case 3:
                    case 200:
                        SetValue(CommonActivity.EventArgs);
                        CommonActivity.EventArgs = null;
                        NotifyDataSetRefershed();
                        break;
                }
            }
        }

        public override void OnBackPressed()
        {
            // The base call finishes the activity. The receipt cleanup and the slide-down exit
            // transition run afterwards.
            base.OnBackPressed();

            CurrentReceipt = null;
            mReceipts?.Clear();

            OverridePendingTransition(Resource.Animation.slide_in_none, Resource.Animation.slide_down);
        }

        #region Set Values
        public void SetValue(object re)
        {
            try
            {
                // GetChildAt uses the visible row index, so the stored position is offset by the
                // first visible position, and the bounds check prevents an out-of-range lookup.
                int childIndex = lastSelectedPosition - mListView.FirstVisiblePosition;
                if (mListView.ChildCount > 0 && childIndex >= 0 && childIndex < mListView.ChildCount)
                {
                    // Example: lastSelectedPosition 12 with FirstVisiblePosition 9 reads child 3.
                    // If the tapped row has scrolled out of view, nothing is set.
                    var viewItem = mListView.GetChildAt(childIndex);
                    if (viewItem != null && viewItem.Tag != null && viewItem.Tag is JavaObjectHolder<AbstractFieldHolder>)
                    {
                        // Only picker-list, text and date-time holders accept the returned value;
                        // rows of other field types ignore it.
                        if (((JavaObjectHolder<AbstractFieldHolder>)viewItem.Tag).Instance.FieldType == FieldTypeEnum.FieldPickerList ||
                        ((JavaObjectHolder<AbstractFieldHolder>)viewItem.Tag).Instance.FieldType == FieldTypeEnum.FieldText ||
                        ((JavaObjectHolder<AbstractFieldHolder>)viewItem.Tag).Instance.FieldType == FieldTypeEnum.FieldDateTime)
                        {
                            ((JavaObjectHolder<AbstractFieldHolder>)viewItem.Tag).Instance.SetValue(re);
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Fills the country only when the item has none, so a country chosen earlier is never
        /// overwritten. A null argument is ignored, and the list is refreshed only after a change.
        /// </summary>
        private void SetSelectedCountry(Country country)
        {
            if (ExpenseItem.Country == null && country != null)
            {
                ExpenseItem.Country = country;
                NotifyDataSetRefershed();
            }
        }
        #endregion

        #region Location permission/update
        /// <summary>
        /// The client is built once and not connected here. Connect is called from
        /// OnPermissionResult and OnConnectionSuspended.
        /// </summary>
        void BuildGoogleApiClient()
        {
            if (mGoogleApiClient == null)
            {
                mGoogleApiClient = new GoogleApiClient.Builder(this)
                                    .AddConnectionCallbacks(this)
                                    .AddOnConnectionFailedListener(this)
                                    .AddApi(LocationServices.API)
                                    .Build();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (IsActivityCreated)
            {
                this.OverridePendingTransition(Resource.Animation.slide_in, Resource.Animation.slide_out);
                IsActivityCreated = false;
            }
            else
            {
                this.OverridePendingTransition(Resource.Animation.slide_in_none, Resource.Animation.slide_down);
            }
            // The drag-view click listener is set on every resume, so OnClick handles drag-view
            // taps from then on.
            mDragView?.SetOnClickListener(this);
        }

        /// <summary>
        /// Subscribes to the expense. The permission check runs only while no country has been
        /// preselected and the fragment exists, which happens only when location services were on
        /// in OnCreate, so each restart before a country is found asks again.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            BindHandler();
            if (preSelectCountry == null && mHeadlessPermissionFragment != null)
            {
                mHeadlessPermissionFragment.CheckPermission(REQUEST_LOCATION, LOCATION_PERMISSION);
            }
        }

        /// <summary>
        /// The work is marshalled to the UI thread because it replaces the adapter and touches the
        /// list. On a Product change, an expense amount of 0 takes the item's amount (item 25,
        /// expense 0 gives expense 25), and the list switches to mandatory fields. A Country change
        /// does the same only once a product is set. Any other property just refreshes the current
        /// adapter.
        /// </summary>
        void HandleExpenseItemPropertyChangedEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this != null)
            {
                RunOnUiThread(() =>
                {
                    if (e.PropertyName.Equals("Product"))
                    {
                        if (mExpense.AmountLC == 0 && ExpenseItem.AmountLC > 0)
                            mExpense.AmountLC = ExpenseItem.AmountLC;

                        mAdapter = new FieldsAdapter(this.SupportFragmentManager, this, ExpenseItem.GetSEFlowAllMandatoryFields());
                        mListView.Adapter = mAdapter; NotifyDataSetRefershed();
                    }
                    else if (e.PropertyName.Equals("Country"))
                    {
                        if (mExpense != null && mExpense.Product != null)
                        {
                            if (mExpense.AmountLC == 0 && ExpenseItem.AmountLC > 0)
                                mExpense.AmountLC = ExpenseItem.AmountLC;

                            mAdapter = new FieldsAdapter(this.SupportFragmentManager, this, ExpenseItem.GetSEFlowAllMandatoryFields());
                            mListView.Adapter = mAdapter;
                            NotifyDataSetRefershed();
                        }
                    }
                    else
                    {
                        mAdapter.NotifyDataSetChanged();
                    }
                });
            }
        }

        /// <summary>
        /// The name check prevents a second subscription when OnStart runs again after the activity
        /// was stopped and restarted.
        /// </summary>
        public void BindHandler()
        {
            if (mExpense != null && mExpense.ExpenseItems != null && mExpense.ExpenseItems.Count > 0 && !mExpense.IsPropertyChangedAttached("HandleExpenseItemPropertyChangedEvent"))
            {
                mExpense.PropertyChanged += HandleExpenseItemPropertyChangedEvent;
            }
        }

        /// <summary>
        /// Runs before every save and on destroy. Its conditions match BindHandler's apart from the
        /// attachment check.
        /// </summary>
        public void UnbindHandler()
        {
            if (mExpense != null && mExpense.ExpenseItems != null && mExpense.ExpenseItems.Count > 0)
            {
                mExpense.PropertyChanged -= HandleExpenseItemPropertyChangedEvent;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            UnbindHandler();
        }

        /// <summary>
        /// With location services off, the user's own country is used. With a known location, the
        /// reverse lookup runs only while currentCountryIso is empty, and the country is then
        /// matched by ISO name ignoring case, so "fr" matches "FR". A failed lookup or no match
        /// throws inside the try and leaves preSelectCountry unchanged, and a null result is
        /// ignored by SetSelectedCountry.
        /// </summary>
        async void Refresh()
        {
            bool useLocation = PermissionUtils.IsLocationServiceEnabled(this);
            if (!useLocation)
            {
                preSelectCountry = LoggedUser.Instance.Country;
            }
            else if (useLocation && currentLocation != null)
            {
                try
                {
                    if (currentCountryIso == String.Empty)
                        currentCountryIso = await MapService.Instance.GetCurrentCountryAsync(currentLocation.Latitude, currentLocation.Longitude);

                    preSelectCountry = LoggedUser.Instance.Countries.First(aCountry => aCountry.IsoName.Equals(currentCountryIso, StringComparison.CurrentCultureIgnoreCase));
                }
                catch (Exception e)
                {
                }
            }

            SetSelectedCountry(preSelectCountry);
        }

        /// <summary>
        /// Disconnecting here means a later start reconnects only through OnPermissionResult, which
        /// OnStart triggers only while no country has been preselected.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            if (mGoogleApiClient != null && mGoogleApiClient.IsConnected)
            {
                mGoogleApiClient.Disconnect();
            }
        }

        /// <summary>
        /// The last known location is used at once if there is one. Otherwise updates are requested
        /// until the first fix arrives.
        /// </summary>
        public void OnConnected(Android.OS.Bundle connectionHint)
        {
            if (mGoogleApiClient != null)
            {
                currentLocation = LocationServices.FusedLocationApi.GetLastLocation(mGoogleApiClient);
                if (currentLocation != null)
                {
                    Refresh();
                }
                else
                {
                    StartLocationUpdates();
                }
            }
        }

        /// <summary>
        /// Asks for high-accuracy fixes every 2000 ms, no faster than every 1000 ms, with no
        /// minimum displacement. OnLocationChanged stops the updates after the first callback.
        /// </summary>
        void StartLocationUpdates()
        {
            LocationRequest locationRequest = LocationRequest.Create();
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            locationRequest.SetSmallestDisplacement(0.0f);
            locationRequest.SetInterval(2000);
            locationRequest.SetFastestInterval(1000);
            LocationServices.FusedLocationApi.RequestLocationUpdates(mGoogleApiClient, locationRequest, this);

        }

        void StopLocationUpdates()
        {
            LocationServices.FusedLocationApi.RemoveLocationUpdates(mGoogleApiClient, this);
        }

        /// <summary>
        /// A suspended connection is reconnected right away, which leads to OnConnected again.
        /// </summary>
        public void OnConnectionSuspended(int cause)
        {
            if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }

        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
        {
        }

        public void OnLocationChanged(Android.Locations.Location location)
        {
            StopLocationUpdates();
            if (location != null)
            {
                currentLocation = location;
                Refresh();
            }
        }

        /// <summary>
        /// Routes the platform callback into the same handler the permission fragment uses, with
        /// the grant results reduced to a single granted flag.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        /// <summary>
        /// Caches the looked-up ISO code; an empty value means Refresh has not resolved one yet.
        /// </summary>
        string currentCountryIso = string.Empty;

        /// <summary>
        /// The auto-slide runs whatever the outcome. A denial falls back to the user's default
        /// country, and a grant connects the client, whose OnConnected starts the location lookup.
        /// </summary>
        public void OnPermissionResult(int requestCode, bool granted)
        {
            SlideUpPanelAutoVisibility(AutoSlideUpDuration);

            if (!granted)
            {
                SetSelectedCountry(LoggedUser.Instance.Country);
                return;
            }

            if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }

        /// <summary>
        /// When the platform would show a rationale for the location request, the user's default
        /// country is applied instead of waiting for a location.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (requestCode == REQUEST_LOCATION)
            {
                SetSelectedCountry(LoggedUser.Instance.Country);
            }
        }

        /// <summary>
        /// Stays null until Refresh resolves a country; while it is null, OnStart keeps asking for
        /// the location permission.
        /// </summary>
        Country preSelectCountry;
        /// <summary>
        /// Kept for document receipts so the same client instance handles both the document-viewer
        /// preview and the local reload.
        /// </summary>
        WebViewActivity.CustomWebViewClient mWebViewClient;
        #endregion
    }
}
