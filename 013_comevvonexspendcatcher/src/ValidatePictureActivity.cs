/*
 * Shows captured, imported or multipage receipt images and documents in a pager, lets the user
 * crop, rotate, retake or delete them, and then attaches the chosen receipt to an expense or
 * report. When the selection is a multipage scan, the attachment is one PDF built from every page.
 * OnCreate resolves the expense or report from intent extras, builds the working receipt list from
 * an image URI, a document URI or the static MultipagesCollection, and binds it to the pager
 * adapter. OnActivityResult only records what the retake and crop screens returned and sets
 * IsActivityResult; OnResume then updates or rebuilds the list on a background task.
 * MultipagesCollection and CurrentReceiptIndex are public static state that outlives this activity
 * instance and is reset after an upload.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Graphics;
using Android.Net;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Snackbar;
using Google.Android.Material.Tabs;
using Galrolia.Core;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Plugin.Connectivity;
using ScanbotSDK.Xamarin.Android;
using Java.IO;
using System.Collections.Generic;
using com.evvonex.spendcatcher.Fragments.Headless;
using AndroidX.Fragment.App;
using System.IO;
using System.Linq;
using AndroidX.Core.App;
using System.Collections.ObjectModel;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Rotation and screen-size changes are handled in place, so OnCreate does not run again on
    /// rotation and the working receipt list and selected page survive it.
    /// </summary>
    [Activity(Label = "ValidatePictureActivity", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class ValidatePictureActivity : BaseActivity, HeadlessPermissionFragment.IPermissionListener, BaseDialogFragment.IDialogClickListener
    {
        private ReceiptsPagerAdapter mReceiptsPagerAdapter;
        private TextView mPageTitle;
        private HackyViewPager mViewPager;
        private LinearLayout mIndicatorLayout;
        private Button mRetakeButton;
        private LinearLayout mFooterLayout;
        private LinearLayout mNextButton;
        private ImageView mNextIcon;
        private TextView mNextText;
        private ImageView mCropButtonImage;
        private ImageView mRotateButtonImage;
        /// <summary>
        /// Bitmap loaded from a successful crop result in OnActivityResult. In OnResume a non-null
        /// value selects the re-encode-the-selected-receipt branch instead of a full rebuild, and
        /// that branch sets it back to null.
        /// </summary>
        private Bitmap CroppedImage;

        public static readonly string IS_CREATE_EXPENSE = "is_create_expense";
        public static readonly string IS_DOCUMENT = "is_document";
        public static readonly string IS_IMPORTED = "is_imported";
        public static readonly string IS_FLASH_ENABLED = "is_flash_enabled";
        /// <summary>
        /// Checked when a document receipt is opened from the pager, because the document bytes are
        /// first written to a file before a viewer is started.
        /// </summary>
        public const string EXTERNAL_STORAGE_PERMISSION = "android.permission.WRITE_EXTERNAL_STORAGE";
        /// <summary>
        /// Request codes: REQUEST_SAVE_FILE and REQUEST_DOCUMENT travel through the permission
        /// flow, while REQUEST_SB_CROPPING_UI and RETAKE_RECEIPT_REQUEST are the two codes
        /// OnActivityResult switches on. Values used together in one flow must stay distinct.
        /// </summary>
        public const int REQUEST_SAVE_FILE = 3;
        public const int REQUEST_DOCUMENT = 4;
        public const int REQUEST_IMAGE_CAPTURE = 2;
        public const int REQUEST_SB_CROPPING_UI = 4712;
        public const int RETAKE_RECEIPT_REQUEST = 101;

        /// <summary>
        /// Page URIs of a multipage scan. In multipage mode, index i matches position i of the
        /// working receipt list. Rotate and crop replace an entry, delete removes one, and
        /// UploadReceipt turns all of them into a PDF and then clears the collection.
        /// </summary>
        public static readonly Collection<Android.Net.Uri> MultipagesCollection = new Collection<Android.Net.Uri>();
        /// <summary>
        /// Position of the selected page, where -1 means none. onPictureSelected sets it,
        /// setMultiPages resets it to 0 after loading all pages, and UploadReceipt resets it to -1.
        /// It indexes both the working list and MultipagesCollection.
        /// </summary>
        public static int CurrentReceiptIndex = -1;

        /* IconFonts */
        private const string FONT_ICON_SAVE = "\uF2BC";
        /// <summary>
        /// Glyph code points drawn through FontIconDrawable with the IonIcons.ttf font.
        /// </summary>
        private const string FONT_ICON_NEXT = "\uF28A";
        private const string FONT_ICON_DELETE = "\uF4C5";

        /// <summary>
        /// Set by OnActivityResult on an OK result from retake or crop. While it is set,
        /// onPictureSelected ignores page events. OnResume does the pending work and then clears
        /// it.
        /// </summary>
        private bool IsActivityResult = false;

        /// <summary>
        /// Progress dialog that OnLaunchTask and OnPermissionGrantedOnFile show with
        /// ShowAllowingStateLoss.
        /// </summary>
        private AndroidX.Fragment.App.DialogFragment mProgressDialog = ProgressDialogFragment.NewInstance();

        private Report mReport;
        private Expense mExpense;
        /// <summary>
        /// Cache behind mReceipts, so that every access returns the same working container until
        /// neither an expense nor a report is set.
        /// </summary>
        private Receipts receipts;
        private Receipt mSelectedReceipt;
        /// <summary>
        /// Extension of the document being opened. It is derived in
        /// ReceiptsPagerAdapter_ItemClicked and used both in the temporary file name and in the
        /// MIME lookup inside OpenDocument.
        /// </summary>
        public string FileType = string.Empty;
        private HeadlessPermissionFragment mHeadlessPermissionFragment;

        public bool IsCreateFlow
        {
            // Read from the Intent on every access instead of being cached, so a change to the
            // activity's Intent extras is seen right away.
            get
            {
                return Intent.GetBooleanExtra(IS_CREATE_EXPENSE, false);
            }
        }

        public bool IsFlashEnabled
        {
            get
            {
                return Intent.GetBooleanExtra(CameraViewActivity.IS_FLASH_ENABLED, false);
            }
        }

        public bool IsSetExpense
        {
            get
            {
                return Intent.GetBooleanExtra("is_set_expense", false);
            }
        }

        public bool IsMultipage
        {
            // OnActivityResult rewrites this extra on the activity's own Intent after a retake, so
            // this value can change during the activity's lifetime.
            get
            {
                return Intent.GetBooleanExtra("is_multipage", false);
            }
        }

        /// <summary>
        /// Set from the retake result. OnResume uses it to replace the current page in place and to
        /// keep the pager on that page.
        /// </summary>
        public bool IsRetake { get; set; } = false;

        public bool IsDocument { get; set; } = false;

        public bool IsImported { get; set; } = false;

        public string ImageFileUri { get; set; } = null;

        /// <summary>
        /// Holds the image URI from a retake result only until it is copied into ImageFileUri. It
        /// is nulled again right after that.
        /// </summary>
        public string NewImageFileUri { get; set; } = null;

        public string DocumentFileUri { get; set; } = null;

        /// <summary>
        /// Get proper container for receipts
        /// </summary>
        private Receipts mReceipts
        {
            // Lazily creates one Receipts container and caches it in receipts. The container is
            // bound to the expense when one is set, because the expense takes precedence over the
            // report when both exist. If neither is set, the cache is reset to null and null is
            // returned.
            get
            {
                if (mExpense != null)
                {
                    receipts = (receipts ?? new Receipts(mExpense));
                }
                else if (mReport != null)
                {
                    receipts = (receipts ?? new Receipts(mReport));
                }
                else
                {
                    receipts = null;
                }

                return receipts;
            }
        }

        private Receipts mValidatedReceipts
        {
            // Returns the model's own Receipts collection, which is the list that UploadReceipt
            // adds the final receipt to. The pager works on the separate container that mReceipts
            // builds with new Receipts(...).
            get
            {
                if (mExpense != null)
                {
                    return mExpense.Receipts;
                }
                else if (mReport != null)
                {
                    return mReport.Receipts;
                }

                return null;
            }
        }

        private bool IsNew
        {
            // Returns false when neither model is set. In UploadReceipt it decides between adding
            // the receipt locally to the model and sending it through AddReceipt followed by
            // FetchAsync.
            get
            {
                if (mExpense != null)
                {
                    return mExpense.IsNew;
                }
                else if (mReport != null)
                {
                    return mReport.IsNew;
                }
                return false;
            }
        }

        /// <summary>
        /// This is async void, so at the first real await the method returns to the framework and
        /// OnResume can run before the pager adapter exists. For that reason OnResume uses
        /// mReceiptsPagerAdapter?. when it refreshes.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Attached before any view work so that ShouldShowPermissionRationale can later
            // re-request permissions through it.
            mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);

            SetContentView(Resource.Layout.activity_business_expense_validate_picture);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar_app_bar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.ParseColor("#F7F8FA")));
            SupportActionBar.SetDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            mPageTitle = FindViewById<TextView>(Resource.Id.tv_page_title);
            mPageTitle.Text = Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs);
            StyleHelper.Instance.SetVisual(mPageTitle, VisualInfoCategoryEnum.Header);

            mViewPager = FindViewById<HackyViewPager>(Resource.Id.receipts_pager);
            mIndicatorLayout = FindViewById<LinearLayout>(Resource.Id.ll_layout_indicator);
            // Starts visible. OnResume and setMultiPages hide it whenever there is at most one
            // receipt.
            mIndicatorLayout.Visibility = ViewStates.Visible;

            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.receipts_indicator);
            // Links the tab strip to the pager so that its indicator follows the current page.
            tabLayout.SetupWithViewPager(mViewPager);

            mRetakeButton = FindViewById<Button>(Resource.Id.bt_retake);
            var retakeText = Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs_Validate_Picture_Retake_Button);
            // Three spans cover the whole label: the regular typeface, an underline and the
            // tertiary colour. Each one uses flags 0.
            var retakeTextSpannable = new SpannableString(retakeText);
            retakeTextSpannable.SetSpan(new CustomTypefaceSpan("", StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular)), 0,
                retakeTextSpannable.Length(), 0);
            retakeTextSpannable.SetSpan(new UnderlineSpan(), 0, retakeTextSpannable.Length(), 0);
            retakeTextSpannable.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Tertiary), 0, retakeTextSpannable.Length(),
                0);
            mRetakeButton.SetText(retakeTextSpannable, TextView.BufferType.Spannable);
            mRetakeButton.Click += onRetakeClicked;
            mRetakeButton.Visibility = ViewStates.Visible;

            mFooterLayout = FindViewById<LinearLayout>(Resource.Id.ll_footer);
            mNextButton = FindViewById<LinearLayout>(Resource.Id.ll_next);
            mNextText = FindViewById<TextView>(Resource.Id.tv_next_btn);
            mNextIcon = FindViewById<ImageView>(Resource.Id.iv_next_btn);

            mNextButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mNextText.Text = Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs_Validate_Picture_Upload_Button);
            mNextIcon.SetImageDrawable(
                new FontIconDrawable(this, FONT_ICON_NEXT, Android.Graphics.Color.White, 24, 24,
                    "IonIcons.ttf")
            );
            StyleHelper.Instance.SetVisual(mNextText, FontTypeEnum.Regular, 20, Android.Graphics.Color.White, 1, 20, -0.034f);

            mFooterLayout.Visibility = ViewStates.Visible;
            mNextButton.Visibility = ViewStates.Visible;
            // Removing the handler before adding it keeps exactly one subscription on this button.
            mNextButton.Click -= onNextClicked;
            mNextButton.Click += onNextClicked;

            // A value of -1 means the extra was not supplied. The expense type falls back to
            // Business when it is absent.
            int expenseId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, -1);
            var reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            var reportType = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);
            var expenseType = (Expenses.ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)Expenses.ExpensesTypeEnum.Business);

            //Gets Report or Expense from current user
            if (reportId != -1 && reportType != -1)
            {
                // A report ID and a report type select the report. An expense ID then selects the
                // expense inside that report, and Single throws if no expense or more than one
                // matches. For example, report 7 of type 1 with expense 3 gives mReport set to
                // report 7 and mExpense set to expense 3, and mReceipts then binds to the expense.
                mReport = LoggedUser.Instance.GetReport((Reports.ReportTypeEnum)reportType, reportId);
                if (expenseId != -1)
                {
                    mExpense = mReport.Expenses.Single(expense => expense.Id == expenseId);
                }
            }
            else if (reportType != -1)
            {
                // Only a report type selects the user's single new report. SingleOrDefault can
                // leave mReport null here, and then mReceipts returns null.
                mReport = LoggedUser.Instance.Reports.SingleOrDefault(report => report.IsNew);
            }
            else if(expenseId != -1)
            {
                // An expense ID on its own is looked up in either the business or the private
                // list, depending on the expense type extra.
                if (expenseType == Expenses.ExpensesTypeEnum.Business)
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
                // With no IDs, the create flow starts a fresh Expense. Otherwise the one new
                // expense of the given type is used, and Single throws if there is not exactly
                // one.
                if (IsCreateFlow)
                {
                    mExpense = Expense.NewInstance();
                }
                else if (expenseType == Expenses.ExpensesTypeEnum.Business)
                {
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.IsNew);
                }
                else
                {
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.IsNew);
                }
            }

            // Camera or import results passed in by the launching screen. At most one of the image
            // and document URIs drives the receipt that is built below.
            ImageFileUri = Intent.GetStringExtra(CameraViewActivity.IMAGE_FILE_URI);
            DocumentFileUri = Intent.GetStringExtra(CameraViewActivity.DOCUMENT_FILE_URI);
            IsDocument = Intent.GetBooleanExtra(IS_DOCUMENT, false);
            IsImported = Intent.GetBooleanExtra(IS_IMPORTED, false);

            mCropButtonImage = FindViewById<ImageView>(Resource.Id.iv_cancel_button);
            mCropButtonImage.SetImageDrawable(new FontIconDrawable(this, "\uf41e", StyleHelper.Instance.Colors.Tertiary, 35, 35, "IonIcons.ttf"));
            // Stops when the SBSDK licence check fails. Otherwise it opens CropImageActivity on
            // the selected receipt's file, and the cropped URI comes back through OnActivityResult
            // with REQUEST_SB_CROPPING_UI. It relies on mSelectedReceipt having been set by a page
            // event.
            mCropButtonImage.Click += async (a, b) =>
            {
                var isScanBotLicenseValid = await SBSDKUtils.IsScanBotLicenseValid(this);
                if (!isScanBotLicenseValid)
                    return;
                
                var intent = new Intent(this, typeof(CropImageActivity));
                if (!string.IsNullOrEmpty(mSelectedReceipt.AttachmentPath))
                {
                    intent.PutExtra(CropImageActivity.EXTRAS_ARG_IMAGE_FILE_URI, mSelectedReceipt.AttachmentPath);
                }

                StartActivityForResult(intent, REQUEST_SB_CROPPING_UI);
            };

            mRotateButtonImage = FindViewById<ImageView>(Resource.Id.iv_rotate_button);
            mRotateButtonImage.SetImageDrawable(new FontIconDrawable(this, "\uf366", StyleHelper.Instance.Colors.Tertiary, 35, 35, "IonIcons.ttf"));
            // Decodes the selected receipt's base64 into a bitmap, rotates it by -90 degrees
            // through SBSDK, and re-encodes it as PNG base64 into both the selected receipt and
            // the list entry. The change is then persisted: in multipage mode as a new SDK image
            // whose URI replaces the page, otherwise by overwriting the file at AttachmentPath.
            // The adapter is refreshed on the UI thread when the task ends.
            mRotateButtonImage.Click += async (sender, e) =>
            {
                var isScanBotLicenseValid = await SBSDKUtils.IsScanBotLicenseValid(this);
                if (!isScanBotLicenseValid)
                    return;

                Bitmap imageToRotate = null;

                TaskConfigurator.Create(this)
                    .SetWithProgress(true)
                    .Finally(() => RunOnUiThread(mReceiptsPagerAdapter.NotifyDataSetChanged))
                    .Start(Task.Run(async () =>
                    {
                        if (mSelectedReceipt.base64 != null)
                        {
                            imageToRotate = ConvertBase64ToBitmap(mSelectedReceipt.base64);
                        }

                        var image = await RotateImageAsync(imageToRotate, -90);
                        var base64ImageRotated = await ConvertBitmapToBase64(image);
                        mSelectedReceipt.base64 = base64ImageRotated;
                        //Update receipt array with rotated image, some exception occur without this code.
                        if (mReceipts.Count > 0)
                        {
                            // ElementAt needs CurrentReceiptIndex to be a valid position, and page
                            // selection keeps it valid while the list has items.
                            mReceipts.ElementAt(CurrentReceiptIndex).base64 = mSelectedReceipt.base64;
                        }

                        if (IsMultipage)
                        {
                            // Stores the rotated bitmap as a new image and swaps its URI into
                            // MultipagesCollection, so that the PDF built in UploadReceipt uses
                            // the rotated page.
                            if (MultipagesCollection.Count > 0 && CurrentReceiptIndex != -1)
                            {
                                Android.Net.Uri path = BitmapHelper.SBSDK_AddImage(image);
                                mSelectedReceipt.AttachmentPath = path.ToString();
                                MultipagesCollection[CurrentReceiptIndex] = path;
                            }
                        }
                        else if (!string.IsNullOrEmpty(mSelectedReceipt.AttachmentPath))
                        {
                            // Overwrites the single image's file, so that a later reload from
                            // ImageFileUri shows the rotated picture.
                            await SaveImageToFile(image, Android.Net.Uri.Parse(mSelectedReceipt.AttachmentPath));
                        }
                    }));
            };

            // Crop and rotate are visible by default and are hidden below only for documents.
            mCropButtonImage.Visibility = ViewStates.Visible;
            mRotateButtonImage.Visibility = ViewStates.Visible;
            // The source of the initial receipts is checked in order: multipage pages first, then
            // a document URI, then an image URI. When the REPAddXMLSummary preference is set,
            // multipage loading runs with a progress dialog; otherwise it is awaited without one.
            if (IsMultipage)
                {
                    if (Preferences.Instance.REPAddXMLSummary)
                    {
                        await TaskExtentions.StartAsync(setMultiPages(false),
                                            TaskConfigurator.Create(this)
                                            .SetWithProgress(true));
                    }
                    else
                    {
                        await setMultiPages(false);
                    }
                }
                else if (!string.IsNullOrEmpty(DocumentFileUri))
                {
                    if (IsDocument)
                    {
                        mCropButtonImage.Visibility = ViewStates.Gone;
                        mRotateButtonImage.Visibility = ViewStates.Gone;
                    }
                    // The whole document is read into memory and base64-encoded. The MIME type and
                    // name come from the service's current attachment type. For example, Pdf gives
                    // "application/pdf" and "Document.pdf".
                    var inputStream = ContentResolver.OpenInputStream(Android.Net.Uri.Parse(DocumentFileUri));
                    var base64 = Android.Util.Base64.EncodeToString(ReadDocumentFromStream(inputStream), Android.Util.Base64Flags.Default);

                    var receipt = new Receipt(base64);
                    receipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                    receipt.AttachmentType = "application/" + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                    receipt.AttachmentOriginalName = "Document." + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                    receipt.AttachmentPath = DocumentFileUri;
                    mReceipts.AddItem(receipt, false);
                }
                else if (!string.IsNullOrEmpty(ImageFileUri))
                {
                    // The image is resized, rotated and encoded by UriPathToBase64, and the result
                    // is the only page in the list.
                    var base64 = await UriPathToBase64(ImageFileUri);

                    var receipt = new Receipt(base64);
                    receipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                    receipt.AttachmentOriginalName = ReceiptHelper.DefaultImageName;
                    // Imported images are decoded again and stored through
                    // BitmapHelper.SBSDK_AddImage, which supplies the path. Camera images keep
                    // their URI and the camera's IsCaptured flag.
                    if (IsImported)
                    {
                        var decodedByte = ConvertBase64ToBitmap(receipt.base64);
                        receipt.AttachmentPath = BitmapHelper.SBSDK_AddImage(decodedByte).ToString();
                    }
                    else
                    {
                        receipt.AttachmentPath = ImageFileUri;
                        receipt.IsCaptured = CameraViewActivity.IsCaptured;
                    }

                    mReceipts.AddItem(receipt, false);
                    IsDocument = false;
                }


            // The adapter is created only after the receipts are loaded, so its first layout shows
            // the complete list.
            mReceiptsPagerAdapter = new ReceiptsPagerAdapter(mReceipts, true);
            mViewPager.Adapter = mReceiptsPagerAdapter;
            mReceiptsPagerAdapter.ItemClicked += ReceiptsPagerAdapter_ItemClicked;
            // to set the selected picture
            mViewPager.PageScrolled += (s, e) => onPictureSelected(e.Position);
            // Both scroll and selection events update the selection, so mSelectedReceipt and
            // CurrentReceiptIndex stay in step with the visible page during a swipe.
            mViewPager.PageSelected += (s, e) => onPictureSelected(e.Position);

            ShowPixelWarningIfAny();
        }

        private void ShowPixelWarningIfAny()
        {
            // The service flag ShouldDisableScaling triggers a danger snack that warns the image
            // is too small.
            if (ReceiptService.Instance.ShouldDisableScaling)
            {
                GalroliaToast.Instance.ShowSnack(SnackToastType.Danger, Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs_Image_Too_Small));
            }
        }

        /// <summary>
        /// Does nothing for non-document receipts. For documents it finds the extension, gets the
        /// bytes, writes them to the temporary "Receipt.&lt;ext&gt;" file and opens a viewer. The
        /// bytes are downloaded with a progress dialog when the path is an http(s) URL, read
        /// through the URI stream when no base64 is held, and otherwise decoded from base64.
        /// </summary>
        private async void ReceiptsPagerAdapter_ItemClicked(object sender, EventArgs e)
        {
            if (mSelectedReceipt == null) return;

            // Receipts whose attachment type is "file" cannot be opened here, so the user sees an
            // error dialog instead.
            if (mSelectedReceipt.AttachmentType.Equals("file"))
            {
                this.ShowErrorDialog(Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs_Validate_Picture_Pdf_Not_Support_Open));
                return;
            }

            if (mSelectedReceipt.IsDocument)
            {
                if (string.IsNullOrEmpty(mSelectedReceipt.AttachmentOriginalName))
                {
                    FileType = ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                }
                else
                {
                    // Takes the segment after the first dot of the original name. For example,
                    // "Document.pdf" gives "pdf".
                    string[] ArrayFileType = mSelectedReceipt.AttachmentOriginalName.Split('.');
                    FileType = ArrayFileType[1];
                }

                CheckPermission(REQUEST_DOCUMENT, EXTERNAL_STORAGE_PERMISSION);

                byte[] documentBytes;

                // The remote case is detected by a substring test on the path, not by parsing its
                // scheme.
                if (mSelectedReceipt.AttachmentPath.Contains("http://") || mSelectedReceipt.AttachmentPath.Contains("https://"))
                {
                    documentBytes = await TaskExtentions.StartAsync(
                        ReceiptService.Instance.DownloadFileBytesAsync(mSelectedReceipt.AttachmentPath),
                        TaskConfigurator.Create(this)
                        .SetWithProgress(true));
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(mSelectedReceipt.base64))
                    {
                        Android.Net.Uri uri = Android.Net.Uri.Parse(mSelectedReceipt.AttachmentPath);

                        Stream inputStream = null;
                        try
                        {
                            // When TryValidPath throws, the user is told the attachment was not
                            // found and nothing is written.
                            inputStream = UriExtentions.TryValidPath(uri, this);
                        }
                        catch (Exception)
                        {
                            this.ShowErrorDialog(LoggedUser.Instance.Labels.GetLabel(LabelEnum.Attachment_Not_Found));
                            return;
                        }
                        documentBytes = ReadDocumentFromStream(inputStream);
                    }
                    else
                    {
                        documentBytes = Android.Util.Base64.Decode(mSelectedReceipt.base64, Android.Util.Base64Flags.Default);
                    }
                }
                var filePathReceipt = AndroidXUtils.GetFilePath("Receipt." + FileType,
                    AndroidXUtils.FolderType.Default, true);

                try
                {
                    // Any earlier Receipt.<ext> is removed before the new bytes are written.
                    // OpenDocument then opens the same path, because it builds it with the same
                    // arguments.
                    if (System.IO.File.Exists(filePathReceipt))
                    {
                        System.IO.File.Delete(filePathReceipt);
                    }

                    System.IO.File.WriteAllBytes(filePathReceipt, documentBytes);

                    OpenDocument(FileType);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the bitmap as PNG at quality 100 to the URI's Path, so it only reaches a file
        /// when that Path is a filesystem path. Exceptions are caught here and not rethrown, so the
        /// caller continues either way.
        /// </summary>
        private async Task SaveImageToFile(Bitmap rotatedImage, Android.Net.Uri attachmentPath)
        {
            FileStream fileStream = null;

            try
            {
                fileStream = new FileStream(attachmentPath.Path, FileMode.Create);
                await rotatedImage.CompressAsync(Bitmap.CompressFormat.Png, 100, fileStream);
                fileStream.Close(); 
            }
            catch(Exception)
            {
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        public Bitmap ConvertBase64ToBitmap(string base64String)
        {
            // Uses the Default flag to match how every base64 string in this class is encoded.
            // BitmapFactory returns null when the bytes are not a decodable image.
            var decodedByte = Android.Util.Base64.Decode(base64String, Android.Util.Base64Flags.Default);
            return BitmapFactory.DecodeByteArray(decodedByte, 0, decodedByte.Length);
        }

        /// <summary>
        /// Compresses to PNG in memory and base64-encodes the bytes with the Default flag. It
        /// returns an empty string when compression throws.
        /// </summary>
        private async Task<String> ConvertBitmapToBase64(Bitmap bitmap)
        {
            string bitmapBase64 = String.Empty;

            try
            {
                MemoryStream stream = new MemoryStream();
                await bitmap.CompressAsync(Bitmap.CompressFormat.Png, 100, stream);
                byte[] byteArray = stream.ToArray();
                bitmapBase64 = Android.Util.Base64.EncodeToString(byteArray, Android.Util.Base64Flags.Default);
            }
            catch(Exception)
            {
            }

            return bitmapBase64;
        }

        private bool IsDownloadsDocument(Android.Net.Uri uri)
        {
            // Returns true only when the URI's authority is exactly the downloads documents
            // provider.
            return "com.android.providers.downloads.documents".Equals(uri.Authority);
        }

        /// <summary>
        /// In multipage mode the current page URI is removed. The whole working list is then
        /// cleared, not only the current entry, and the activity returns Canceled with its original
        /// Intent and closes.
        /// </summary>
        private void DeleteCurrentReceipt()
        {
            if(MultipagesCollection.Count> 0)
            {
                MultipagesCollection.RemoveAt(CurrentReceiptIndex);
            }
            if (mReceipts != null)
            {
                mReceipts.Clear();

                mReceiptsPagerAdapter.NotifyDataSetChanged();

                SetResult(Result.Canceled, Intent);
                Finish();
            }
        }

        private void onNextClicked(object sender, EventArgs e)
        {
            UploadReceipt();
        }

        /// <summary>
        /// Page events are ignored while a retake or crop result is pending, so that adapter
        /// rebuilds cannot overwrite the selection. For example, swiping to page 2 gives
        /// mSelectedReceipt set to mReceipts[2] and CurrentReceiptIndex set to 2. The index is
        /// updated even when the list is empty.
        /// </summary>
        private void onPictureSelected(int position)
        {
            if (IsActivityResult) return;
            
            if (mReceipts.Count > 0)
            {
                mSelectedReceipt = mReceipts[position];
            }

            CurrentReceiptIndex = position;
        }

        /// <summary>
        /// Stops when the SBSDK licence check fails. Otherwise it reopens the camera with the
        /// current flow's extras and is_retake set to true. The expense type is forwarded raw, with
        /// -1 when it is absent. The new capture comes back through OnActivityResult with
        /// RETAKE_RECEIPT_REQUEST.
        /// </summary>
        private async void onRetakeClicked(object sender, EventArgs e)
        {
            var isScanBotLicenseValid = await SBSDKUtils.IsScanBotLicenseValid(this);
            if (!isScanBotLicenseValid)
                return;

            Intent myIntent = new Intent(this, typeof(CameraViewActivity));

            myIntent.PutExtra(IS_CREATE_EXPENSE, IsCreateFlow);
            myIntent.PutExtra("is_retake", true);
            myIntent.PutExtra("is_multipage", IsMultipage);

            myIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1));
            myIntent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1));
            myIntent.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, Intent.GetIntExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, -1));
            myIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE,
                Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, -1));
            myIntent.PutExtra(CameraViewActivity.IS_FLASH_ENABLED, IsFlashEnabled);

            StartActivityForResult(myIntent, RETAKE_RECEIPT_REQUEST);
        }

        private void showReceipts()
        {
            var intent = new Intent(this, typeof(ReceiptsActivity));
            // The expenses type comes from the first expense item's parent collection.
            intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)mExpense.ExpenseItems[0].ParentExpensesCollection.ExpensesType);

            if (mExpense != null)
            {
                var report = mExpense.GetModelParent<Expense, Report>();
                if (report != null)
                {
                    intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, report.Id.Value);
                    intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)report.ReportType);
                }
                if (mExpense.Id.HasValue)
                {
                    intent.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, mExpense.Id.Value);
                }
            }
            else if (mReport != null)
            {
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, mReport.Id.Value);
                intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
            }
            if (mValidatedReceipts != null && mValidatedReceipts.Count > 0)
            {
                // Points ReceiptsActivity at the last validated receipt. For example, with 3
                // receipts the position is 2.
                intent.PutExtra(ReceiptsActivity.EXTRA_RECEIPT_POSITION, mValidatedReceipts.Count - 1);
            }
            StartActivity(intent);
            
        }

        /// <summary>
        /// In retake mode with a valid index, only the page at CurrentReceiptIndex is reloaded and
        /// replaced at the same position. Otherwise every URI in MultipagesCollection is appended
        /// as a receipt with a 1-based default name, and the index is reset to 0. For example, 3
        /// URIs give receipts named for pages 1, 2 and 3.
        /// </summary>
        private async Task setMultiPages(bool isRetake = false)
        {
            if (isRetake && CurrentReceiptIndex >= 0)
            {
                var imagePath = MultipagesCollection[CurrentReceiptIndex].ToString();
                var base64 = await UriPathToBase64(imagePath);

                var receipt = new Receipt(base64)
                {
                    AttachmentOriginalName = ReceiptHelper.GetDefaultImageName(CurrentReceiptIndex + 1)
                };

                receipt.AttachmentPath = MultipagesCollection[CurrentReceiptIndex].ToString();
                mReceipts.RemoveAt(CurrentReceiptIndex);
                mReceipts.InsertItem(CurrentReceiptIndex, receipt);
            }
            else
            {
                for (var i = 0; i < MultipagesCollection.Count; i++)
                {
                    var base64 = await UriPathToBase64(MultipagesCollection[i].ToString());

                    var receipt = new Receipt(base64)
                    {
                        AttachmentOriginalName = ReceiptHelper.GetDefaultImageName(i + 1)
                    };
                    receipt.AttachmentPath = MultipagesCollection[i].ToString();
                    mReceipts.AddItem(receipt, false);
                }
                CurrentReceiptIndex = 0;
            }
            
            if (mReceipts != null)
            {
                // Posted to the UI thread because this method also runs inside background tasks
                // started from OnResume.
                RunOnUiThread(() => mIndicatorLayout.Visibility = mReceipts.Count > 1 ? ViewStates.Visible : ViewStates.Gone);
            }
        }

        void ShowPaymentMethods()
        {
            // Starts the payment-method step of the create flow in CommonActivity for result with
            // request code 200. It is used only when the expense can show a credit card.
            var intent = new Intent(this, typeof(CommonActivity));
            intent.PutExtra("create_expense_total_steps", 6);
            intent.PutExtra("create_expense_current_steps", 0);
            intent.PutExtra("ActivityType", 5);

            intent.PutExtra("IsPageCreated", true);

            StartActivityForResult(intent, 200);
        }

        public void UploadReceipt()
        {
            // IsCreateFlow means AddExpense, so will be saved only in final step
            TaskConfigurator.Create(this)
                .SetWithProgress(!IsCreateFlow)
                .Then(() =>
                {
                    if (IsCreateFlow)
                    {
                        CommonActivity.CurrentExpense = mExpense;

                        if (mExpense.CanShowCreditCard)
                        {
                            ShowPaymentMethods();
                        }
                        else
                        {
                            Intent nextPage = new Intent(this, typeof(CommonActivity));
                            nextPage.PutExtra("create_expense_total_steps", 5);
                            nextPage.PutExtra("create_expense_current_steps", 0);
                            nextPage.PutExtra("ActivityType", 0);

                            nextPage.PutExtra("IsPageCreated", true);

                            StartActivity(nextPage);
                        }
                    }
                    SetResult(Result.Ok);
                    Finish();
                    // The camera's captured flag is reset so that the next capture starts from
                    // false.
                    CameraViewActivity.IsCaptured = false;
                })
                .Start(Task.Run(async () =>
                {
                    Receipt receipt = null;

                    if (IsMultipage)
                    {
                        // A multipage scan becomes one PDF named Receipt.pdf, built by SBSDK from
                        // every page URI. Any older file is deleted first. The PDF is then read
                        // back and base64-encoded. For example, 3 pages produce a single receipt
                        // with type "application/pdf" and name "Document.pdf".
                        var filePath = AndroidXUtils.GetFilePath("Receipt.pdf", AndroidXUtils.FolderType.Default, true);

                        if (System.IO.File.Exists(filePath))
                        {
                            System.IO.File.Delete(filePath);
                        }

                        var fileUri = Android.Net.Uri.FromFile(new Java.IO.File(filePath));
                        SBSDK.CreatePDF(MultipagesCollection.ToArray(), fileUri,
                            ScanbotSDK.Xamarin.PDFPageSize.FromImage);

                        // Sets the service-wide attachment type to Pdf, so the MIME type and name
                        // strings built on the next lines read "pdf".
                        ReceiptService.Instance.ReceiptAttachmentType = ReceiptService.AttachmentEnum.Pdf;

                        var inputStream = ContentResolver.OpenInputStream(fileUri);
                        var base64 = Android.Util.Base64.EncodeToString(ReadDocumentFromStream(inputStream), Android.Util.Base64Flags.Default);

                        receipt = new Receipt(base64);
                        receipt.AttachmentServiceType = ReceiptService.AttachmentEnum.Pdf;
                        receipt.AttachmentType = "application/" + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                        receipt.AttachmentOriginalName = "Document." + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                        receipt.AttachmentPath = fileUri.ToString();
                    }
                    else if (mSelectedReceipt != null && !string.IsNullOrEmpty(mSelectedReceipt.base64))
                    {
                        receipt = mSelectedReceipt;
                    }

                    if (IsNew)
                    {
                        // New models only collect the receipt locally. Existing ones send it
                        // through AddReceipt and then FetchAsync to reload the validated list.
                        mValidatedReceipts.AddItem(receipt, false);
                    }
                    else
                    {
                        // AddReceipt receives only the base64 data and flags, so the attachment
                        // type is placed on the service before the call.
                        ReceiptService.Instance.ReceiptAttachmentType = receipt.AttachmentServiceType;
                        await mValidatedReceipts.AddReceipt(receipt.base64, true, receipt.IsCaptured);
                        await mValidatedReceipts.FetchAsync();
                    }

                    // Clears the capture inputs and the shared static page state, so that the next
                    // session does not find pages or a selection left over from this one.
                    ImageFileUri = null;
                    DocumentFileUri = null;
                    MultipagesCollection.Clear();
                    CurrentReceiptIndex = -1;
                }));

        }

        /// <summary>
        /// Runs after OnActivityResult. The indicator is shown only for more than one receipt. A
        /// pending crop re-encodes the cropped bitmap into the selected receipt. A pending retake
        /// detaches the adapter, rebuilds the receipts in the background, and then attaches a new
        /// adapter on the UI thread.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            mIndicatorLayout.Visibility = ViewStates.Gone;

            // The null-conditional call covers the window in which async OnCreate has not created
            // the adapter yet.
            mReceiptsPagerAdapter?.NotifyDataSetChanged();

            if (mReceipts != null && mReceipts.Count > 1)
            {
                mIndicatorLayout.Visibility = ViewStates.Visible;
            }

            if (IsActivityResult)
            {
                if (CroppedImage != null)
                {
                    TaskConfigurator.Create(this)
                          .SetWithProgress(true)
                          .Finally(() => RunOnUiThread(() =>
                          {
                              mReceiptsPagerAdapter.NotifyDataSetChanged();
                          }))
                          .Start(Task.Run(async () =>
                          {
                              //update BASE64 from cropped image
                              var base64 = await ConvertBitmapToBase64(CroppedImage);
                              // The crop result replaces the base64 of the selected receipt and of
                              // the same list position, just as rotate does.
                              mSelectedReceipt.base64 = base64;
                              if (mReceipts.Count > 0)
                              {
                                  mReceipts.ElementAt(CurrentReceiptIndex).base64 = mSelectedReceipt.base64;
                              }
                              CroppedImage = null;
                          }));
                }
                else
                {
                    // The pager is left without an adapter while the background task changes the
                    // shared list, and it receives a fresh one when the work completes.
                    mViewPager.Adapter = null;
                    mReceiptsPagerAdapter = null;

                    TaskConfigurator.Create(this)
                          .SetWithProgress(true)
                          .Finally(() => RunOnUiThread(() =>
                          {
                              // The page to show is chosen as follows: a retake with a valid index
                              // stays on that page, more than one receipt jumps to the last one,
                              // and otherwise page 0 is shown. For example, after retaking page 1
                              // of 3 the pager shows 1, and after a new image joins two existing
                              // receipts it shows 2.
                              var selectedReceiptPosition = 0;
                              if (IsRetake && CurrentReceiptIndex >= 0)
                              {
                                  selectedReceiptPosition = CurrentReceiptIndex;
                              }
                              else if (mReceipts != null && mReceipts.Count > 1)
                              {
                                  selectedReceiptPosition = mReceipts.Count - 1;
                              }
                              mReceiptsPagerAdapter = new ReceiptsPagerAdapter(mReceipts, true);
                              mViewPager.Adapter = mReceiptsPagerAdapter;
                              mReceiptsPagerAdapter.ItemClicked += ReceiptsPagerAdapter_ItemClicked;

                              // Crop and rotate are hidden only when the new item is a document
                              // that came with a document URI.
                              if (IsDocument && !string.IsNullOrEmpty(DocumentFileUri))
                              {
                                  mCropButtonImage.Visibility = ViewStates.Gone;
                                  mRotateButtonImage.Visibility = ViewStates.Gone;
                              }
                              else
                              {
                                  mCropButtonImage.Visibility = ViewStates.Visible;
                                  mRotateButtonImage.Visibility = ViewStates.Visible;
                                  ShowPixelWarningIfAny();
                              }

                              mViewPager.CurrentItem = selectedReceiptPosition;
                          }))
                          .Start(Task.Run(async () =>
                          {
                              try
                              {
                                  if (IsRetake && CurrentReceiptIndex < 0 && mReceipts.Count > 0) 
                                  {
                                      // This happens only if there is a configuration change from FloatingButton
                                      // Then In case of retake, we should empty our receipt list to prevent duplication on OnResume()
                                      mReceipts.Clear();
                                  }

                                  // Rebuilds from the same three sources as OnCreate, with
                                  // multipage in retake mode replacing only the current page. Any
                                  // exception is shown as an error dialog on the UI thread.
                                  if (IsMultipage)
                                  {
                                      await setMultiPages(IsRetake);
                                  }
                                  else if (!string.IsNullOrEmpty(ImageFileUri))
                                  {
                                      var base64 = await UriPathToBase64(ImageFileUri);

                                      var receipt = new Receipt(base64);
                                      receipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                                      receipt.AttachmentOriginalName = ReceiptHelper.DefaultImageName;
                                      if (IsImported)
                                      {
                                          var decodedByte = ConvertBase64ToBitmap(receipt.base64);
                                          receipt.AttachmentPath = BitmapHelper.SBSDK_AddImage(decodedByte).ToString();
                                      }
                                      else
                                      {
                                          receipt.AttachmentPath = ImageFileUri;
                                      }
                                      // The camera's captured flag is copied for both imported and
                                      // camera images in this path.
                                      receipt.IsCaptured = CameraViewActivity.IsCaptured;
                                      mReceipts.AddItem(receipt, false);
                                  }
                                  else if (!string.IsNullOrEmpty(DocumentFileUri))
                                  {
                                      var inputStream = ContentResolver.OpenInputStream(Android.Net.Uri.Parse(DocumentFileUri));
                                      var base64 = Android.Util.Base64.EncodeToString(ReadDocumentFromStream(inputStream), Android.Util.Base64Flags.Default);

                                      var receipt = new Receipt(base64);
                                      receipt.AttachmentServiceType = ReceiptService.Instance.ReceiptAttachmentType;
                                      receipt.AttachmentType = "application/" + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                                      receipt.AttachmentOriginalName = "Document." + ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                                      receipt.AttachmentPath = DocumentFileUri;
                                      mReceipts.AddItem(receipt, false);
                                  }
                              }
                              catch (Exception ex)
                              {
                                  RunOnUiThread(() => this.ShowErrorDialog(ex));
                              }
                          }));
                }
                // Cleared as soon as the work is scheduled, before the background task ends, so
                // page events from the new adapter are handled again.
                IsActivityResult = false;
            }
        }

        /// <summary>
        /// Only records the returned data; the receipt list is changed later in OnResume. Results
        /// that are not OK, or that carry no data, leave IsActivityResult false, so OnResume only
        /// refreshes the view.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case RETAKE_RECEIPT_REQUEST:
                    if (resultCode == Result.Ok && data != null)
                    {
                        NewImageFileUri = data.GetStringExtra(CameraViewActivity.IMAGE_FILE_URI);
                        IsRetake = data.GetBooleanExtra("is_retake", false);
                        IsDocument = data.GetBooleanExtra(IS_DOCUMENT, false);
                        // Copies the camera's multipage flag onto this activity's Intent, so that
                        // IsMultipage reflects the new capture.
                        Intent?.PutExtra("is_multipage", data.GetBooleanExtra("is_multipage", false));
                        // Document and image URIs are kept mutually exclusive, so the later
                        // OnResume rebuild picks the right source.
                        if (IsDocument)
                        {
                            DocumentFileUri = data.GetStringExtra(CameraViewActivity.DOCUMENT_FILE_URI);
                            ImageFileUri = null;
                        }
                        else
                        {
                            ImageFileUri = NewImageFileUri;
                            NewImageFileUri = DocumentFileUri = null;
                        }

                        IsActivityResult = true;
                    }
                    break;
                case REQUEST_SB_CROPPING_UI:
                    if (resultCode == Result.Ok && data != null)
                    {
                        var resultUri = Android.Net.Uri.Parse(data.GetStringExtra(CropImageActivity.EXTRAS_ARG_IMAGE_FILE_URI));
                        // A cropped multipage page replaces its URI in MultipagesCollection. A
                        // single image replaces ImageFileUri instead. In both cases the selected
                        // receipt now points at the cropped file.
                        if (IsMultipage && MultipagesCollection.Count > 0 && CurrentReceiptIndex != -1)
                        {
                            MultipagesCollection[CurrentReceiptIndex] = resultUri;
                        }
                        else
                        {
                            ImageFileUri = resultUri.ToString();
                        }
                        mSelectedReceipt.AttachmentPath = resultUri.ToString();

                        // The cropped bitmap is loaded here and turned into base64 later in
                        // OnResume's crop branch.
                        CroppedImage = ImageUtils.LoadImage(resultUri, this);
                        IsActivityResult = true;
                    }

                    break;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (menu != null)
            {
                // The menu is rebuilt from scratch, and the delete item appears only when the
                // working receipts can be managed.
                menu.Clear();
            }

            if (mReceipts.CanManage)
            {
                this.MenuInflater.Inflate(Resource.Menu.menu_bar, menu);

                var btnDeleteBar = menu.FindItem(Resource.Id.btn_delete_bar);
                btnDeleteBar.SetIcon(new FontIconDrawable(this, FONT_ICON_DELETE, StyleHelper.Instance.Colors.Secondary, 30, 35, "IonIcons.ttf"));
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            switch (id)
            {
                // The delete item clears the working receipts and closes the screen with a
                // Canceled result.
                case Resource.Id.btn_delete_bar:
                    DeleteCurrentReceipt();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void OpenDocument(string fileType)
        {
            // Reopens the same temporary file that ReceiptsPagerAdapter_ItemClicked wrote, and
            // does nothing when the file is absent.
            var file = new Java.IO.File(AndroidXUtils.GetFilePath("Receipt." + fileType, AndroidXUtils.FolderType.Default, true));
            file.SetReadable(true);
            if (file.Exists())
            {
                Android.Net.Uri fileUri = Android.Net.Uri.FromFile(file);

                Intent intent = new Intent(Intent.ActionView);
                if ((int)Build.VERSION.SdkInt >= 24)
                {
                    fileUri = FileProvider.GetUriForFile(this, "com.evvonex.spendcatcher.fileprovider", file);
                }
                // The MIME type is looked up from the extension through ReceiptHelper. When no app
                // can handle it, StartActivity throws and the user sees the not-supported dialog.
                intent.SetDataAndType(fileUri, ReceiptHelper.GetFileType(ReceiptHelper.GetFileExtensionType(fileType)));
                intent.SetFlags(ActivityFlags.NoHistory | ActivityFlags.GrantReadUriPermission |
                                ActivityFlags.NewTask |
                                ActivityFlags.NewDocument);

                try
                {
                    StartActivity(intent);
                }
                catch (Exception)
                {
                    this.ShowErrorDialog(Labels.GetLoggedUserLabel(LabelEnum.Travel_Costs_Validate_Picture_Pdf_Not_Support_Open));
                }
            }

        }

        /// <summary>
        /// Copies the stream into memory in 16 KB (16384-byte) chunks until Read returns 0. For
        /// example, a 40,000-byte stream is read as 16384, 16384 and 7232 bytes, followed by the
        /// final 0.
        /// </summary>
        private byte[] ReadDocumentFromStream(Stream input)
        {
            var buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                if (buffer != null)
                {
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Denied results are ignored. Only REQUEST_SAVE_FILE triggers the download-and-open flow.
        /// </summary>
        public void OnPermissionResult(int requestCode, bool granted)
        {
            if (!granted)
                return;

            if (requestCode == REQUEST_SAVE_FILE)
            {
                OnPermissionGrantedOnFile();
            }
        }

        /// <summary>
        /// Only the first permission is checked. For the storage permission, an indefinite
        /// snackbar's Allow action asks again through the headless fragment with the same request
        /// code.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (permissions[0] == EXTERNAL_STORAGE_PERMISSION)
            {
                Snackbar.Make(Window.DecorView, "External storage access is required for such action.",
                        Snackbar.LengthIndefinite)
                        .SetAction(Labels.GetLoggedUserLabel(LabelEnum.Label_Permission_Allow), (v) =>
                            {
                                mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]);
                            })
                        .Show();
            }
        }

        /// <summary>
        /// An already granted permission calls back at once. Otherwise a rationale snackbar is
        /// shown or the system prompt is opened, and the answer arrives in
        /// OnRequestPermissionsResult.
        /// </summary>
        public void CheckPermission(int requestCode, string permission)
        {
            if (ContextCompat.CheckSelfPermission(this, permission) == global::Android.Content.PM.Permission.Granted)
            {
                OnPermissionResult(requestCode, true);
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, permission))
                {
                    ShouldShowPermissionRationale(requestCode, new[] { permission });
                }
                else
                {
                    RequestPermission(requestCode, permission);
                }
            }
        }

        /// <summary>
        /// Splits the ungranted permissions into those that need a rationale and those requested
        /// directly. The loop runs over a ToList copy because permissionsListToRequest is modified
        /// inside it. For example, with A granted, B needing a rationale and C not, the rationale
        /// gets [B] and the request gets [C]. When all are granted, the method calls back at once.
        /// </summary>
        public void CheckPermissions(int requestCode, string[] permissions)
        {
            var permissionsListToRequest = new List<string>();
            foreach (string permission in permissions)
            {
                if (ContextCompat.CheckSelfPermission(this, permission) !=
                    global::Android.Content.PM.Permission.Granted)
                {
                    permissionsListToRequest.Add(permission);
                }
            }

            if (permissionsListToRequest.Count > 0)
            {
                List<string> showRationalePermission = new List<string>();
                foreach (string permission in permissionsListToRequest.ToList())
                {
                    if (ActivityCompat.ShouldShowRequestPermissionRationale(this, permission))
                    {
                        showRationalePermission.Add(permission);
                        permissionsListToRequest.Remove(permission);
                    }
                }
                if (showRationalePermission.Count > 0)
                {
                    ShouldShowPermissionRationale(requestCode, showRationalePermission.ToArray());
                }

                if (permissionsListToRequest.Count > 0)
                {
                    RequestPermissions(requestCode, permissionsListToRequest.ToArray());
                }
            }
            else
            {
                OnPermissionResult(requestCode, true);
            }
        }

        public void RequestPermission(int requestCode, string permission)
        {
            // Passes the request on to the Activity overload, which takes the array first and the
            // code second.
            RequestPermissions(new string[] { permission }, requestCode);
        }

        private void RequestPermissions(int requestCode, string[] permissions)
        {
            RequestPermissions(permissions, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // The grant results are reduced to a single granted flag by
            // PermissionUtils.VerifyPermissions and routed to OnPermissionResult.
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        private async Task<String> UriPathToBase64(String filepath)
        {
            Bitmap bitmaptmp = null;

            if (filepath.Contains("file://"))
            {
                var rotatedBitmap = await BitmapHelper.ResizeAndRotateBitmapAsync(Android.Net.Uri.Parse(filepath), this.BaseContext);
                bitmaptmp = rotatedBitmap;
            }
            else if (filepath.Contains("content://"))
            {
                var inputStream = ContentResolver.OpenInputStream(Android.Net.Uri.Parse(filepath));
                return Android.Util.Base64.EncodeToString(ReadDocumentFromStream(inputStream), Android.Util.Base64Flags.Default);
            }
            else
            {
                bitmaptmp = await BitmapHelper.ResizeAndRotateBitmapAsync(filepath);
            }

            return await BitmapHelper.EncodeToBase64(bitmaptmp);
        }

        private Task<Bitmap> RotateImageAsync(Bitmap imageBitmap, float degrees)
        {
            // Runs SBSDK.RotateImage on the thread pool and returns its bitmap.
            return Task.Run(() =>
            {
                return SBSDK.RotateImage(imageBitmap, degrees);
            });
        }

        public void OnLaunchTask()
        {
            mProgressDialog.ShowAllowingStateLoss(this.SupportFragmentManager, null);
        }

        /// <summary>
        /// Downloads the selected attachment to internal storage and opens it. Intent data is tried
        /// in this order: the file URI with its MIME type, the raw path when no MIME type or
        /// handler is found, and finally the original attachment path. If no handler resolves, an
        /// error is shown. SetData clears the type that SetDataAndType had set, so those fallbacks
        /// are untyped.
        /// </summary>
        private async void OnPermissionGrantedOnFile()
        {
            mProgressDialog.ShowAllowingStateLoss(SupportFragmentManager, null);

            string path = null;
            try
            {
                path = await ReceiptService.Instance.DownloadAndSaveFileAsync(
                    mSelectedReceipt.AttachmentPath, mSelectedReceipt.AttachmentOriginalName,
                    Galrolia.Core.Services.FileServiceBase.FileDirectory.Internal);
            }
            catch (Exception)
            {
                // When the download fails, the progress dialog is dismissed before the error is
                // shown, and nothing is opened.
                mProgressDialog.DismissAllowingStateLoss();
                this.ShowErrorDialog(GetString(Resource.String.error_direct_url_exception_message), null,
                    BaseDialogFragment.DialogTypeEnum.ExceptionDialog);
                return;
            }
            var file = new Java.IO.File(path);
            string mimetype = file.GetMimetype();

            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(Android.Net.Uri.FromFile(file), mimetype);
            if (string.IsNullOrEmpty(mimetype) || intent.ResolveActivity(this.PackageManager) == null)
            {
                intent.SetData(Android.Net.Uri.Parse(path));
            }

            if (intent.ResolveActivity(this.PackageManager) == null)
            {
                intent.SetData(Android.Net.Uri.Parse(mSelectedReceipt.AttachmentPath));
            }

            if (intent.ResolveActivity(this.PackageManager) == null)
            {
                mProgressDialog.DismissAllowingStateLoss();
                this.ShowErrorDialog(GetString(Resource.String.error_snackbar_action_receipt_message));
                return;
            }

            StartActivity(Intent.CreateChooser(intent,
                Labels.GetLoggedUserLabel(LabelEnum.Open_File_Image)));

            mProgressDialog.DismissAllowingStateLoss();
        }
    }
}
