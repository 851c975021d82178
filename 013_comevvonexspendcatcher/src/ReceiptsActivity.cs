/*
 * Shows the receipts of one expense or report in a swipeable pager and lets the user open, delete
 * or add receipts. OnCreate picks the owning expense or report from the intent extras, and the
 * mReceipts property hands that receipt list to the pager adapter. Page scroll and select events
 * keep mSelectedReceipt current; the click handler, the delete action and the delete menu item's
 * visibility all act on that receipt. Document receipts are loaded into a local
 * Receipt.<extension> file and opened in an external viewer. The capture menu item starts the
 * camera screen, and OnResume moves to the last page when the list has grown since creation.
 * Permission checks end in OnPermissionResult, which acts only for REQUEST_SAVE_FILE by
 * downloading the attachment and offering an app chooser.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using System;
using System.Threading.Tasks;
using Galrolia.Core.Helpers;
using Android.Graphics.Drawables;
using Android.Gms.Common.Images;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.Fragments.Headless;
using Java.IO;
using com.evvonex.spendcatcher.Fragments;
using System.Collections.Generic;
using System.Linq;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Google.Android.Material.Snackbar;
using Android.Net;
using AndroidX.Core.Content;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.App;
using static Galrolia.Core.Business.Expenses;
using static Galrolia.Core.Business.Reports;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Activity displaying all receipts of an expense.
    /// </summary>
    public class ReceiptsActivity : BaseActivity, HeadlessPermissionFragment.IPermissionListener, BaseDialogFragment.IDialogClickListener
    {
        /// <summary>
        /// Intent extra keys read in OnCreate and forwarded unchanged to the camera screen when a
        /// receipt is captured; a missing int extra is read as -1, meaning not given.
        /// </summary>
        public static readonly string EXTRA_EXPENSE_ID = "com.syronix.galrolia.expense.id";
        public static readonly string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";
        public static readonly string EXTRA_REPORT_TYPE = "com.syronix.galrolia.report.type";

        /// <summary>
        /// Optional zero-based page index to open first; it is ignored when it is -1 or not below
        /// the receipt count.
        /// </summary>
        public static readonly string EXTRA_RECEIPT_POSITION = "com.syronix.galrolia.receipt.position";

        public const string EXTERNAL_STORAGE_PERMISSION = Android.Manifest.Permission.WriteExternalStorage;
        /// <summary>
        /// Request codes passed through the permission flow; OnPermissionResult dispatches on them,
        /// and only REQUEST_SAVE_FILE has a handler there.
        /// </summary>
        public const int REQUEST_SAVE_FILE = 3;
        public const int REQUEST_DOCUMENT = 4;
        /// <summary>
        /// Authority passed to FileProvider.GetUriForFile, so it has to match a provider declared
        /// in the app manifest, or building the content URI throws.
        /// </summary>
        public const string FILE_PROVIDER = "com.evvonex.spendcatcher.fileprovider";

	    /// <summary>
	    /// Glyph codes drawn by FontIconDrawable with the IonIcons.ttf font for the toolbar,
	    /// delete, camera and badge icons.
	    /// </summary>
	    private const string FONT_ICON_BACK = "\uf3cf";
        private const string FONT_ICON_CAMERA = "\uf3f6";
        private const string FONT_ICON_PLUS = "\uF273";
        private const string FONT_ICON_DELETE = "\uF4C5";

        /// <summary>
        /// Created once in OnCreate and reused both by OnLaunchTask and by the download in
        /// OnPermissionGrantedOnFile.
        /// </summary>
        private AndroidX.Fragment.App.DialogFragment mProgressDialog;
        private ReceiptsPagerAdapter mReceiptsPagerAdapter;
        private LinearLayout rootView;
        private HackyViewPager mViewPager;
        private LinearLayout mIndicatorLayout;
        private TextView mPageTitle;
        /// <summary>
        /// Extension of the document being opened, set by the item click handler and used for both
        /// the temporary file name and the MIME lookup.
        /// </summary>
        public string FileType = string.Empty;

        private Report mReport;
        private Expense mExpense;

        /// <summary>
        /// The expense's receipts win over the report's; the result is null only when OnCreate
        /// found neither an expense nor a report.
        /// </summary>
        private Receipts mReceipts
        {
            get
            {
                return (mExpense != null ? mExpense.Receipts : (mReport != null ? mReport.Receipts : (Receipts)null));
            }
        }

        // The current selected receipt.
        private Receipt mSelectedReceipt;

        private HeadlessPermissionFragment mHeadlessPermissionFragment;
        IMenuItem deleteMenuItem;

        /// <summary>
        /// Receipt count taken at the end of OnCreate and not updated anywhere else, so every
        /// OnResume compares against the count at creation; -1 means OnCreate has not reached that
        /// point.
        /// </summary>
        private int previousReceiptsCount = -1;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Headless Fragment for the permission
            mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);

            mProgressDialog = ProgressDialogFragment.NewInstance();

            SetContentView(Resource.Layout.receipts_activity);

            AndroidX.AppCompat.Widget.Toolbar toolbar = (AndroidX.AppCompat.Widget.Toolbar)FindViewById(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetBackgroundDrawable(new ColorDrawable(Color.ParseColor("#F7F8FA")));
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, FONT_ICON_BACK, StyleHelper.Instance.Colors.Tertiary, 12, 30, "IonIcons.ttf"));

            mPageTitle = (TextView)FindViewById(Resource.Id.tv_page_title);
            mPageTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Receipts);
            StyleHelper.Instance.SetVisual(mPageTitle, VisualInfoCategoryEnum.Header);

            rootView = (LinearLayout)FindViewById(Resource.Id.receipts);
            mViewPager = (HackyViewPager)FindViewById(Resource.Id.pager);
            mIndicatorLayout = (LinearLayout)FindViewById(Resource.Id.layout_indicator);
            mIndicatorLayout.Visibility = ViewStates.Visible;
            TabLayout tabLayout = (TabLayout)FindViewById(Resource.Id.tab_layout);
            tabLayout.SetupWithViewPager(mViewPager);

            // Four ways to load the data: report id and type give a stored report, plus one of its
            // expenses if an expense id is also set; a type alone gives the report marked new; an
            // expense id alone gives that business or private expense; no ids give the new
            // expense. The expense type defaults to ForManager, the business list.
            int expenseId = Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1);
            int reportId = Intent.GetIntExtra(EXTRA_REPORT_ID, -1);
            int reportType = Intent.GetIntExtra(EXTRA_REPORT_TYPE, -1);
            ExpensesTypeEnum expenseType = (ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.ForManager);
            if (reportId != -1 && reportType != -1)
            {
                // Get the expense from the Report if it belongs to any.
                mReport = LoggedUser.Instance.GetReport((ReportTypeEnum)reportType, reportId);
                if (expenseId != -1)
                {
                    // Single throws when the report holds no expense, or more than one expense,
                    // with this id.
                    mExpense = mReport.Expenses.Single(expense => expense.Id == expenseId);
                }
            }
            else if (reportType != -1)
            {
                // SingleOrDefault leaves mReport null when no new report exists, which makes
                // mReceipts null too, and throws if there is more than one.
                mReport = LoggedUser.Instance.Reports.SingleOrDefault(report => report.IsNew);
            }
            else if (expenseId != -1)
            {
                if (expenseType == ExpensesTypeEnum.ForManager)
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.Id == expenseId);
                else
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.Id == expenseId);
            }
            else
            {
                // With no ids at all, exactly one expense in the chosen list has to be flagged
                // new, or Single throws.
                if (expenseType == ExpensesTypeEnum.ForManager)
                    mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.IsNew);
                else
                    mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.IsNew);
            }

            mReceiptsPagerAdapter = new ReceiptsPagerAdapter(mReceipts);
            mViewPager.Adapter = mReceiptsPagerAdapter;

            // Taps do nothing until a page event has set mSelectedReceipt. Attachments of type
            // "file" show an error, documents are opened, and other receipts, such as pictures,
            // are not handled here.
            mReceiptsPagerAdapter.ItemClicked += async (s, e) =>
            {
                if (mSelectedReceipt is null)
                    return;
                if (mSelectedReceipt.AttachmentType.Equals("file"))
                {
                    this.ShowErrorDialog(Labels.GetLoggedUserLabel(Labels.LabelEnum.CannotOpenReceipt), dialogType: BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                }
                else if(mSelectedReceipt.IsDocument)
                {
                    byte[] documentBytes;
                    // The extension is the text after the last dot, so "scan.v2.pdf" gives "pdf";
                    // a name with no dot yields the whole name. Without an original name, the
                    // service's attachment type is used in lower case.
                    if (!string.IsNullOrEmpty(mSelectedReceipt.AttachmentOriginalName))
                    {
                        string attachmentOriginalTile = mSelectedReceipt.AttachmentOriginalName;
                        var splitFile = attachmentOriginalTile.Split('.');
                        FileType = splitFile[splitFile.Length - 1];
                    }
                    else
                    {
                        FileType = ReceiptService.Instance.ReceiptAttachmentType.ToString().ToLowerInvariant();
                    }
                    // Runs the permission check before the bytes are read, but a granted
                    // REQUEST_DOCUMENT reaches OnPermissionResult with no matching case, so
                    // opening goes on either way.
                    CheckPermission(ReceiptsActivity.REQUEST_DOCUMENT, ReceiptsActivity.EXTERNAL_STORAGE_PERMISSION);

                    if (mSelectedReceipt.AttachmentPath.Contains("http://") || mSelectedReceipt.AttachmentPath.Contains("https://"))
                    {
                        documentBytes = await ReceiptService.Instance.DownloadFileBytesAsync(mSelectedReceipt.AttachmentPath)
                            .StartAsync(TaskConfigurator.Create(this).SetWithProgress());
                    }
                    else if (string.IsNullOrWhiteSpace(mSelectedReceipt.base64))
                    {
                        Android.Net.Uri documentUri = Android.Net.Uri.Parse(mSelectedReceipt.AttachmentPath);
                        System.IO.Stream documentStream = null;
                        try
                        {
                            // If TryValidPath throws, the handler shows the file-not-found dialog
                            // and returns before any file is written.
                            documentStream = documentUri.TryValidPath(this);
                        }
                        catch (Exception)
                        {
                            this.ShowErrorDialog(LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.FileNotFound), dialogType: BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                            return;
                        }
                        documentBytes = ReadDocumentFromStream(documentStream);
                    }
                    else
                    {
                        documentBytes = Base64.Decode(mSelectedReceipt.base64, Base64Flags.Default);
                    }

                    // Every document is written to the same Receipt.<extension> path, deleting any
                    // older copy first, so OpenDocument can rebuild the path from the extension
                    // alone. Write or open failures are swallowed.
                    string documentPath = AndroidXUtils.GetFilePath("Receipt." + FileType);
                    try
                    {
                        if (System.IO.File.Exists(documentPath))
                        {
                            System.IO.File.Delete(documentPath);
                        }
                        System.IO.File.WriteAllBytes(documentPath, documentBytes);
                        OpenDocument(FileType);
                    }
                    catch (Exception)
                    {
                    }
                }
            };
            // Both scrolling and selection update the selected receipt; while the user drags,
            // PageScrolled reports the leftmost visible page, so the selection follows the swipe
            // before it settles.
            mViewPager.PageScrolled += (s, e) =>
            {
                onPictureSelected(e.Position);
            };
            mViewPager.PageSelected += (s, e) =>
            {
                onPictureSelected(e.Position);
            };
            int position = Intent.GetIntExtra(EXTRA_RECEIPT_POSITION, -1);
            if (position != -1)
            {
                // The adapter is refreshed before CurrentItem is set, so the pager's page count
                // already includes the requested position.
                if (position < mReceipts.Count)
                {// 2x that for for bad protection for the case actitives-called and OnResume,
                 //  while user opens receipt from swipe left.
                    mReceiptsPagerAdapter.NotifyDataSetChanged();
                    mViewPager.CurrentItem = position;
                }
            }
            previousReceiptsCount = mReceipts.Count;
            // Checks storage permission when the screen opens, so the user is prompted before any
            // document is tapped.
            CheckPermission(REQUEST_DOCUMENT, EXTERNAL_STORAGE_PERMISSION);
        }
        /**
     * @param uri The Uri to check.
     * @return Whether the Uri authority is Downloads.
     */
        private bool IsDownloadsDocument(Android.Net.Uri uri)
        {
            // Compares the URI authority with the system Downloads provider authority; a null
            // authority gives false.
            return "com.android.providers.downloads.documents".Equals(uri.Authority);
        }
        public bool IsExternalStorageDocument(Android.Net.Uri uri)
        {
            return "com.android.externalstorage.documents".Equals(uri.Authority);
        }

        /*****  Actions  *****/

        private void DeleteCurrentReceipt()
        {
            // Deletion runs as a task with a progress indicator. Its Finally callback posts the UI
            // update through RunOnUiThread: one receipt left hides the indicator, none left closes
            // the screen, and otherwise the pager returns to the first page.
            if (mReceipts != null && mReceipts.Count > 0)
            {
                TaskConfigurator.Create(this)
                    .SetWithProgress()
                    .Finally(() =>
                    {
                        RunOnUiThread(() =>
                        {
                            if (mReceipts.Count > 0)
                            {
                                if (mReceipts.Count == 1)
                                    mIndicatorLayout.Visibility = ViewStates.Gone;
                                mReceiptsPagerAdapter?.NotifyDataSetChanged();
                                mViewPager.CurrentItem = 0;
                            }
                            else
                            {
                                Finish();
                            }
                            if (mExpense != null)
                            {
                                // Checked even after Finish is called; when an expense keeps only
                                // documents, its thumbnail path is cleared.
                                if (mReceipts.Where(r => !r.IsDocument).Count() == 0)
                                {// Remove thumbnail from expense if no pictures left.
                                    mExpense.ThumbnailPath = string.Empty;
                                }
                            }
                        });
                    })
                    .Start(mReceipts.DeleteReceipt(mSelectedReceipt));
            }
        }

        private void onPictureSelected(int position)
        {
            if (mReceipts.Count > 0)
            {
                // Indexes mReceipts directly, so position has to be a valid page index; an empty
                // list leaves the previous selection in place.
                mSelectedReceipt = mReceipts[position];

                // For a new expense an emailed receipt cannot be deleted here, so the delete item
                // is hidden. Otherwise it is only ever shown, never hidden, by this method. The
                // menu item may still be null before OnCreateOptionsMenu has run.
                if(mExpense!= null && mExpense.IsNew && mSelectedReceipt.IsEmailedReceipt)
                {
                    deleteMenuItem?.SetVisible(false);
                    return;
                }

                if (mReceipts.CanDeleteReceipt)
                {
                    deleteMenuItem?.SetVisible(true);
                }
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The indicator is hidden first and shown again only for more than one receipt.
            // Example: returning from the camera with 2 receipts at creation and 3 now jumps to
            // page index 2 and shows the indicator.
            mIndicatorLayout.Visibility = ViewStates.Gone;
            if (mReceipts != null)
            {
                if (previousReceiptsCount != -1)
                {
                    if (previousReceiptsCount < mReceipts.Count)
                    {// 2x that for for bad protection for the case actitives-called and OnResume,
                     //  while user opens receipt from swipe left.
                        mReceiptsPagerAdapter.NotifyDataSetChanged();
                        mViewPager.CurrentItem = mReceipts.Count - 1;
                    }
                }
                if (mReceipts.Count > 1)
                {
                    mIndicatorLayout.Visibility = ViewStates.Visible;
                }
            }
            // Refreshes the adapter on every resume, so edits made on other screens are shown.
            mReceiptsPagerAdapter?.NotifyDataSetChanged();
        }

        int GetPX(int sizeDP)
        {
            // Converts density-independent pixels to pixels with the current display metrics; 40
            // dp on a density-2.0 screen gives 80 px, and the cast truncates any fraction.
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, sizeDP, Resources.DisplayMetrics);
        }


        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (menu != null)
            {
                // The menu is cleared before inflating so that repeated calls do not add duplicate
                // items; when the receipts cannot be managed, the menu stays empty.
                menu.Clear();
            }
            if (mReceipts.CanManage)
            {
                MenuInflater.Inflate(Resource.Menu.detail_receipt_activity, menu);

                deleteMenuItem = menu.FindItem(Resource.Id.menu_item_delete_receipt);
                ;
                // The item is found every time the menu is built and stored in deleteMenuItem, so
                // onPictureSelected can show or hide it later.
                if (mReceipts.CanDeleteReceipt)
                {
                    deleteMenuItem.SetIcon(new FontIconDrawable(this, FONT_ICON_DELETE, StyleHelper.Instance.Colors.Secondary, 30, 35, "IonIcons.ttf"));

                }
                else
                {
                    deleteMenuItem.SetVisible(false);
                }

                // The capture item uses a custom action view whose text button is hidden, leaving
                // a camera icon with a small plus badge.
                var captureMenuItem = menu.FindItem(Resource.Id.menu_item_capture_receipt);
                captureMenuItem.SetVisible(true);
                captureMenuItem.SetShowAsAction(ShowAsAction.Always);

                var actionView = (FrameLayout)captureMenuItem.ActionView;
                ((Button)actionView.FindViewById(Resource.Id.actionbar_notifcation_textview)).Visibility = Android.Views.ViewStates.Gone;

                var iconCapture = ((ImageView)actionView.FindViewById(Resource.Id.actionbar_notifcation_imageview));
                iconCapture.SetImageDrawable(new FontIconDrawable(iconCapture.Context, FONT_ICON_CAMERA, StyleHelper.Instance.Colors.Secondary, 30, 35, "IonIcons.ttf"));


                // The icon's parent frame is 40 by 30 dp with a 10 dp right margin, and the icon
                // itself is 30 dp high and pinned to the top center.
                FrameLayout.LayoutParams imgCaptureLayoutParams = new FrameLayout.LayoutParams(GetPX(40), GetPX(30));
                imgCaptureLayoutParams.SetMargins(0, 0, GetPX(10), 0);
                imgCaptureLayoutParams.Gravity = GravityFlags.Center;
                (iconCapture.Parent as FrameLayout).LayoutParameters = imgCaptureLayoutParams;
                iconCapture.SetScaleType(ImageView.ScaleType.FitXy);

                FrameLayout.LayoutParams imgLayoutParams = (FrameLayout.LayoutParams)iconCapture.LayoutParameters;
                imgLayoutParams.Height = GetPX(30);
                imgLayoutParams.SetMargins(0, 0, 0, 0);
                imgLayoutParams.Gravity = GravityFlags.CenterHorizontal | GravityFlags.Top;



                var icon = ((ImageView)actionView.FindViewById(Resource.Id.actionbar_badge_imageview));

                icon.Visibility = ViewStates.Visible;

                icon.SetImageDrawable(new FontIconDrawable(icon.Context, FONT_ICON_PLUS, Android.Graphics.Color.White, 13, 13, "IonIcons.ttf"));

                // The badge background has to be a LayerDrawable with a white_circle_shape layer,
                // or these casts throw; the circle is tinted with the primary color.
                LayerDrawable layerDrawable = (LayerDrawable)icon.Background;
                GradientDrawable gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.white_circle_shape);
                gradientDrawable.SetColor(StyleHelper.Instance.Colors.Primary);

                // Clicks on a custom action view do not reach OnOptionsItemSelected on their own,
                // so they are forwarded by hand.
                actionView.Click += (sender, e) =>
                {
                    OnOptionsItemSelected(captureMenuItem);
                };
            }
            mReceiptsPagerAdapter?.NotifyDataSetChanged();
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;

                case Resource.Id.menu_item_delete_receipt:
                    DeleteCurrentReceipt();
                    return true;
                case Resource.Id.menu_item_capture_receipt:
                    // The license check runs back on the UI thread. Only when it passes does the
                    // camera screen start, receiving the same extras this screen got, with -1
                    // where an extra was missing. OnResume then picks up any receipt that was
                    // added.
                    TaskConfigurator.Create(this)
                        .Start(System.Threading.Tasks.Task.Run(() =>
                        {
                            if (this != null)
                            {
                                RunOnUiThread(async () =>
                                {
                                    bool isScanBotLicenceValid = await this.IsScanBotLicenseValid();
                                    if (isScanBotLicenceValid)
                                    {
                                        Intent cameraViewIntent = new Intent(this, typeof(CameraViewActivity));
                                        cameraViewIntent.PutExtra("is_set_expense", true);
                                        cameraViewIntent.PutExtra(EXTRA_REPORT_ID, Intent.GetIntExtra(EXTRA_REPORT_ID, -1));
                                        cameraViewIntent.PutExtra(EXTRA_REPORT_TYPE, Intent.GetIntExtra(EXTRA_REPORT_TYPE, -1));
                                        cameraViewIntent.PutExtra(EXTRA_EXPENSE_ID, Intent.GetIntExtra(EXTRA_EXPENSE_ID, -1));
                                        cameraViewIntent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, -1));
                                        StartActivity(cameraViewIntent);
                                    }
                                });
                            }
                        }));
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }


        /// <summary>
        /// Opens a document.
        /// </summary>
        private void OpenDocument(string fileType)
        {
            // Rebuilds the path that the click handler wrote; if the file is missing, nothing
            // happens.
            Java.IO.File file = new Java.IO.File(AndroidXUtils.GetFilePath("Receipt." + fileType));
            file.SetReadable(true);
            if (file.Exists())
            {
                Android.Net.Uri fileUri = Android.Net.Uri.FromFile(file);
                Intent intent = new Intent(Intent.ActionView);

                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    fileUri = FileProvider.GetUriForFile(this, FILE_PROVIDER, file);
                }

                // The MIME type comes from the extension via ReceiptHelper. If no app can handle
                // the intent, StartActivity throws and the cannot-open dialog is shown.
                intent.SetDataAndType(fileUri, ReceiptHelper.GetFileType(ReceiptHelper.GetFileExtensionType(fileType)));
                intent.SetFlags(ActivityFlags.GrantReadUriPermission
                        | ActivityFlags.NewDocument
                        | ActivityFlags.NewTask
                        | ActivityFlags.NoHistory);

                try
                {
                    this.StartActivity(intent);
                }
                catch (Exception)
                {
                    this.ShowErrorDialog(Labels.GetLoggedUserLabel(Labels.LabelEnum.CannotOpenReceipt), dialogType: BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                }
            }
        }

        /// <summary>
        /// Reads a document from a stream into a byte array.
        /// </summary>
        private byte[] ReadDocumentFromStream(System.IO.Stream input)
        {
            // Copies the stream in 16 KB chunks until Read returns 0, gathering the bytes in a
            // memory stream that is then returned as one array.
            byte[] buffer = new byte[16384];
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                int read;
                if (buffer != null)
                {
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }

                    return ms.ToArray();
                }
            }

            return null;
        }

        #region PermissionManagement

        public void OnPermissionResult(int requestCode, bool granted)
        {
            // Only REQUEST_SAVE_FILE triggers an action; refused permissions and other request
            // codes are ignored.
            if (granted)
            {
                switch (requestCode)
                {
                    case REQUEST_SAVE_FILE:
                        OnPermissionGrantedOnFile();
                        break;
                }
            }
        }

        public void ShouldShowPermissionRationale(int requestCode, String[] permissions)
        {
            // Only the first permission in the array is examined and requested again. For storage
            // access, an indefinite snackbar asks the headless fragment to request it when Ok is
            // tapped.
            switch (permissions[0])
            {
                case ReceiptsActivity.EXTERNAL_STORAGE_PERMISSION:
                    Snackbar.Make(
                            rootView,
                            "External storage access is required for such action.",
                            Snackbar.LengthIndefinite)
                            .SetAction(Labels.GetLoggedUserLabel(Labels.LabelEnum.Ok), v => mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]))
                            .Show();
                    break;
                default:
                    break;
            }
        }

        public void CheckPermission(int requestCode, string permission)
        {
            // Three outcomes: already granted calls OnPermissionResult right away, a rationale
            // case shows the snackbar, and otherwise the system dialog is shown, whose answer
            // comes back through OnRequestPermissionsResult.
            if (ContextCompat.CheckSelfPermission(this, permission)
                    == Android.Content.PM.Permission.Granted)
            {
                OnPermissionResult(requestCode, true);
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this,
                        permission))
                {
                    ShouldShowPermissionRationale(requestCode, new String[] { permission });
                }
                else
                {
                    RequestPermission(requestCode, permission);
                }
            }
        }

        public void CheckPermissions(int requestCode, string[] permissions)
        {
            // Splits the permissions not yet granted into two groups: those needing a rationale
            // and those requested directly. If none are missing, the result is reported as granted
            // at once.
            List<string> permissionRequested = new List<string>();
            foreach (string permission in permissions)
            {
                if (ContextCompat.CheckSelfPermission(this, permission)
                            != Android.Content.PM.Permission.Granted)
                {
                    permissionRequested.Add(permission);
                }
            }

            if (permissionRequested.Count > 0)
            {
                List<string> shouldShowPermissions = new List<string>();
                // Loops over a copy of the list, so removing items from the original during the
                // loop is allowed.
                foreach (var permission in permissionRequested.ToList())
                {
                    if (ActivityCompat.ShouldShowRequestPermissionRationale(this,
                            permission))
                    {
                        shouldShowPermissions.Add(permission);
                        permissionRequested.Remove(permission);
                    }
                }
                if (shouldShowPermissions.Count > 0)
                {
                    ShouldShowPermissionRationale(requestCode, shouldShowPermissions.ToArray());
                }
                if (permissionRequested.Count > 0)
                {
                    RequestPermissions(requestCode, permissionRequested.ToArray());
                }
            }
            else
            {
                OnPermissionResult(requestCode, true);
            }
        }

        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new string[] { permission }, requestCode);
        }

        /// <summary>
        /// This overload takes the code first and forwards to the Activity method that takes the
        /// permissions first.
        /// </summary>
        private void RequestPermissions(int requestCode, string[] permissions)
        {
            RequestPermissions(permissions, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The grant results are reduced to one flag by PermissionUtils.VerifyPermissions
            // before dispatch.
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        #endregion

        #region Fragments callbacks

        public void OnLaunchTask()
        {
            mProgressDialog.ShowAllowingStateLoss(SupportFragmentManager, null);
        }

        #endregion

        private async void OnPermissionGrantedOnFile()
        {
            // The progress dialog is dismissed on every exit path: a failed download, no app to
            // open the file, or after the chooser starts.
            mProgressDialog.ShowAllowingStateLoss(SupportFragmentManager, null);
            string filePath = null;
            try
            {
                filePath = await ReceiptService.Instance.DownloadAndSaveFileAsync(mSelectedReceipt.AttachmentPath, mSelectedReceipt.AttachmentOriginalName,
                    FileService.FileDirectory.Public);
            }
            catch (Exception)
            {
                mProgressDialog.DismissAllowingStateLoss();
                this.ShowErrorDialog(GetString(Resource.String.UnableDownloadFile), dialogType: BaseDialogFragment.DialogTypeEnum.ExceptionDialog);
                return;
            }

            Java.IO.File file = new Java.IO.File(filePath);
            var mimeType = file.GetMimetype();

            Intent intent = new Intent(Intent.ActionView);
            // Tries three ways to reach an app: the file URI with its MIME type, then the raw path
            // when there is no type or no match (SetData clears the type), then the original
            // attachment path. If none resolves, an error is shown.
            intent.SetDataAndType(Android.Net.Uri.FromFile(file), mimeType);

            if (string.IsNullOrEmpty(mimeType) || intent.ResolveActivity(PackageManager) == null)
            {
                intent.SetData(Android.Net.Uri.Parse(filePath));
            }
            if (intent.ResolveActivity(PackageManager) == null)
            {
                intent.SetData(Android.Net.Uri.Parse(mSelectedReceipt.AttachmentPath));
            }

            if (intent.ResolveActivity(PackageManager) == null)
            {
                mProgressDialog.DismissAllowingStateLoss();
                this.ShowErrorDialog(GetString(Resource.String.NotFoundFileApplication), dialogType: BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                return;
            }

            StartActivity(Intent.CreateChooser(intent, Labels.GetLoggedUserLabel(Labels.LabelEnum.OpenWith)));

            mProgressDialog.DismissAllowingStateLoss();
        }
    }
}
