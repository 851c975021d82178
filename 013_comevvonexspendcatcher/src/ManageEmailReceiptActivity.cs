/*
 * Shows one email receipt, looked up by attachment id among the logged user's email receipts,
 * either in a web view for documents or as an image, and offers a picker to create an expense from
 * it, add it to an existing expense, or delete it. OnCreate finishes at once if no receipt matches
 * or the receipt has neither an attachment path nor base64 content. A document whose URL does not
 * start with GoogleDocURL is loaded only after the storage-write permission check, whose outcome
 * reaches OnPermissionResult; a refusal closes the screen. Back and Up go to the web view client's
 * OnCancel when one exists; otherwise they finish the activity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using Java.Lang;
using Microsoft.AppCenter.Analytics;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Utils;
using Squareup.Picasso;
using static Galrolia.Core.Business.Shared;
using static Galrolia.Core.Business.SGTypes;
using static Galrolia.Core.Business.Labels;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "ManageEmailReceiptActivity")]
    public class ManageEmailReceiptActivity : BaseActivity, HeadlessPermissionFragment.IPermissionListener
    {

        /// <summary>
        /// Intent extra holding the receipt's AttachmentId; OnCreate reads it with a default of -1,
        /// and CreateNewExpense passes it on to the create-expense screen.
        /// </summary>
        public const string EXTRA_RECEIPT_ID = "extra_receipt_id";
        public const string IS_CREATE_EXPENSE_FOR_EMAIL_RECEIPT = "is_email_receipt_create_expense";
        /// <summary>
        /// Request code for the create-expense screen, matched in OnActivityResult so that an Ok
        /// result also closes this activity.
        /// </summary>
        public const int EMAIL_RECEIPT_EXPENSE_REQUEST_CODE = 99;

        private Receipt mReceipt;
        private WebView mWebView;
        private string mUrl;
        /// <summary>
        /// Assigned only for document receipts; whether it is null decides how Back and Up behave.
        /// </summary>
        private WebViewActivity.CustomWebViewClient mWebViewClient;
        private HeadlessPermissionFragment mHeadlessPermissionFragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var receiptId = Intent.GetIntExtra(EXTRA_RECEIPT_ID, -1);
            // A missing extra leaves mReceipt null, so the check below finishes the activity.
            if (receiptId != -1)
            {
                mReceipt = LoggedUser.Instance.EmailReceipts.FirstOrDefault(receipt => receipt.AttachmentId == receiptId);
            }

            if (mReceipt == null || (string.IsNullOrEmpty(mReceipt.AttachmentPath) && string.IsNullOrEmpty(mReceipt.base64)))
            {
                Finish();
                return;
            }

            SetContentView(Resource.Layout.ManageEmailReceiptActivity);

            mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);


            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);

            Title = string.Empty;
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);
            toolbar.HideOverflowMenu();
            toolbar.Title = string.Empty;
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(
                this, Labels.GetLoggedUserLabel(LabelEnum.ACTION_BACK), Color.White, 24, 24, StyleHelper.FA_SOLID_FONT));

            var layoutParams = toolbar.LayoutParameters as
                ViewGroup.MarginLayoutParams;
            layoutParams.LeftMargin -= GetPX(7);

            SetCenterTitle(FindViewById(Resource.Id.center_title_container),
               Labels.GetLoggedUserLabel(LabelEnum.RECEIPT_DETAILS), FontTypeEnum.NunitoSansExtraBold, 18,
               TypefaceStyle.Bold);

            var containerLayout = FindViewById<LinearLayout>(Resource.Id.container);
            containerLayout.Background = GetGradientDrawable(shapeType: ShapeType.Rectangle, fillColor: Color.White, strokeColor: StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(26), pxCornerRadius: 4, pxStrokeWidth: 1);

            var editButton = FindViewById<Button>(Resource.Id.edit_button);
            editButton.Text = Labels.GetLoggedUserLabel(LabelEnum.MANAGE);
            StyleHelper.Instance.SetVisual(editButton, FontTypeEnum.NunitoSansExtraBold, 16, Color.White);
            editButton.Background = GetGradientDrawable(shapeType: ShapeType.Rectangle, fillColor: StyleHelper.Instance.Colors.Primary, strokeColor: Color.Transparent, pxCornerRadius: 4, pxStrokeWidth: 0);
            // Removing the handler before adding it keeps at most one subscription of
            // OnManageButtonClicked.
            editButton.Click -= OnManageButtonClicked;
            editButton.Click += OnManageButtonClicked;

            if (mReceipt.IsDocument)
            {
                mWebView = FindViewById<WebView>(Resource.Id.webView);
                mWebView.Visibility = ViewStates.Visible;

                mUrl = mReceipt.AttachmentPath;
                // A path not already prefixed with GoogleDocURL is prefixed only when
                // CheckIfFileByExtension accepts its extension. For example, if it accepts ".pdf",
                // then "a/b/r.pdf" becomes GoogleDocURL followed by "a/b/r.pdf"; a rejected
                // extension leaves the path as it is.
                if (!mUrl.StartsWith(GoogleDocURL))
                {
                    if (ReceiptHelper.CheckIfFileByExtension(System.IO.Path.GetExtension(mUrl)))
                    {
                        mUrl = $"{GoogleDocURL}{mReceipt.AttachmentPath}";
                    }
                }
                mWebViewClient = new WebViewActivity.CustomWebViewClient(this, mWebView, mUrl);
                mWebView.SetWebChromeClient(new WebChromeClient());
                mWebView.SetWebViewClient(mWebViewClient);
                // Prefixed URLs load directly. Other documents wait for the WriteExternalStorage
                // check, and the load happens in OnPermissionResult.
                if (mUrl.StartsWith(GoogleDocURL))
                {
                    mWebViewClient.LoadWebView();
                }
                else
                {
                    CheckPermission((int)PermissionRequestCode.REQUEST_CODE_DOWNLOAD_FILE, Android.Manifest.Permission.WriteExternalStorage);
                }
            }
            else
            {
                var previewImage = FindViewById<ImageViews.Photo.PhotoView>(Resource.Id.image);
                previewImage.Visibility = ViewStates.Visible;
                // Base64 content takes priority and is decoded in a task, with the bitmap set when
                // the task completes; only when it is empty is the attachment path loaded through
                // Picasso.
                if (string.IsNullOrEmpty(mReceipt.base64))
                {
                    Picasso.With(this).Load(mReceipt.AttachmentPath).Into(previewImage);
                }
                else
                {
                    TaskConfigurator.Create()
                        .Then<Bitmap>(bitmap => previewImage.SetImageBitmap(bitmap))
                        .Start(BitmapHelper.DecodeBase64(mReceipt.base64));
                }
                
            }

        }

        #region permissions

        /// <summary>
        /// An existing grant calls OnPermissionResult directly, so the granted and requested paths
        /// end in the same handler.
        /// </summary>
        public void CheckPermission(int requestCode, string permission)
        {
            if (ContextCompat.CheckSelfPermission(this, permission) == (Android.Content.PM.Permission.Granted))
            {
                OnPermissionResult(requestCode, true);
            }
            else
            {
                RequestPermission(requestCode, permission);
            }
        }

        /// <summary>
        /// Any rationale request simply closes the screen, since the document cannot be shown
        /// without the permission.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            Finish();
        }

        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new string[] { permission }, requestCode);
        }

        /// <summary>
        /// Reorders the arguments into the platform RequestPermissions(string[], int) call.
        /// </summary>
        private void RequestPermissions(int requestCode, string[] permissions)
        {
            RequestPermissions(permissions, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // The grant results are reduced to one bool by VerifyPermissions and handled the same
            // way as an already granted permission.
            OnPermissionResult(requestCode, Utils.PermissionUtils.VerifyPermissions(grantResults));
        }

        public void OnPermissionResult(int requestCode, bool granted)
        {
            // A refusal closes the screen, because the downloaded document could not be displayed.
            if (!granted)
            {
                Finish();
            }
            else
            {
                if (requestCode == (int)PermissionRequestCode.REQUEST_CODE_DOWNLOAD_FILE)
                {
                    // The file extension is taken from AttachmentOriginalName, from its last dot
                    // onward, for example ".pdf" from "scan.v2.pdf". A name without a dot gives an
                    // empty extension.
                    var dotIndex = mReceipt.AttachmentOriginalName.LastIndexOf(".");
                    // The null-conditional call skips the load when no web view client exists,
                    // which is the case for image receipts.
                    mWebViewClient?.LoadWebViewFromSource(mReceipt.AttachmentPath, dotIndex >= 0 ? mReceipt.AttachmentOriginalName.Substring(dotIndex) : string.Empty);
                }
            }
        }


        #endregion


        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // When a web view client exists, leaving the screen is handed to its OnCancel
                    // instead of calling Finish here.
                    if (mWebViewClient != null)
                    {
                        mWebViewClient.OnCancel();
                    }
                    else
                        Finish();
                    return true;
                default:
                    break;
            }

            return false;
        }

        public override void OnBackPressed()
        {
            if (mWebViewClient != null)
            {
                mWebViewClient.OnCancel();
            }
            else
                Finish();
        }

        private void OnManageButtonClicked(object sender, EventArgs e)
        {
            // Builds the picker entries in this order: create new expense, then add to existing
            // expense (only when there are business expenses for email receipts), then delete.
            var items = new System.Collections.Generic.List<Actionable>();
            items.Add(new Actionable(Labels.GetLoggedUserLabel(LabelEnum.CREATE_NEW_EXPENSE), CreateNewExpense));
            items.Add(new Actionable(Labels.GetLoggedUserLabel(LabelEnum.DELETE), DeleteItem));

            // expenseTypes refers to the same list as items, so the Insert below changes items
            // too.
            var expenseTypes = items;

            if (LoggedUser.Instance.BusinessExpensesForEmailReceipts.Count > 0)
            {
                // Index 1 places this entry between "create" and "delete".
                expenseTypes.Insert(1, new Actionable(Labels.GetLoggedUserLabel(LabelEnum.ADD_EMAIL_RECEIPT_TO_EXPENSE), AddToExistingExpenses));
            }

            var fragment = new ActionPickerDialogFragment(expenseTypes) { Cancelable = true };
            fragment.ShowAllowingStateLoss(SupportFragmentManager, null);
        }

        private void CreateNewExpense()
        {
           var intent = new Intent(this, typeof(CreateEmailReceiptExpenseActivity));
            intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpenseType.EMAIL);
            intent.PutExtra(EXTRA_RECEIPT_ID, mReceipt.AttachmentId);
            // The create-expense screen receives a literal string under IMAGE_FILE_URI in place of
            // a captured image path.
            intent.PutExtra(CameraViewActivity.IMAGE_FILE_URI, "dummyFilePath");
            StartActivityForResult(intent, EMAIL_RECEIPT_EXPENSE_REQUEST_CODE);
            OverridePendingTransition(Resource.Animation.slide_in_up, Resource.Animation.no_animation);

        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only an Ok result closes this screen; a cancelled create-expense screen returns the
            // user here.
            if(requestCode == EMAIL_RECEIPT_EXPENSE_REQUEST_CODE && resultCode == Result.Ok)
            {
                Finish();
            }
        }

        private void AddToExistingExpenses()
        {
            // Checks the count again because the expense list may have changed since the picker
            // was built.
            if (LoggedUser.Instance.BusinessExpensesForEmailReceipts.Count > 0)
            {
                var intent = new Intent(this, typeof(SESelectableExpenseActivity));
                intent.PutExtra(SESelectableExpenseActivity.EXTRA_ATTACHMENT_ID, mReceipt.AttachmentId);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.left_to_right, Resource.Animation.right_to_left);
            }
        }

        private void DeleteItem()
        {
            if (mReceipt != null)
            {
                // The deletion runs only after the user confirms in this dialog; Cancel leaves the
                // receipt untouched.
                CommonDialogFragment.NewInstance()
                .SetImageResourceID(Resource.Mipmap.dialog_priority_alert)
                .SetDialogMessage(Labels.GetLoggedUserLabel(LabelEnum.DELETION))
                .SetDialogDescription(Labels.GetLoggedUserLabel(LabelEnum.EMAIL_RECEIPT_DELETION_DIALOG_DESC))
                .SetNegativeButton(Labels.GetLoggedUserLabel(LabelEnum.CANCEL)).SetPositiveButton(Labels.GetLoggedUserLabel(LabelEnum.DELETE))
                .SetPositiveAction(() =>
                {
                    // Runs DeleteEmailReceipt with a progress dialog. Finally runs after the task
                    // ends and moves the navigation onto the UI thread.
                    TaskConfigurator.Create(this)
                        .SetWithProgress(true)
                        .SetDialogMessage(Labels.GetLoggedUserLabel(LabelEnum.DELETING) + "...")
                        .Finally(() =>
                        {
                            RunOnUiThread(() =>
                            {
                                // If receipts remain, this screen closes and the list is flagged
                                // to select its main receipts; if none remain, MainActivity is
                                // started in a new cleared task.
                                if (LoggedUser.Instance.EmailReceipts.Count > 0)
                                {
                                    EmailReceiptsActivity.ShouldSelectMainReceipts = true;
                                    Finish();
                                }
                                else
                                    StartActivity(new Intent(this, typeof(MainActivity)).SetFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.ClearTask));
                            });
                        }).Start(LoggedUser.Instance.EmailReceipts.DeleteEmailReceipt(mReceipt));
                }).ShowAllowingStateLoss(SupportFragmentManager);

            }
        }
    }
}
