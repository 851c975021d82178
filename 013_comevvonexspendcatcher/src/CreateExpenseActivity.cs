/*
 * Drives the screen where a user starts a new expense: from a camera image, from an emailed
 * receipt or document, or with no attachment. The top area shows the receipt in a zoomable photo
 * view or a web view. A sliding panel below it holds a list of fields built from the first item of
 * a static, shared expense. A button in the panel either saves the expense as partial, when OCR
 * applies, or starts the manual date step. Most behaviour depends on the image URI extra of the
 * launching intent; deleting, retaking or cropping the image rewrites that extra, so every
 * property that reads it changes with it. When the location service is on, the activity attaches a
 * headless permission fragment and asks for location in OnStart. A granted result connects a
 * Google API client, which gets a location, resolves its country and fills an empty country on the
 * expense item.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ImageViews.Photo;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Com.Sothree.Slidinguppanel;
using Google.Android.Material.Chip;
using Squareup.Picasso;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Parcelable = Android.OS.Parcelable;
using Uri = Android.Net.Uri;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Galrolia.Core;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The activity registers itself as every listener it needs: panel slide events, fade and
    /// drag-view clicks, Google API client connection callbacks, the headless permission fragment's
    /// callbacks and fused location updates.
    /// </summary>
    [Activity(Label = "CreateExpenseActivity")]
    public class CreateExpenseActivity : BaseActivity, SlidingUpPanelLayout.IPanelSlideListener, View.IOnClickListener, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener, com.evvonex.spendcatcher.Fragments.Headless.HeadlessPermissionFragment.IPermissionListener, ILocationListener
    {
        #region Private Constants

        /// <summary>
        /// Icon glyph code points, drawn through FontIconDrawable with the IonIcons.ttf font for
        /// the toolbar back arrow, the panel handle, the buttons and the rotate and crop menu.
        /// </summary>
        private const string FontIcon_Tick = "\uf2bc";
        private const string FontIcon_ForwardSquareArrow = "\uf119";
        private const string FontIcon_ForwardRoundedArrow = "\uf28a";
        private const string FontIcon_Down = "\uf3d0";
        private const string FontIcon_Up = "\uf3d8";
        private const string FontIcon_Back = "\uf3cf";
        private const string FontIcon_RoundedPlus = "\uf101";
        private const string FontIcon_Rotate = "\uf222";
        private const string FontIcon_Crop = "\uf41e";

        #endregion

        #region Views
        /// <summary>
        /// Every view field is assigned by FindViewById in OnCreate after SetContentView, and stays
        /// null before that.
        /// </summary>
        private AndroidX.AppCompat.Widget.Toolbar mToolbar;
        private ImageViews.Photo.PhotoView mHeaderImage;
        private WebView mHeaderWebView;

        private LinearLayout mAddReceiptButton;
        private TextView mAddReceiptButtonText;
        private ImageView mAddReceiptButtonImage;
        private TextView mTitle;

        private SlidingUpPanelLayout mSlideUpLayout;
        private LinearLayout mDragView;
        private LinearLayout mSlideUpdownImageLayout;
        private ImageView mSlideUpdownImage;

        private ListView mListView;
        private TextView mInfoLable1;
        private TextView mInfoLable2;

        private LinearLayout mAddManuallyButton;
        private TextView mAddManuallyButtonText;
        private ImageView mAddManuallyButtonImage;

        private ImageView mFooterIcon;

        private LinearLayout mScanOrCompleteButton;
        private TextView mScanOrCompleteButtonText;
        private ImageView mScanOrCompleteButtonImage;

        private RelativeLayout mTopMenuLayout;
        /// <summary>
        /// Replace and delete sit in the top menu over the receipt image, and crop and rotate sit
        /// in the bottom menu. Both menus are only shown while an image is in the header.
        /// </summary>
        private TextView mReplaceMenuTextView, mDeleteMenuTextView;
        private LinearLayout mBottomMenuLayout;
        private ImageView mCropMenuImageView, mRotateMenuImageView;
        private LinearLayout mHeaderShadowLayout;
        #endregion

        #region Variables
        /// <summary>
        /// DimWhiteColor fills the rounded panel handle. FadeColor is the opaque end of the
        /// top-to-bottom gradient in the header shadow.
        /// </summary>
        readonly Color DimWhiteColor = Color.ParseColor("#F7F8FA");
        readonly Color FadeColor = Color.ParseColor("#F2000000");

        /// <summary>
        /// Built at the end of OnCreate from the main fields of the expense's first item.
        /// NotifyDataSetRefershed attaches the observer to it.
        /// </summary>
        public FieldsAdapter mAdapter { get; private set; }
        private AdapterDataSetObserver dataSetObserver;
        /// <summary>
        /// Adapter position of the last tapped row. SetValue uses it to find that row's view again
        /// when a field editor returns a value.
        /// </summary>
        private int lastSelectedPosition;

        /// <summary>
        /// Anchor fraction for the panel: 0.8 with a receipt image and 0.85 without one. The value
        /// is read again each time, so once the delete handler empties the image extra, the next
        /// read gives 0.85.
        /// </summary>
        private float CurrentAnchorPoint
        {
            get
            {
                if (!string.IsNullOrEmpty(ImageFileUri))
                    return 0.8f;
                else
                    return 0.85f;
            }
        }
        /// <summary>
        /// Delay in milliseconds passed to SlideUpPanelAutoVisibility. With no image the panel
        /// moves at once; with an image it waits 1000 ms.
        /// </summary>
        private long AutoSlideUpDuration
        {
            get
            {
                return string.IsNullOrEmpty(ImageFileUri) ? 0 : 1000;
            }
        }
        /// <summary>
        /// True only when an image is shown, the footer icon is still visible and the screen
        /// diagonal is at most 5 inches. Example: 720x1280 px at 320 dpi gives 2.25² + 4² = 21.06,
        /// a diagonal of about 4.59 inches, so the panel expands fully. 1080x1920 px at 400 dpi
        /// gives about 5.51 inches, so it stops at the anchor.
        /// </summary>
        private bool ShouldExpandView
        {
            get
            {
                // opens expanded mode if user uses small devices (e.g. max < 5inch)
                if (!string.IsNullOrEmpty(ImageFileUri))
                {
                    if (mFooterIcon != null && mFooterIcon.Visibility == ViewStates.Visible)
                    {
                        // calculate the screen diagonal size in inch
                        setRealDeviceSizeInPixels();
                        // setRealDeviceSizeInPixels has just refreshed the pixel sizes. The dpi
                        // values come from a fresh DisplayMetrics read.
                        double x = System.Math.Pow(mWidthPixels / (double)DisplayMetrics.Xdpi, 2);
                        double y = System.Math.Pow(mHeightPixels / (double)DisplayMetrics.Ydpi, 2);
                        double screenDiagonalInInch = System.Math.Sqrt(x + y);

                        return screenDiagonalInInch <= 5D;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Builds a new DisplayMetrics on every access and caches nothing. Its pixel size describes
        /// the app's display area, so setRealDeviceSizeInPixels replaces it with the real size
        /// where it can.
        /// </summary>
        private DisplayMetrics DisplayMetrics
        {
            get
            {
                DisplayMetrics metrics = new DisplayMetrics();
                WindowManager.DefaultDisplay.GetMetrics(metrics);
                return metrics;
            }
        }

        /// <summary>
        /// Read from the current Intent each time, never stored. The delete, retake and crop paths
        /// write new values into this extra. A null or empty value means the screen has no image.
        /// </summary>
        public string ImageFileUri
        {
            get
            {
                return this.Intent.GetStringExtra(CameraViewActivity.IMAGE_FILE_URI);
            }
        }

        /// <summary>
        /// Set by OnActivityResult and consumed and cleared by OnResume, which Android runs after
        /// the result is delivered.
        /// </summary>
        bool IsRetakeResult;
        bool IsCroppedResult;
        /// <summary>
        /// Static, so the expense outlives any one instance of this activity. OnCreate keeps an
        /// existing value and only creates a new expense when this is null.
        /// </summary>
        public static Galrolia.Core.Business.Expense mExpense;
        /// <summary>
        /// Backing cache for mReceipts.
        /// </summary>
        Receipts receipts;

        /// <summary>
        /// OCR applies only when the user preference is on, at least one receipt is attached, and
        /// the screen is not in the emailed-receipt flow. Example: with the preference on, deleting
        /// the image empties the receipts and Count() becomes 0, so this turns false and
        /// configureButton switches to the manual-entry layout.
        /// </summary>
        private bool OCREnabled
        {
            get
            {
                return Galrolia.Core.Business.LoggedUser.Instance.Preferences.OCREnabled
                    && mReceipts?.Count() > 0
                    && !IsCreateFlowForEmailedReceipt;
            }
        }
        readonly Color DisabledThemeColor = Color.ParseColor("#BDBDBD");
        /// <summary>
        /// Status bar colour taken in OnCreate before any change. It is restored whenever the image
        /// menus are hidden.
        /// </summary>
        int CurrentStatusBarColor;
        /// <summary>
        /// Caches the expense's Receipts object on first use and returns that same object
        /// afterwards. The cache is dropped only when mExpense is null at the time of a read.
        /// </summary>
        private Receipts mReceipts
        {
            get
            {
                if (mExpense != null)
                {
                    receipts = receipts ?? mExpense.Receipts;
                }
                else
                {
                    receipts = null;
                }
                return receipts;
            }
        }
        /// <summary>
        /// Receipt currently shown in the header. Rotate, crop and retake rewrite its base64
        /// content and path.
        /// </summary>
        Receipt CurrentReceipt;
        /// <summary>
        /// Bitmap loaded from a crop result. OnResume encodes it into CurrentReceipt and then sets
        /// it back to null.
        /// </summary>
        Bitmap CroppedImage;
        /// <summary>
        /// In this flow the image-editing controls are hidden, OCR is off and the replace action
        /// just closes the screen.
        /// </summary>
        public bool IsCreateFlowForEmailedReceipt
        {
            get
            {
                return this.Intent.GetBooleanExtra("is_email_receipt_create_expense", false);
            }
        }

        public bool IsFlashEnabled
        {
            get
            {
                return this.Intent.GetBooleanExtra(ValidatePictureActivity.IS_FLASH_ENABLED, false);
            }
        }
        #region GPS

        /// <summary>
        /// Built only when the location service is enabled. It is connected after the permission is
        /// granted or a connection is suspended, and disconnected in OnStop.
        /// </summary>
        GoogleApiClient mGoogleApiClient;
        HeadlessPermissionFragment mHeadlessPermissionFragment;

        /// <summary>
        /// Request code passed to the headless fragment and compared in
        /// ShouldShowPermissionRationale.
        /// </summary>
        public const int REQUEST_LOCATION = 0;
        public const string LOCATION_PERMISSION = Android.Manifest.Permission.AccessFineLocation;

        /// <summary>
        /// An empty currentCountryIso means the country has not been looked up yet; Refresh looks
        /// it up once and reuses it afterwards. While preSelectCountry is null, OnStart asks for
        /// the permission again.
        /// </summary>
        Location currentLocation;
        string currentCountryIso = string.Empty;
        Country preSelectCountry;

        #endregion

        WebViewActivity.CustomWebViewClient mWebViewClient;
        /// <summary>
        /// Filled by setRealDeviceSizeInPixels and read only by ShouldExpandView.
        /// </summary>
        int mWidthPixels;
        int mHeightPixels;

        #endregion

        #region Inherited Methods

        /// <summary>
        /// The method is async void. With a camera image it awaits the base64 encoding, so the
        /// adapter, the list and the rest of the setup run only after that finishes, while the
        /// lifecycle carries on into OnStart and OnResume in the meantime.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before any FindViewById below, or those calls return null.
            SetContentView(Resource.Layout.create_expense_layout);

            mToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            mTitle = FindViewById<TextView>(Resource.Id.toolbarTitle);
            mHeaderImage = FindViewById<PhotoView>(Resource.Id.header_image_view);
            mHeaderWebView = FindViewById<WebView>(Resource.Id.header_webview);
            mDragView = FindViewById<LinearLayout>(Resource.Id.dragView);
            mAddReceiptButton = FindViewById<LinearLayout>(Resource.Id.add_header_image_view);
            mAddReceiptButtonText = FindViewById<TextView>(Resource.Id.add_header_textview);
            mAddReceiptButtonImage = FindViewById<ImageView>(Resource.Id.add_header_imageview);
            mSlideUpLayout = FindViewById<SlidingUpPanelLayout>(Resource.Id.slidingLayout);
            mSlideUpdownImage = FindViewById<ImageView>(Resource.Id.icon_imageview);
            mSlideUpdownImageLayout = FindViewById<LinearLayout>(Resource.Id.iconLayout);
            mInfoLable1 = FindViewById<TextView>(Resource.Id.lable);
            mInfoLable2 = FindViewById<TextView>(Resource.Id.lable2);
            mAddManuallyButton = FindViewById<LinearLayout>(Resource.Id.addexpenseparentLayout);
            mAddManuallyButtonText = FindViewById<TextView>(Resource.Id.addmanuallytext);
            mAddManuallyButtonImage = FindViewById<ImageView>(Resource.Id.addmanuallyimage);
            mScanOrCompleteButton = FindViewById<LinearLayout>(Resource.Id.scanorcompleteExpenseparentLayout);
            mScanOrCompleteButtonText = FindViewById<TextView>(Resource.Id.scanorcompletetext);
            mScanOrCompleteButtonImage = FindViewById<ImageView>(Resource.Id.scanorCompleteexpenseimage);
            mListView = FindViewById<ListView>(Resource.Id.listView);
            mFooterIcon = FindViewById<ImageView>(Resource.Id.footer_image_view);
            mTopMenuLayout = FindViewById<RelativeLayout>(Resource.Id.topmenu_layout);
            mReplaceMenuTextView = FindViewById<TextView>(Resource.Id.rightmenu_text);
            mDeleteMenuTextView = FindViewById<TextView>(Resource.Id.leftmenu_text);
            mBottomMenuLayout = FindViewById<LinearLayout>(Resource.Id.bottommenu_layout);
            mCropMenuImageView = FindViewById<ImageView>(Resource.Id.leftmenu_image);
            mRotateMenuImageView = FindViewById<ImageView>(Resource.Id.rightmenu_image);
            mHeaderShadowLayout = FindViewById<LinearLayout>(Resource.Id.header_shadow_parent_layout);

            #region Header

            // setup header
            mToolbar.Title = string.Empty;
            //setup for user emailreceipt screen
            mToolbar.Visibility = ViewStates.Invisible;
            // Starts hidden at zero alpha. OnPanelSlide fades it in as the panel rises, and
            // OnPanelStateChanged shows it fully once the panel is expanded or anchored.
            mToolbar.Alpha = 0f;

            // SupportActionBar is only available after SetSupportActionBar. The home icon stays
            // off here and OnPanelStateChanged turns it on when the panel opens.
            SetSupportActionBar(mToolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            SupportActionBar.SetDisplayShowHomeEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, FontIcon_Back, Color.White, 30, 30, "IonIcons.ttf"));
            mToolbar.SetTitleTextColor((int)Color.White);

            // Captured before anything changes the status bar, so later restores return to the
            // theme colour.
            CurrentStatusBarColor = Window.StatusBarColor;

            mTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Expense);
            mTitle.SetMaxLines(2);
            mTitle.Ellipsize = TextUtils.TruncateAt.End;
            mTitle.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;
            StyleHelper.Instance.SetVisual(mTitle, VisualInfoCategoryEnum.Header);


            // Both image menus and their container start transparent and hidden. The image branch
            // further down tints them and shows the container.
            mTopMenuLayout.SetBackgroundColor(Color.Transparent);
            mBottomMenuLayout.SetBackgroundColor(Color.Transparent);
            ((LinearLayout)mTopMenuLayout.Parent).Visibility = ViewStates.Gone;
            ((RelativeLayout)FindViewById(Resource.Id.relative)).SetBackgroundColor(Color.Transparent);
            Typeface fontRoboto = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            mReplaceMenuTextView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.PhotoTakeNewPhotoLabel);
            SpannableString replace = new SpannableString(mReplaceMenuTextView.Text);
            // The span covers the whole label, from 0 to its length, and applies the Regular
            // typeface. The delete label below gets the same treatment.
            replace.SetSpan(new CustomTypefaceSpan("", fontRoboto), 0, mReplaceMenuTextView.Text.Length, 0);
            mReplaceMenuTextView.SetText(replace, TextView.BufferType.Spannable);
            mReplaceMenuTextView.SetTextColor(Color.White);
            mReplaceMenuTextView.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;
            mDeleteMenuTextView.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Delete);
            SpannableString delete = new SpannableString(mDeleteMenuTextView.Text);
            delete.SetSpan(new CustomTypefaceSpan("", fontRoboto), 0, mDeleteMenuTextView.Text.Length, 0);
            mDeleteMenuTextView.SetText(delete, TextView.BufferType.Spannable);
            mDeleteMenuTextView.SetTextColor(Color.White);
            mDeleteMenuTextView.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;

            // In the emailed flow, replacing only closes the screen. Otherwise the Scanbot licence
            // is checked, then the camera is opened for a single-page retake. The report, expense
            // and type extras are forwarded, with -1 when the current intent lacks them. The new
            // URI arrives in OnActivityResult and is applied in OnResume.
            mReplaceMenuTextView.Click += async (a, b) =>
            {
                if (IsCreateFlowForEmailedReceipt)
                {
                    Finish();
                    return;
                }
                //Checks whether the scanbot license has exired or not
                var hasValidLicense = await SBSDKUtils.IsScanBotLicenseValid(this);
                if (!hasValidLicense)
                    return;
                var intent = new Intent(this, typeof(CameraViewActivity));
                intent.PutExtra(ValidatePictureActivity.IS_CREATE_EXPENSE, true);
                intent.PutExtra("is_retake", true);
                intent.PutExtra("is_from_tellusmore", true);
                intent.PutExtra("is_multipage", false);
                intent.PutExtra(ValidatePictureActivity.IS_FLASH_ENABLED, IsFlashEnabled);
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, this.Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1));
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, this.Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1));
                intent.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, this.Intent.GetIntExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, -1));
                intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, this.Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, -1));
                StartActivityForResult(intent, (int)CommonActivity.ActivityResult.REQUEST_RETAKE);
            };
            // Removes the image. The extra must be emptied before CurrentAnchorPoint is read, so
            // the anchor becomes 0.85 and OCREnabled and ImageFileUri report no image for
            // everything after it.
            mDeleteMenuTextView.Click += (sender, e) =>
            {
                CurrentReceipt = null;
                mReceipts?.Clear();
                this.Intent?.PutExtra(CameraViewActivity.IMAGE_FILE_URI, string.Empty);
                mSlideUpLayout.AnchorPoint = CurrentAnchorPoint;
                mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                // Reuses the tap handler, which toggles the image menus and the status bar only
                // while the panel is collapsed.
                OnHeaderImageClicked(sender, e);
                // Clears the fade click listener set for the image state, so a tap on the faded
                // area no longer reaches OnClick.
                mSlideUpLayout.SetFadeOnClickListener(null);
                //reset background color 
                ((RelativeLayout)FindViewById(Resource.Id.relative)).SetBackgroundColor(Color.Transparent);
                //hide header image
                ((LinearLayout)mHeaderImage.Parent).Visibility = ViewStates.Gone;
                mSlideUpLayout.Overlayed = true;

                //setting title for button.
                if (mExpense.CanManageReceipts)
                {
                    //show add to reciept button
                    mAddReceiptButton.Visibility = ViewStates.Visible;
                    mAddReceiptButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AddReceipt);
                    SpannableString receiptText = new SpannableString(mAddReceiptButtonText.Text);
                    receiptText.SetSpan(new CustomTypefaceSpan("", fontRoboto), 0, mAddReceiptButtonText.Text.Length, 0);
                    mAddReceiptButtonText.SetText(receiptText, TextView.BufferType.Spannable);
                    mAddReceiptButtonText.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                    mAddReceiptButtonText.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;

                    var iconDrawable = new FontIconDrawable(this, FontIcon_RoundedPlus, StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf");
                    mAddReceiptButtonImage.SetImageDrawable(iconDrawable);
                    // Removing the handler before adding it keeps a single subscription when
                    // delete runs more than once.
                    mAddReceiptButton.Click -= OnAddReceiptClicked;
                    mAddReceiptButton.Click += OnAddReceiptClicked;
                }
                // Recomputes the labels and buttons now that no receipt remains, which turns OCR
                // off.
                configureButton();
            };

            // rotate & crop implementation
            mRotateMenuImageView.SetImageDrawable(new FontIconDrawable(this, FontIcon_Rotate, Color.White, 35, 35, "IonIcons.ttf"));
            // Rotates the current receipt by -90 degrees after a Scanbot licence check, so four
            // taps bring the image back to where it started. The work runs in Task.Run. The
            // Finally callback updates the header through RunOnUiThread, preferring the rotated
            // bitmap and falling back to reloading the attachment path.
            mRotateMenuImageView.Click += async (sender, e) =>
            {
                //Checks whether the scanbot license has exired or not
                var hasValidLicense = await SBSDKUtils.IsScanBotLicenseValid(this);
                if (!hasValidLicense)
                    return;

                // Shared by both lambdas: the background task assigns them and the UI callback
                // reads rotatedImage.
                Bitmap imageToRotate = null;
                Bitmap rotatedImage = null;

                TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Finally(() =>
                {
                    RunOnUiThread(() =>
                    {
                        if (rotatedImage != null)
                        {
                            mHeaderImage.SetImageBitmap(rotatedImage);
                        }
                        else if (!string.IsNullOrEmpty(CurrentReceipt.AttachmentPath))
                        {
                            mHeaderImage.SetImageURI(Uri.Parse(CurrentReceipt.AttachmentPath));
                        }
                    });
                })
                .Start(Task.Run(async () =>
                {
                    // The bitmap to rotate comes from the receipt's base64 content, not from the
                    // file on disk.
                    if (!string.IsNullOrEmpty(CurrentReceipt?.base64))
                    {
                        imageToRotate = ConvertBase64ToBitmap(CurrentReceipt.base64);
                    }

                    rotatedImage = await RotateImageAsync(imageToRotate, -90);

                    // Overwrites the attachment file with the rotated PNG, so a later reload from
                    // that path shows the new orientation.
                    if (!string.IsNullOrEmpty(CurrentReceipt.AttachmentPath))
                    {
                        await SaveImageToFile(rotatedImage, Uri.Parse(CurrentReceipt.AttachmentPath));
                    }

                    // Keeps the receipt's base64 content in step with the rotated bitmap.
                    string base64 = await ConvertBitmapToBase64(rotatedImage);

                    CurrentReceipt.base64 = base64;
                }));
            };

            mCropMenuImageView.SetImageDrawable(new FontIconDrawable(this, FontIcon_Crop, Color.White, 35, 35, "IonIcons.ttf"));
            // Opens the crop screen after the licence check, passing the attachment path when
            // there is one. The cropped image comes back under REQUEST_CROP.
            mCropMenuImageView.Click += async (object sender, EventArgs e) =>
            {
                //Checks whether the scanbot license has exired or not
                var hasValidLicense = await SBSDKUtils.IsScanBotLicenseValid(this);
                if (!hasValidLicense)
                    return;
                var intent = new Intent(this, typeof(CropImageActivity));

                if (!string.IsNullOrEmpty(CurrentReceipt?.AttachmentPath))
                {
                    intent.PutExtra(CropImageActivity.EXTRAS_ARG_IMAGE_FILE_URI, CurrentReceipt.AttachmentPath);
                }
                StartActivityForResult(intent, (int)CommonActivity.ActivityResult.REQUEST_CROP);
            };
            #endregion

            #region Shield Up

            // The handle starts with the up arrow. OnPanelStateChanged switches it to the down
            // arrow.
            mSlideUpdownImage.Background = new FontIconDrawable(this, FontIcon_Up, Color.DarkGray, 30, 30, "IonIcons.ttf");

            // rounded top corner for old apis
            GradientDrawable iconBackgroundShape = new GradientDrawable();
            iconBackgroundShape.SetShape(ShapeType.Rectangle);
            var r = 20 * DisplayMetrics.Density;
            iconBackgroundShape.SetCornerRadii(new float[] { r, r, r, r, 0, 0, 0, 0 });
            iconBackgroundShape.SetColor((int)DimWhiteColor);
            iconBackgroundShape.SetStroke(0, Color.Transparent);
            mSlideUpdownImageLayout.Background = iconBackgroundShape;

            // footer image
            mFooterIcon.SetBackgroundResource(Resource.Drawable.create_exp_footer_zoom);
            RelativeLayout.LayoutParams footerParams = new RelativeLayout.LayoutParams(
                        Resources.DisplayMetrics.WidthPixels / 3,
                        Resources.DisplayMetrics.HeightPixels / 4);
            footerParams.SetMargins(0, 20, 0, 0);
            footerParams.AddRule(LayoutRules.AlignParentRight);
            mFooterIcon.LayoutParameters = footerParams;
            mFooterIcon.RequestLayout();
            mFooterIcon.Visibility = ViewStates.Visible;

            //Setup slide up panel 
            mSlideUpLayout.AnchorPoint = CurrentAnchorPoint;
            mSlideUpLayout.AddPanelSlideListener(this);
            //Enabled click and touch
            mSlideUpLayout.TouchEnabled = true;
            mSlideUpLayout.Enabled = true;
            
            if (string.IsNullOrEmpty(ImageFileUri))
                mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);

            // Handle tap. From any state other than expanded or collapsed, for example anchored,
            // it collapses. From expanded or collapsed it goes to the anchor when the anchor point
            // is above 0, and otherwise expands.
            mSlideUpdownImageLayout.Click += (a, b) =>
            {
                if (mSlideUpLayout?.GetPanelState() != SlidingUpPanelLayout.PanelState.Expanded)
                {
                    if (mSlideUpLayout?.GetPanelState() != SlidingUpPanelLayout.PanelState.Collapsed)
                    {
                        mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
                        return;
                    }
                }

                if (mSlideUpLayout.AnchorPoint > 0)
                {
                    mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                }
                else
                {
                    mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Expanded);
                }
            };

            #endregion

            #region Create Expense

            // Keeps the shared expense from an earlier visit. A new one is created only when none
            // exists.
            mExpense = mExpense ?? Expense.NewInstance();
            // Pre-selects a payment card only for a new expense that can show cards, and only when
            // the user has at least one card.
            if (mExpense.CanShowCreditCard && mExpense.IsNew && LoggedUser.Instance.EmployeeCards.Count > 0)
            {

                // The literal "Empty" counts as having no favourite. Card type names are compared
                // in lower case, so a favourite of "visa" matches a card named "VISA".
                if (!string.IsNullOrEmpty(LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod)
                    && !LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod.Equals("Empty"))
                {
                    var result = LoggedUser.Instance.EmployeeCards.FirstOrDefault(i => i.CardTypeName.ToLower() == LoggedUser.Instance.Preferences.EXPFavouritePaymentMethod.ToLower());
                    // With no match the item still gets the first card, but CCMatch and the
                    // expense-level card are only set on a real match.
                    mExpense.ExpenseItems[0].EmployeeCard = result != null ? result : LoggedUser.Instance.EmployeeCards[0];

                    if (result != null)
                    {
                        mExpense.ExpenseItems[0].CCMatch = true;
                        mExpense.EmployeeCard = result;
                    }
                }
                else
                {
                    mExpense.ExpenseItems[0].EmployeeCard = LoggedUser.Instance.EmployeeCards[0];
                }
            }
            // With location available, the auto-slide, the pixel warning and the default country
            // wait for OnPermissionResult. Without it they run now, using the user's profile
            // country.
            if (PermissionUtils.IsLocationServiceEnabled(this))
            {
                mHeadlessPermissionFragment = HeadlessFragmentHelper<com.evvonex.spendcatcher.Fragments.Headless.HeadlessPermissionFragment>.Attach(this);
                BuildGoogleApiClient();
            }
            else
            {
                SlideUpPanelAutoVisibility(AutoSlideUpDuration);
                SetSelectedCountry(LoggedUser.Instance.Country);
                ShowPixelWarningIfAny();
            }
            #endregion
            #region Footer

            // Shadow fading from FadeColor at the top to transparent. It stays hidden until
            // OnPanelSlide reveals it for image screens.
            mHeaderShadowLayout.Background = new GradientDrawable(GradientDrawable.Orientation.TopBottom, new int[] { (int)FadeColor, (int)Color.Transparent });
            mHeaderShadowLayout.Alpha = 0f;
            ((LinearLayout)mHeaderShadowLayout.Parent).Visibility = ViewStates.Gone;

            // Tapping the shadow steps an expanded panel back to its anchor when it has one, and
            // collapses it in every other case.
            mHeaderShadowLayout.Click += (a, b) =>
            {
                if (mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Expanded && mSlideUpLayout.AnchorPoint > 0)
                {
                    mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                }
                else
                {
                    mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
                }
            };

            #endregion

            #region Header Image

            // The add-receipt button is hidden by default and shown again only in the no-image
            // branch when the expense allows managing receipts.
            mAddReceiptButton.Visibility = ViewStates.Gone;
            mHeaderImage.SetBackgroundColor(Color.Black);
            mHeaderWebView.SetBackgroundColor(Color.Transparent);
            if (!string.IsNullOrEmpty(ImageFileUri))
            {
                mSlideUpLayout.Overlayed = true;
                mSlideUpLayout.SetFadeOnClickListener(this);
                ((LinearLayout)mTopMenuLayout.Parent).Visibility = ViewStates.Visible;
                //set color as orange for top and bottom bar
                mTopMenuLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
                mBottomMenuLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
                ((RelativeLayout)FindViewById(Resource.Id.relative)).SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
                //show header image
                ((LinearLayout)mHeaderImage.Parent).Visibility = ViewStates.Visible;
                mHeaderImage.Visibility = ViewStates.Visible;

                // The emailed receipt is found by attachment id among the user's emailed receipts,
                // and the screen works on the result of Clone rather than on the list entry.
                if (IsCreateFlowForEmailedReceipt)
                {
                    var receiptId = this.Intent.GetIntExtra("extra_receipt_id", -1);
                    Receipt receipt = null;
                    if (receiptId != -1)
                    {
                        receipt = LoggedUser.Instance.EmailReceipts.FirstOrDefault(r => r.AttachmentId == receiptId);
                    }

                    CurrentReceipt = (Receipt)receipt.Clone();
                    // Both header views are hidden first, then exactly one is shown depending on
                    // whether the receipt is a document.
                    mHeaderWebView.Visibility = mHeaderImage.Visibility = ViewStates.Gone;
                    if (CurrentReceipt.IsDocument)
                    {
                        mHeaderWebView.Visibility = ViewStates.Visible;
                        var url = CurrentReceipt.AttachmentPath;
                        // A URL not already prefixed with Shared.GoogleDocURL gets that prefix
                        // when CheckIfFileByExtension accepts its extension. A prefixed URL is
                        // loaded in the web view; any other URL is handed to ReloadLocalResource.
                        if (!url.StartsWith(Shared.GoogleDocURL))
                        {
                            if (ReceiptHelper.CheckIfFileByExtension(System.IO.Path.GetExtension(url)))
                            {
                                url = Shared.GoogleDocURL + CurrentReceipt.AttachmentPath;
                            }
                        }
                        mWebViewClient = new WebViewActivity.CustomWebViewClient(this, mHeaderWebView, url);
                        mHeaderWebView.SetWebChromeClient(new WebChromeClient());
                        mHeaderWebView.SetWebViewClient(mWebViewClient);

                        if (url.StartsWith(Shared.GoogleDocURL))
                        {
                            mWebViewClient.LoadWebView();
                        }
                        else
                        {
                            // The extension is taken from the original name, dot included. A name
                            // without a dot gives an empty extension.
                            mWebViewClient.ReloadLocalResource(System.IO.Path.GetExtension(CurrentReceipt.AttachmentOriginalName));
                        }
                    }
                    else
                    {
                        mHeaderImage.Visibility = ViewStates.Visible;
                        // Picasso loads the attachment path into the header image asynchronously.
                        Picasso.With(this).Load(CurrentReceipt.AttachmentPath).Into(mHeaderImage);
                    }
                }
                else
                {
                    // Camera image: shown straight from its URI, then encoded to base64 for a new
                    // receipt. That receipt records the path, a default name and the camera
                    // activity's static captured flag.
                    mHeaderImage.SetImageURI(Uri.Parse(ImageFileUri));
                    string base64 = await UriPathToBase64(ImageFileUri);
                    CurrentReceipt = new Receipt(base64);
                    CurrentReceipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                    CurrentReceipt.AttachmentOriginalName = ReceiptHelper.DefaultImageName;
                    CurrentReceipt.AttachmentPath = ImageFileUri;
                    CurrentReceipt.IsCaptured = CameraViewActivity.IsCaptured;
                }

                // The receipt is attached to the expense, which makes OCREnabled able to return
                // true.
                mReceipts?.AddItem(CurrentReceipt, false);

                // Only images react to taps. Removing the handler first avoids a duplicate
                // subscription when OnResume adds it again.
                if (!CurrentReceipt.IsDocument)
                {
                    mHeaderImage.PhotoTap -= OnHeaderImageClicked;
                    mHeaderImage.PhotoTap += OnHeaderImageClicked;
                }
            }
            else if (mExpense.CanShowReceipts && mExpense.CanManageReceipts)
            {
                ((LinearLayout)mHeaderImage.Parent).Visibility = ViewStates.Gone;
                mAddReceiptButton.Visibility = ViewStates.Visible;
                mAddReceiptButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AddReceipt);
                SpannableString receiptText = new SpannableString(mAddReceiptButtonText.Text);
                var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Medium);
                receiptText.SetSpan(new CustomTypefaceSpan("", typeface), 0, mAddReceiptButtonText.Text.Length, 0);
                mAddReceiptButtonText.SetText(receiptText, TextView.BufferType.Spannable);
                mAddReceiptButtonText.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
                mAddReceiptButtonText.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;

                var iconDrawable = new FontIconDrawable(this, FontIcon_RoundedPlus, StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf");
                mAddReceiptButtonImage.SetImageDrawable(iconDrawable);
                mAddReceiptButton.Click -= OnAddReceiptClicked;
                mAddReceiptButton.Click += OnAddReceiptClicked;

                mSlideUpLayout.Overlayed = true;
            }
            
            // Invisible rather than Gone, so the hidden editing controls keep their space in the
            // layout.
            if (IsCreateFlowForEmailedReceipt)
            {
                mCropMenuImageView.Visibility = mRotateMenuImageView.Visibility = mAddReceiptButton.Visibility = mReplaceMenuTextView.Visibility = mDeleteMenuTextView.Visibility = ViewStates.Invisible;
            }
            // Called only after the receipt is attached, because OCREnabled depends on the receipt
            // count.
            configureButton();
            #endregion

            mSlideUpLayout.RequestLayout();
            // Each row tap records its position for SetValue and lets the adapter open the field
            // editor with a slide-up transition.
            mAdapter = new FieldsAdapter(SupportFragmentManager, this, mExpense.ExpenseItems[0].GetNewMainFields());
            mListView.ItemClick += (sender, e) =>
            {
                lastSelectedPosition = e.Position;
                mAdapter.OnListItemClick(this, mListView, e.View, e.Position, e.Id);
                OverridePendingTransition(Resource.Animation.slide_in_up, Resource.Animation.slide_out_down);
            };
            mListView.Adapter = mAdapter;
            NotifyDataSetRefershed();
        }

        /// <summary>
        /// Shows an alert snack only when ReceiptService reports that scaling is disabled.
        /// </summary>
        void ShowPixelWarningIfAny()
        {
            if (ReceiptService.Instance.ShouldDisableScaling)
            {
                GalroliaToast.Instance.ShowSnack(SnackToastType.Alert,
                    Labels.GetLoggedUserLabel(Labels.LabelEnum.PhotoReceiptSizeMessage),
                    null,
                    null,
                    null);
            }
        }

        /// <summary>
        /// Sets the panel's labels and buttons for one of three cases. With OCR: scan-now as the
        /// main button, plus an outlined add-manually button. Emailed flow: no info text.
        /// Otherwise: the main button becomes enter-expense, with text D when the OCR preference is
        /// on but no receipt exists, or texts E and F when the preference is off.
        /// </summary>
        private void configureButton()
        {
            if (OCREnabled)
            {
                mInfoLable1.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptCreateSlideUpTextA);
                mInfoLable2.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptCreateSlideUpTextB);

                mAddManuallyButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.AddManuallyButton);

                StyleHelper.Instance.SetVisual(mAddManuallyButtonText,
                                            FontTypeEnum.Regular,
                                            18,
                                            StyleHelper.Instance.Colors.Primary,
                                            1f,
                                            20f,
                                            -0.034f
                                            );

                mAddManuallyButtonImage.Background = new FontIconDrawable(this, FontIcon_ForwardSquareArrow, StyleHelper.Instance.Colors.Primary, 30, 30, "IonIcons.ttf");

                mAddManuallyButton.Click -= OnAddManuallyClicked;
                mAddManuallyButton.Click += OnAddManuallyClicked;

                // mAddManuallyButton (border)
                GradientDrawable addManuallyButtonShape = (GradientDrawable)mAddManuallyButton.Background;
                addManuallyButtonShape.SetStroke(2, StyleHelper.Instance.Colors.Primary);

                addManuallyButtonShape.SetColor((int)Color.Transparent);

                mScanOrCompleteButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.SCAN_NOW);
                mScanOrCompleteButtonImage.Background = new FontIconDrawable(this, FontIcon_Tick, Color.White, 30, 30, "IonIcons.ttf");
            }
            else
            {
                if (IsCreateFlowForEmailedReceipt)
                {
                    mInfoLable1.Text = mInfoLable2.Text = string.Empty;
                }
                else if (LoggedUser.Instance.Preferences.OCREnabled)
                {
                    mInfoLable1.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptCreateSlideUpTextD);
                    mInfoLable2.Text = string.Empty;
                }
                else
                {
                    mInfoLable1.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptCreateSlideUpTextE);
                    mInfoLable2.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.ReceiptCreateSlideUpTextF);
                }

                mAddManuallyButton.Visibility = ViewStates.Gone;

                mScanOrCompleteButtonText.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.EnterExpense);
                mScanOrCompleteButtonImage.Background = new FontIconDrawable(this, FontIcon_ForwardRoundedArrow, Color.White, 30, 30, "IonIcons.ttf");
            }

            // hide complete button if slide up layout is collapsed 
            if(mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed
                    || mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Hidden)
            {
                mScanOrCompleteButton.Visibility = ViewStates.Gone;
            }
            else
            {
                SetScanOrCompleteButtonVisibility(false);
            }

            SpannableString doneText = new SpannableString(mScanOrCompleteButtonText.Text);
            var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Medium);
            doneText.SetSpan(new CustomTypefaceSpan("-", typeface), 0, mScanOrCompleteButtonText.Text.Length, 0);
            mScanOrCompleteButtonText.SetText(doneText, TextView.BufferType.Spannable);
            mScanOrCompleteButtonText.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;
            mScanOrCompleteButtonText.SetTextColor(Color.White);

            mScanOrCompleteButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);

            // configureButton runs several times (create, delete, retake), so the handler is
            // removed before it is added.
            mScanOrCompleteButton.Click -= ScanOrCompleteButton_Clicked;
            mScanOrCompleteButton.Click += ScanOrCompleteButton_Clicked;
            //------------------------------------------------------------------------

            var typeForRoboto = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            SpannableString info1Text = new SpannableString(mInfoLable1.Text);
            info1Text.SetSpan(new CustomTypefaceSpan("-", typeForRoboto), 0, mInfoLable1.Text.Length, 0);
            mInfoLable1.SetText(info1Text, TextView.BufferType.Spannable);
            mInfoLable1.SetTextColor(StyleHelper.Instance.Colors.Tertiary);

            SpannableString info2Text = new SpannableString(mInfoLable2.Text);
            info2Text.SetSpan(new CustomTypefaceSpan("-", typeForRoboto), 0, mInfoLable2.Text.Length, 0);
            mInfoLable2.SetText(info2Text, TextView.BufferType.Spannable);
            mInfoLable2.SetTextColor(StyleHelper.Instance.Colors.Tertiary);

            mInfoLable1.LetterSpacing = mInfoLable2.LetterSpacing = StyleHelper.Instance.LetterSpacingHeader;
            mInfoLable1.Alpha = mInfoLable2.Alpha = 0.9f;
            mInfoLable1.TextAlignment = mInfoLable2.TextAlignment = TextAlignment.Gravity;
        }

        /// <summary>
        /// Rebuilt whenever InvalidateOptionsMenu is called from OnPanelStateChanged. The cancel
        /// item gets a styled TextView as its action view, and that view's click opens the same
        /// confirmation dialog as the menu item.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (menu != null)
            {
                menu.Clear();
            }
            MenuInflater.Inflate(Resource.Menu.toolbar_sr_expense_menu_item, menu);
            SpannableString cancelText = new SpannableString(Labels.GetLoggedUserLabel(Labels.LabelEnum.Cancel));
            var typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
            cancelText.SetSpan(new CustomTypefaceSpan("", typeface), 0, cancelText.Length(), 0);

            TextView cancelTextView = new TextView(this);
            cancelTextView.LayoutParameters = new ViewGroup.LayoutParams(
                       ViewGroup.LayoutParams.WrapContent,
                       ViewGroup.LayoutParams.WrapContent);
            cancelTextView.SetPadding(10, 0, 20, 0);
            cancelTextView.SetTextColor(Color.White);
            cancelTextView.SetTextSize(ComplexUnitType.Sp, 18);
            cancelTextView.SetText(cancelText, TextView.BufferType.Spannable);
            cancelTextView.Click += (o, e) =>
            {
                OnCancelClicked();
            };
            menu.FindItem(Resource.Id.action_cancel).SetActionView(cancelTextView);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// After the delay it does nothing if the image menu is showing or the user is dragging. It
        /// moves the panel only from collapsed or hidden: to the anchor on normal screens, or fully
        /// expanded when ShouldExpandView holds or no anchor is set. Callers pass
        /// AutoSlideUpDuration, 0 or 1000 ms, instead of the 2000 ms default.
        /// </summary>
        private void SlideUpPanelAutoVisibility(long delay = 2000)
        {
            mSlideUpLayout?.PostDelayed(() =>
            {
                //if top menu visible then return
                if (mTopMenuLayout?.Visibility == ViewStates.Visible || mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Dragging)
                    return;

                // ignore manual dragging
                if (mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed || mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Hidden)
                {
                    if (!ShouldExpandView && mSlideUpLayout != null && mSlideUpLayout.AnchorPoint > 0f)
                    {
                        mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                    }
                    else
                    {
                        mSlideUpLayout?.SetPanelState(SlidingUpPanelLayout.PanelState.Expanded);
                    }
                }
            }, delay);
        }

        /// <summary>
        /// Shows the main button, hides the footer icon, shows add-manually only under OCR and
        /// shows both info labels. Unless ignorePanelState is true, it also moves the panel:
        /// anchored without an image, expanded with one. OnPanelStateChanged passes true, so the
        /// panel is not moved again from inside its own state-change callback.
        /// </summary>
        private void SetScanOrCompleteButtonVisibility(bool ignorePanelState = false)
        {
            try
            {
                // in case OnResume was called but OnCreate did not
                if (mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed && !mSlideUpLayout.Enabled)
                {
                    mScanOrCompleteButton.Visibility = ViewStates.Gone;
                    return;
                }

                // Each main field of the first item is validated. The results are not read here,
                // but any exception goes to the catch below and hides the buttons.
                foreach (Field field in mExpense.ExpenseItems[0].GetNewMainFields())
                {
                    field.TryValidate();
                }

                if (mScanOrCompleteButton != null)
                {
                    mScanOrCompleteButton.Visibility = ViewStates.Visible;

                    if (!ignorePanelState)
                    {
                        if (string.IsNullOrEmpty(ImageFileUri))
                        {
                            mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                        }
                        else 
                        {
                            mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Expanded);
                        }
                    }


                    mFooterIcon.Visibility = ViewStates.Gone;
                    mAddManuallyButton.Visibility = OCREnabled ? ViewStates.Visible : ViewStates.Gone;

                    mInfoLable1.Visibility = mInfoLable2.Visibility = ViewStates.Visible;
                    
                }
            }
            catch (Exception)
            {
                // On any failure, the main button, both info labels and add-manually are all
                // hidden.
                mScanOrCompleteButton.Visibility = mInfoLable1.Visibility = mInfoLable2.Visibility = mAddManuallyButton.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Starts from DisplayMetrics, then tries the raw size on API 14 to 16 and the real size on
        /// API 17 and up, both through reflection. A failed lookup is ignored and leaves the
        /// DisplayMetrics values in place.
        /// </summary>
        private void setRealDeviceSizeInPixels()
        {
            Display mdisp = this.WindowManager.DefaultDisplay;
            mWidthPixels = DisplayMetrics.WidthPixels;
            mHeightPixels = DisplayMetrics.HeightPixels;

            if ((int)Build.VERSION.SdkInt >= 14 && (int)Build.VERSION.SdkInt < 17)
            {                
                try
                {                    
                    mWidthPixels = (int)mdisp.GetType().GetMethod("getRawWidth").Invoke(mdisp, null);                    
                    mHeightPixels = (int)mdisp.GetType().GetMethod("getRawHeight").Invoke(mdisp, null);
                }
                catch
                { }
            }

            if ((int)Build.VERSION.SdkInt >= 17)
            {
                try
                {
                    Point realSize = new Point();
                    System.Reflection.MethodInfo getRealSize = mdisp.GetType().GetMethod("getRealSize", new Type[] { typeof(Point) });
                    getRealSize.Invoke(mdisp, new Point[] { realSize });
                    mWidthPixels = realSize.X;
                    mHeightPixels = realSize.Y;
                }
                catch { }
            }
        }
        #endregion

        #region OnClick Event
        /// <summary>
        /// Closes this screen with the slide-down transition, returning to whichever screen opened
        /// it.
        /// </summary>
        private void OnAddReceiptClicked(object sender, EventArgs e)
        {
            Finish();
            OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);
        }

        /// <summary>
        /// Passes the first item's date to DateFieldActivity through a static field and starts it.
        /// The total step count is 3 plus the mandatory field count, so 2 mandatory fields give 5.
        /// The current step is forwarded, defaulting to 0. The captured flag is reset for the next
        /// capture.
        /// </summary>
        private void ProceedToCreateManually()
        {
            ExpenseItemDate expenseItemDate = new ExpenseItemDate(mExpense.ExpenseItems[0]);
            DateFieldActivity.DateField = expenseItemDate;

            Intent expenseIntent = new Intent(this, typeof(DateFieldActivity));
            expenseIntent.PutExtra("create_expense_total_steps", 3 + mExpense.ExpenseItems[0].MandatoryFieldsCount);
            expenseIntent.PutExtra("create_expense_current_steps", Intent.GetIntExtra("create_expense_current_steps", 0));

            // showing toolbar button ("Done")
            expenseIntent.PutExtra("create_expense", true);
            StartActivity(expenseIntent);
            OverridePendingTransition(Resource.Animation.slide_in_up, Resource.Animation.slide_out_down);
            CameraViewActivity.IsCaptured = false;
        }

        /// <summary>
        /// Acts only while the panel is collapsed. It toggles both image menus, tints the status
        /// bar while they show, and switches the image between FitCenter (menus shown) and FitXy
        /// (menus hidden).
        /// </summary>
        private void OnHeaderImageClicked(object sender, EventArgs e)
        {
            if(mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed)
            {
                if (mTopMenuLayout.Visibility == ViewStates.Gone)
                {
                    mTopMenuLayout.Visibility = mBottomMenuLayout.Visibility = ViewStates.Visible;
                    this.Window.SetStatusBarColor(StyleHelper.Instance.Colors.Tertiary);
                    mHeaderImage.SetScaleType(ImageView.ScaleType.FitCenter);
                }
                else if (mTopMenuLayout.Visibility == ViewStates.Visible)
                {
                    mTopMenuLayout.Visibility = mBottomMenuLayout.Visibility = ViewStates.Gone;
                    this.Window.SetStatusBarColor(new Color(CurrentStatusBarColor));
                    mHeaderImage.SetScaleType(ImageView.ScaleType.FitXy);

                }
            }
        }
        /// <summary>
        /// When the OCR preference is on outside the emailed flow, the user must confirm a warning
        /// before manual entry. Otherwise manual entry starts at once.
        /// </summary>
        private void OnAddManuallyClicked(object sender, EventArgs e)
        {
            if (LoggedUser.Instance.Preferences.OCREnabled && !IsCreateFlowForEmailedReceipt)
            {
                CommonDialogFragment.NewInstance()
                    .SetImageResourceID(Resource.Drawable.create_exp_dialog_picture)
                    .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.WARNING))
                    .SetDialogDescription(Labels.GetLoggedUserLabel(Labels.LabelEnum.ManualExpenseEntryMessage))
                    .SetNegativeButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.Cancel))
                    .SetPositiveButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.CANCEL_WITH_NO_EXPENSE_IN_YES))
                    .SetPositiveAction(ProceedToCreateManually)
                    .ShowAllowingStateLoss(SupportFragmentManager, null);
            }
            else
            {
                ProceedToCreateManually();
            }
        }

        /// <summary>
        /// With OCR, the expense is marked partial and saved in the background, then the app
        /// returns to MainActivity. Without OCR, the button behaves like add-manually.
        /// </summary>
        private void ScanOrCompleteButton_Clicked(object sender, EventArgs e)
        {
            if (OCREnabled)
            {
                mExpense.Partial = true;

                TaskConfigurator.Create(this).SetWithProgress(true).Then(() =>
                {
                    RunOnUiThread(() =>
                    {
                        // The reported duration is the Seconds part of the time since
                        // HockeyAppService.StartTime.
                        HockeyAppService.TrackExpenseAndReportUsage("OCR", DateTime.Now.Subtract(HockeyAppService.StartTime).Seconds);
                        Intent mainIntent = new Intent(this, typeof(MainActivity));
                        mainIntent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(mainIntent);

                        DravavexUtils.Instance.LogUserEventWithName("Create Expense");

                        OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);

                        // isBusy blocks a second tap on the snack action while one is being
                        // handled. The action starts the detail screen from the application's
                        // current activity, and any exception there is swallowed.
                        bool isBusy = false;
                        CameraViewActivity.IsCaptured = false;
                        GalroliaToast.Instance.ShowSnack(SnackToastType.Success,
                            Labels.GetLoggedUserLabel(Labels.LabelEnum.ExpenseCapturedMessageFirstTime),
                            null,
                            Labels.GetLoggedUserLabel(Labels.LabelEnum.ViewExpense),
                            () =>
                            {
                                if (isBusy)
                                    return;
                                try
                                {
                                    isBusy = true;
                                    var expenseDetailIntent = new Intent(GalroliaApplication.Instance.mCurrentActivity, typeof(ExpenseDetailsActivity));
                                    expenseDetailIntent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, mExpense.ExpenseItems[0].Id.Value);
                                    expenseDetailIntent.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, (int)ExpenseDetailsActivity.ExpenseType.Current);
                                    GalroliaApplication.Instance.mCurrentActivity.StartActivity(expenseDetailIntent);
                                }
                                catch (Exception)
                                {}
                                finally
                                {
                                    isBusy = false;
                                }
                            }
                            );
                    });
                }).Start(Task.Run(async () =>
                {
                    // Validation is turned off only around CreateAsync, so the partial expense is
                    // saved without its mandatory fields being checked.
                    mExpense.IgnoreValidation = true;
                    await mExpense.CreateAsync(false);
                    mExpense.IgnoreValidation = false;
                }));
            }
            else
            {
                OnAddManuallyClicked(sender, null);
            }
        }

        #endregion

        #region Orientation of Image
        /// <summary>
        /// Runs the Scanbot rotation on the thread pool.
        /// </summary>
        private Task<Bitmap> RotateImageAsync(Bitmap imageBitmap, float degrees)
        {
            return Task.Run(() =>
            {
                return ScanbotSDK.Xamarin.Android.SBSDK.RotateImage(imageBitmap, degrees);
            });
        }

        /// <summary>
        /// FileMode.Create overwrites the existing file at the URI's path. PNG is lossless, so the
        /// quality value 100 has no effect. Any failure is ignored.
        /// </summary>
        private async Task SaveImageToFile(Bitmap rotatedImage, Uri attachmentPath)
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(attachmentPath.Path, FileMode.Create);
                await rotatedImage.CompressAsync(Bitmap.CompressFormat.Png, 100, fileStream);
                fileStream.Close();
            }
            catch
            { }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Decodes base64 and then the image bytes. BitmapFactory returns null when the bytes are
        /// not a decodable image.
        /// </summary>
        public static Bitmap ConvertBase64ToBitmap(string base64String)
        {
            byte[] imageBytes = Base64.Decode(base64String, Base64Flags.Default);
            return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        }

        /// <summary>
        /// Encodes the bitmap as a PNG into base64, returning an empty string if compressing fails.
        /// </summary>
        public static async Task<string> ConvertBitmapToBase64(Bitmap bitmap)
        {
            string bitmapBase64 = string.Empty;
            try
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                await bitmap.CompressAsync(Bitmap.CompressFormat.Png, 100, stream);
                byte[] imageBytes = stream.ToArray();
                bitmapBase64 = Base64.EncodeToString(imageBytes, Base64Flags.Default);
            }
            catch { }
            return bitmapBase64;
        }
        private async Task<string> UriPathToBase64(string filepath)
        {
            Bitmap bitmap = null;

            if (filepath.Contains("file://"))
            {
                Bitmap tempBitmap = await BitmapHelper.ResizeAndRotateBitmapAsync(Uri.Parse(filepath), this.BaseContext);
                bitmap = tempBitmap;
            }
            else if (filepath.Contains("content://"))
            {
                Stream iStream = ContentResolver.OpenInputStream(Uri.Parse(filepath));
                return Base64.EncodeToString(ReadDocumentFromStream(iStream), Base64Flags.Default);
            }
            else
            {
                Bitmap tempBitmap = await BitmapHelper.ResizeAndRotateBitmapAsync(filepath);
                bitmap = tempBitmap;
            }
            string base64 = await BitmapHelper.EncodeToBase64(bitmap);

            return base64;
        }

        /// <summary>
        /// Copies the stream into memory in 16 KB chunks until Read returns 0.
        /// </summary>
        private byte[] ReadDocumentFromStream(Stream input)
        {
            byte[] buffer = new byte[16384]; // 16K
            using (MemoryStream output = new MemoryStream())
            {
                if (buffer != null)
                {
                    int bytesRead;
                    while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, bytesRead);
                    }
                }
                return output.ToArray();
            }
        }
        #endregion

        #region Sliding Up
        /// <summary>
        /// Required by IPanelSlideListener; all panel reactions happen in OnPanelSlide and
        /// OnPanelStateChanged.
        /// </summary>
        public void OnPanelClosed(View panel)
        { }

        public void OnPanelOpened(View panel)
        { }

        /// <summary>
        /// Toolbar alpha grows 1.3 times faster than the slide and is capped at 1. A slide of 0.5
        /// gives 0.65, and 0.8 gives 1.04, capped to 1. At 0 or below, the toolbar and shadow are
        /// hidden. The shadow follows the same alpha only while an image is shown.
        /// </summary>
        public void OnPanelSlide(View panel, float slideOffset)
        {
            var offset = (slideOffset * 1.3f) <= 1f ? (slideOffset * 1.3f) : 1f;

            if (slideOffset <= 0)
            {
                mToolbar.Visibility = ViewStates.Invisible;
                mToolbar.Alpha = 0f;
                ((LinearLayout)mHeaderShadowLayout.Parent).Visibility = ViewStates.Gone;
                mHeaderShadowLayout.Alpha = 0f;
                return;
            }

            mToolbar.Visibility = ViewStates.Visible;
            mToolbar.Alpha = offset;

            if (!string.IsNullOrEmpty(ImageFileUri))
            {
                ((LinearLayout)mHeaderShadowLayout.Parent).Visibility = ViewStates.Visible;
                mHeaderShadowLayout.Alpha = offset;
            }
        }

        /// <summary>
        /// p2 is the new state. Expanded, or anchored with a real anchor: the toolbar is fully
        /// shown, home is enabled, the main button is shown without moving the panel, and the menu
        /// is rebuilt. Collapsed, or anchored with no anchor: the toolbar and main button are
        /// hidden. Dragging or hidden keeps the current toolbar.
        /// </summary>
        public void OnPanelStateChanged(View p0, SlidingUpPanelLayout.PanelState p1, SlidingUpPanelLayout.PanelState p2)
        {
            if (p2 == SlidingUpPanelLayout.PanelState.Expanded || (((SlidingUpPanelLayout)p0).AnchorPoint > 0f && p2 == SlidingUpPanelLayout.PanelState.Anchored))
            {
                mSlideUpdownImage.Background = new FontIconDrawable(this, FontIcon_Down, Color.DarkGray, 30, 30, "IonIcons.ttf");
                mToolbar.Visibility = ViewStates.Visible;
                mToolbar.Alpha = 1f;
                SupportActionBar.SetDisplayShowHomeEnabled(true);
                SetScanOrCompleteButtonVisibility(true);
                InvalidateOptionsMenu();
            }
            else if (p2 != SlidingUpPanelLayout.PanelState.Dragging && p2 != SlidingUpPanelLayout.PanelState.Hidden)
            {
                mSlideUpdownImage.Background = new FontIconDrawable(this, FontIcon_Down, Color.DarkGray, 30, 30, "IonIcons.ttf");
                SupportActionBar.SetDisplayShowHomeEnabled(false);
                mToolbar.Visibility = ViewStates.Invisible;
                mScanOrCompleteButton.Visibility = ViewStates.Gone;
            }
            //when dragging hide the top menu.
            if (p2 == SlidingUpPanelLayout.PanelState.Dragging)
            {
                if (mTopMenuLayout?.Visibility == ViewStates.Visible)
                {
                    mTopMenuLayout.Visibility = mBottomMenuLayout.Visibility = ViewStates.Gone;
                    this.Window.SetStatusBarColor(new Color(CurrentStatusBarColor));
                    mHeaderImage.SetScaleType(ImageView.ScaleType.FitXy);
                }
            }
        }

        /// <summary>
        /// Receives clicks from the drag view, registered in OnResume, and from the fade area,
        /// registered as the sliding layout's fade listener. A fade tap collapses the panel.
        /// Drag-view taps are ignored while the panel is dragging or disabled.
        /// </summary>
        public void OnClick(View v)
        {
            if (v.Id != Resource.Id.slidingLayout && v.Id != Resource.Id.dragView)
                return;

            if (mSlideUpLayout?.GetPanelState() == SlidingUpPanelLayout.PanelState.Dragging)
            {
                return;
            }

            if (v.Id == Resource.Id.dragView)
            {
                if (!mSlideUpLayout.Enabled || !mSlideUpLayout.TouchEnabled)
                {
                    return;
                }

                // From collapsed it goes to the anchor when one lies strictly between 0 and 1 and
                // the screen is not small. From expanded with such an anchor it goes to the
                // anchor. Every other state collapses.
                if (mSlideUpLayout.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed)
                {
                    if (!ShouldExpandView && mSlideUpLayout.AnchorPoint > 0f && mSlideUpLayout.AnchorPoint < 1f)
                    {
                        mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                    }
                    else
                    {
                        mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Expanded);
                    }
                }
                else
                {
                    if (mSlideUpLayout.GetPanelState() == SlidingUpPanelLayout.PanelState.Expanded && mSlideUpLayout.AnchorPoint > 0f && mSlideUpLayout.AnchorPoint < 1f)
                    {
                        mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                    }
                    else
                    {
                        mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
                    }
                }
            }
            else
            {
                mSlideUpLayout.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
            }
        }
        #endregion

        #region ActionBar
        /// <summary>
        /// Confirmation before discarding. The emailed flow only closes the screen. Otherwise it
        /// reports Ok, closes, and brings MainActivity forward with ClearTop.
        /// </summary>
        private void OnCancelClicked()
        {
            CommonDialogFragment.NewInstance()
                .SetImageResourceID(Resource.Drawable.cancel_with_no_expense_in_it_dialog_picture)
                .SetDialogMessage(Labels.GetLoggedUserLabel(Labels.LabelEnum.CANCEL_WITH_NO_EXPENSE_IN_TITLE))
                .SetDialogDescription(Labels.GetLoggedUserLabel(Labels.LabelEnum.CANCEL_WITH_NO_EXPENSE_IN_MESSAGE))
                .SetNegativeButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.CANCEL_WITH_NO_EXPENSE_IN_NO))
                .SetPositiveButton(Labels.GetLoggedUserLabel(Labels.LabelEnum.CANCEL_WITH_NO_EXPENSE_IN_YES))
                .SetPositiveAction(() =>
                {
                    if (IsCreateFlowForEmailedReceipt)
                    {
                        Finish();
                    }
                    else
                    {
                        SetResult(Result.Ok);
                        Finish();
                        Intent mainIntent = new Intent(this, typeof(MainActivity));
                        mainIntent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(mainIntent);
                    }
                    OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);
                })
                .ShowAllowingStateLoss(SupportFragmentManager, null);
        }

        /// <summary>
        /// Home drops the current receipt and clears the expense's receipts before closing. The
        /// shared expense itself is left in place.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    CurrentReceipt = null;
                    mReceipts?.Clear();
                    Finish();
                    OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);
                    return true;
                case Resource.Id.action_cancel:
                    OnCancelClicked();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
        #endregion

        #region SetValue
        /// <summary>
        /// The observer is created once with the screen width. It is unregistered before it is
        /// registered again so it is never attached twice; Android's observable throws when
        /// removing an observer that was never registered, so that failure is ignored.
        /// </summary>
        private void NotifyDataSetRefershed()
        {
            DisplayMetrics metrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);

            if (dataSetObserver == null)
            {
                dataSetObserver = new AdapterDataSetObserver(this, metrics.WidthPixels);
            }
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

        /// <summary>
        /// Only Ok results are handled. ITEM_CHANGED and EXPAND_DID_COMPLETE take the value left in
        /// the static CommonActivity.EventArgs, apply it to the tapped row and clear it. Retake and
        /// crop only store the new image here, for OnResume to apply.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if ((int)Result.Ok == (int)resultCode)
            {
                switch (requestCode)
                {
                    case (int)CommonActivity.ActivityResult.ITEM_CHANGED:
                    case (int)CommonActivity.ActivityResult.EXPAND_DID_COMPLETE:
                        SetValue(CommonActivity.EventArgs);
                        CommonActivity.EventArgs = null;
                        NotifyDataSetRefershed();
                        break;
                    case (int)CommonActivity.ActivityResult.REQUEST_RETAKE:
                        if (data != null)
                        {
                            this.Intent?.PutExtra(CameraViewActivity.IMAGE_FILE_URI, data.GetStringExtra(CameraViewActivity.IMAGE_FILE_URI));
                            IsRetakeResult = true;
                        }
                        break;
                    case (int)CommonActivity.ActivityResult.REQUEST_CROP:
                        if (data != null)
                        {
                            // The crop result becomes the new image extra and the receipt's path,
                            // and its bitmap is loaded now for OnResume to encode.
                            Uri imageUri = Uri.Parse(data.GetStringExtra(CropImageActivity.EXTRAS_ARG_IMAGE_FILE_URI));
                            this.Intent?.PutExtra(CameraViewActivity.IMAGE_FILE_URI, imageUri.ToString());
                            CurrentReceipt.AttachmentPath = imageUri.ToString();

                            CroppedImage = ScanbotSDK.Xamarin.Android.ImageUtils.LoadImage(imageUri, this);
                            IsCroppedResult = true;
                        }
                        break;
                }
            }
            // Runs for every result, including cancelled ones, and can move the panel to the
            // anchor or to fully expanded.
            SetScanOrCompleteButtonVisibility(false);
        }

        /// <summary>
        /// Plays the slide-down transition after the default back handling.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);
        }

        /// <summary>
        /// The value is applied only when the last tapped row is a dropdown field. The position is
        /// matched to visible child views, offset by the first visible position.
        /// </summary>
        public void SetValue(object re)
        {
            // Converts the adapter position into a child index among the visible rows. Example:
            // position 7 with first visible position 3 gives child 3. A row scrolled out of view
            // is skipped.
            int childIndex = lastSelectedPosition - mListView.FirstVisiblePosition;
            if (mListView.ChildCount > 0 && childIndex >= 0 && childIndex < mListView.ChildCount)
            {
                View view = mListView.GetChildAt(childIndex);
                if (view != null && view.Tag != null)
                    if (view.Tag is JavaObjectHolder<AbstractFieldHolder>)
                        if (((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.FieldType == FieldTypeEnum.Dropdown || ((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.FieldType == FieldTypeEnum.SingleSearchableDropdown)
                            ((JavaObjectHolder<AbstractFieldHolder>)view.Tag).Instance.SetValue(re);
            }
        }
        #endregion

        #region Location Service

        /// <summary>
        /// Fills the country only when the first item has none, so whichever country arrives first,
        /// from the profile or from location, is kept. After setting it, the list and buttons are
        /// refreshed.
        /// </summary>
        private void SetSelectedCountry(Country country)
        {
            if (mExpense.ExpenseItems[0].Country == null && country != null)
            {
                mExpense.ExpenseItems[0].Country = country;

                NotifyDataSetRefershed();
                SetScanOrCompleteButtonVisibility(false);
            }
        }

        /// <summary>
        /// Builds the client once. Connecting happens later, in OnPermissionResult or
        /// OnConnectionSuspended.
        /// </summary>
        private void BuildGoogleApiClient()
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
        #endregion

        #region View Life Cycle

        /// <summary>
        /// True only until the first resume. The first resume plays the slide-up transition, and
        /// later resumes play slide-down.
        /// </summary>
        bool IsActivityCreated = true;

        protected override void OnResume()
        {
            base.OnResume();

            if (IsActivityCreated)
            {
                OverridePendingTransition(Resource.Animation.slide_in_up, Resource.Animation.slide_out_down);
                IsActivityCreated = false;
            }
            else
            {
                OverridePendingTransition(Resource.Animation.slide_in_down, Resource.Animation.slide_out_up);
            }

            // The drag view is registered on every resume, so OnClick receives its taps.
            mDragView?.SetOnClickListener(this);
            // A retake clears the receipts and encodes the new image in the background. The UI
            // callback then shows the image, the tinted menus and the fade listener, schedules the
            // auto-slide, and reapplies the buttons and pixel warning. The flag is cleared as soon
            // as the task is started.
            if(IsRetakeResult)
            {
                TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Finally(() =>
                {
                    RunOnUiThread(() =>
                    {
                        if (!string.IsNullOrEmpty(ImageFileUri))
                        {
                            mHeaderImage.SetImageURI(Uri.Parse(ImageFileUri));
                        
                            mAddReceiptButton.Visibility = ViewStates.Gone;
                            mHeaderImage.SetBackgroundColor(Color.Black);

                            mSlideUpLayout.Overlayed = true;
                            mSlideUpLayout.SetFadeOnClickListener(this);

                            mHeaderImage.PhotoTap -= OnHeaderImageClicked;
                            mHeaderImage.PhotoTap += OnHeaderImageClicked;
                            ((LinearLayout)mTopMenuLayout.Parent).Visibility = ViewStates.Visible;
                            //set color as orange for top and bottom bar
                            mTopMenuLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
                            mBottomMenuLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
                            ((RelativeLayout)FindViewById(Resource.Id.relative)).SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);

                            mHeaderImage.Visibility = ViewStates.Visible;

                            ((LinearLayout)mHeaderImage.Parent).Visibility = ViewStates.Visible;

                            mSlideUpLayout.RequestLayout();
                            SlideUpPanelAutoVisibility(AutoSlideUpDuration);

                            configureButton();
                            ShowPixelWarningIfAny();
                        }
                    });
                })
                .Start(Task.Run(async () =>
                {
                    try
                    {
                        mReceipts?.Clear();
                        if (!string.IsNullOrEmpty(ImageFileUri))
                        {
                            string base64 = await UriPathToBase64(ImageFileUri);
                            CurrentReceipt = new Receipt(base64);
                            CurrentReceipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                            CurrentReceipt.AttachmentOriginalName = ReceiptHelper.DefaultImageName;
                            CurrentReceipt.AttachmentPath = ImageFileUri;
                            CurrentReceipt.IsCaptured = CameraViewActivity.IsCaptured;
                            mReceipts?.AddItem(CurrentReceipt, false);
                        }
                    }
                    catch (Exception err)
                    {
                        this.ShowErrorDialog(err);
                    }
                }));

                IsRetakeResult = false;
            }
            else if (IsCroppedResult)
            {
                // A crop is applied only when its bitmap loaded. The bitmap is encoded into the
                // receipt, and the header prefers the attachment path over the bitmap before the
                // bitmap is released.
                if (CroppedImage != null)
                {
                    TaskConfigurator.Create(this)
                   .SetWithProgress(true)
                   .Finally(() =>
                   {
                       RunOnUiThread(() =>
                       {
                           if (!string.IsNullOrEmpty(CurrentReceipt.AttachmentPath))
                           {
                               mHeaderImage.SetImageURI(Uri.Parse(CurrentReceipt.AttachmentPath));
                           }
                           else if (CroppedImage != null)
                           {
                               mHeaderImage.SetImageBitmap(CroppedImage);
                           }

                           CroppedImage = null;
                       });
                   })
                   .Start(Task.Run(async () =>
                   {
                       string base64 = await ConvertBitmapToBase64(CroppedImage);

                       CurrentReceipt.base64 = base64;
                   }));
                }
                IsCroppedResult = false;
            }
        }


        /// <summary>
        /// Asks for fine location on each start until a country has been pre-selected, and only
        /// when the permission fragment was attached because the location service is on.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            if (preSelectCountry == null && mHeadlessPermissionFragment != null)
            {
                mHeadlessPermissionFragment.CheckPermission(REQUEST_LOCATION, LOCATION_PERMISSION);
            }
        }

        /// <summary>
        /// With location off, the profile country is used. With a location, the ISO code is looked
        /// up once and matched case-insensitively against the user's countries. First throws when
        /// nothing matches; that is caught, preSelectCountry stays as it was, and a null country
        /// leaves the expense unchanged.
        /// </summary>
        private async void Refresh()
        {
            var isLocationEnabled = PermissionUtils.IsLocationServiceEnabled(this);
            if (!isLocationEnabled)
            {
                preSelectCountry = LoggedUser.Instance.Country;
            }
            else if (isLocationEnabled && currentLocation != null)
            {
                try
                {
                    if (currentCountryIso == string.Empty)
                    {
                        currentCountryIso = await MapService.Instance.GetCurrentCountryAsync(
                            currentLocation.Latitude,
                            currentLocation.Longitude);
                    }

                    preSelectCountry = LoggedUser.Instance.Countries.First(aCountry =>
                        aCountry.IsoName.Equals(currentCountryIso, StringComparison.CurrentCultureIgnoreCase));
                }
                catch (Exception)
                {
                }
            }

            SetSelectedCountry(preSelectCountry);
        }
        /// <summary>
        /// The client reconnects only through OnPermissionResult or OnConnectionSuspended, so a
        /// screen resumed after a stop does not reconnect by itself.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            if (mGoogleApiClient != null && mGoogleApiClient.IsConnected)
            {
                mGoogleApiClient.Disconnect();
            }
        }
        #region GoogleApiClient - ConnectionCallbacks
        /// <summary>
        /// Uses the last known location when there is one. Otherwise it requests live updates, and
        /// OnLocationChanged takes the first fix.
        /// </summary>
        public void OnConnected(Bundle connectionHint)
        {
            if (mGoogleApiClient != null)
            {
                currentLocation = LocationServices.FusedLocationApi.GetLastLocation(mGoogleApiClient);
                if (currentLocation != null)
                    Refresh();
                else
                    StartLocationUpdates();
            }
        }

        /// <summary>
        /// High accuracy, an update every 2000 ms or as often as every 1000 ms, with no minimum
        /// distance between updates.
        /// </summary>
        private void StartLocationUpdates()
        {
            LocationRequest request = LocationRequest.Create();
            request.SetPriority(LocationRequest.PriorityHighAccuracy);
            request.SetSmallestDisplacement(0.0f);
            request.SetInterval(2000);
            request.SetFastestInterval(1000);

            LocationServices.FusedLocationApi.RequestLocationUpdates(mGoogleApiClient, request, this);
        }

        private void StopLocationUpdates()
        {
            LocationServices.FusedLocationApi.RemoveLocationUpdates(mGoogleApiClient, this);
        }
        public void OnConnectionSuspended(int cause)
        {
            if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }
        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
        { }
        #endregion
        #region LocationListener
        /// <summary>
        /// Updates stop at the first call, so location is read once per connection.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            StopLocationUpdates();

            if (location != null)
            {
                currentLocation = location;
                Refresh();
            }
        }
        #endregion
        #region OnRequestPermissionsResult
        /// <summary>
        /// Delegates to OnPermissionResult without checking the request code.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
        {
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        /// <summary>
        /// Runs the auto-slide and pixel warning that OnCreate postponed on the location path. A
        /// denied permission falls back to the profile country. A granted one connects the client,
        /// which leads on to OnConnected.
        /// </summary>
        public void OnPermissionResult(int requestCode, bool granted)
        {
            SlideUpPanelAutoVisibility(AutoSlideUpDuration);
            ShowPixelWarningIfAny();

            if (!granted)
            {
                SetSelectedCountry(LoggedUser.Instance.Country);
            }
            else if (mGoogleApiClient != null)
            {
                mGoogleApiClient.Connect();
            }
        }

        /// <summary>
        /// When a rationale would be shown for the location request, the profile country is used
        /// instead.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (requestCode == REQUEST_LOCATION)
            {
                SetSelectedCountry(LoggedUser.Instance.Country);
            }
        }
        #endregion
        #endregion
    }
}
