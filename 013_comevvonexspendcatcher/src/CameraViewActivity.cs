/*
 * Runs a portrait camera screen that captures receipt photos or imports files and passes them on
 * to a validation or expense-creation screen. OnCreate finds the target report or expense from
 * intent extras, wires a contour detector and an auto-snap controller to the camera view, and
 * registers a picture callback. Detected frames flow through ContourDetectorDelegate into
 * ShowUserGuidance. Taken pictures go to ProcessTakenPicture, which either opens the next screen
 * or returns a result, or in multi-page mode appends to the static
 * ValidatePictureActivity.MultipagesCollection. Imports pass through CheckPermission (codes 2
 * camera, 3 and 4 storage), ShowNewReceiptDialog, the gallery or the file chooser, then
 * OnActivityResult, HandlePdf or OnCameraResult. Flags such as IsActivityResult, IsTrashResult and
 * shouldShowNewReceiptDialog are set by callbacks and acted on in the next OnResume.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.Content.PM;
using AndroidX.Core.Net;
using AndroidX.Core.Provider;
using AndroidX.Fragment.App;
using Com.Dravavex.Bug;
using Com.Dravavex.Library;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using Google.Android.Material.Snackbar;
using Java.Interop;
using Galrolia.Core;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Galrolia.Core.Utils;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Camera.Autosnapping;
using IO.Lorvovo.Sdk.Contourdetector;
using IO.Lorvovo.Sdk.Core;
using IO.Lorvovo.Sdk.Core.Contourdetector;
using IO.Lorvovo.Sdk.UI;
using IO.Lorvovo.Sdk.UI.Camera;
using static Galrolia.Core.Business.Labels;
using static Galrolia.Core.Business.Expenses;
using static Galrolia.Core.Business.Reports;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Portrait-locked activity that also serves as the camera-open, permission, task and camera
    /// listener for the headless fragments it attaches in OnCreate.
    /// </summary>
    [Activity(Label = "CameraViewActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CameraViewActivity : BaseActivity, ICameraOpenCallback, HeadlessPermissionFragment.IPermissionListener, HeadlessTaskFragment.ITaskListener, HeadlessCameraFragment.ICameraListener
    {
        protected ScanbotCameraView cameraView;
        /// <summary>
        /// Always true, so ShowUserGuidance treats an OkButBadAspectRatio detection like Ok: it
        /// shows the "don't move" text, uses the primary color and draws a green stroke.
        /// </summary>
        protected readonly bool IgnoreBadAspectRatio = true;
        /// <summary>
        /// Mirrors the user's auto-snap choice as set by EnableAutoSnap and DisableAutoSnap.
        /// ProcessTakenPicture turns the controller off for two seconds during multi-page capture
        /// without touching this flag, so the flag tells it whether to turn detection back on.
        /// </summary>
        private bool IsAutoSnappingEnabled = true;
        protected DocumentAutoSnappingController autoSnappingController;
        protected bool flashEnabled;
        
        protected TextView userGuidanceTextView;
        protected ShutterButton ShutterButton;
        private PolygonView polygonView;
        private ContourDetectorFrameHandler contourDetectorFrameHandler;
        public LinearLayout parentView;

        private ImageView flashImage;
        /// <summary>
        /// Starts from the IS_MULTIPAGE extra. The multipage button toggles it, OnActivityResult
        /// overwrites it from a returned intent, and OpenValidateView sets it to the mode of the
        /// screen it opens.
        /// </summary>
        private bool IsMultiPage;
        /// <summary>
        /// Copied once from IS_RETAKE at creation. The confirm button uses it together with
        /// IsRetake when deciding whether to return a result.
        /// </summary>
        private bool ShouldFinish;

        /// <summary>
        /// Localized guidance texts, filled in OnCreate and picked by ShowUserGuidance according to
        /// the detection result.
        /// </summary>
        private string OkDontMove;
        private string OkSmallSize;
        private string OkBadAngles;
        private string ErrorNoise;
        private string ErrorBrightness;
        private string OkBadAspectRatio;
        private string Searching;
        /// <summary>
        /// Starts as Canceled and becomes Ok after the first multi-page capture. Confirming a
        /// retake with no new picture therefore reports Canceled to the caller.
        /// </summary>
        private global::Android.App.Result MultiPageRetakeResult;
        /// <summary>
        /// Set by the shutter button and cleared in ProcessTakenPicture. While true, the captured
        /// picture skips document detection and cropping even when auto-snap is on.
        /// </summary>
        private bool IsCapturedByManualSnap = false;

        /// <summary>
        /// Intent extra key for an image URI, used both in results returned to callers and in
        /// intents sent to the validation screen.
        /// </summary>
        public static string IMAGE_FILE_URI = "imageFileUri";
        public static string DOCUMENT_FILE_URI = "documentFileUri";
        public const string IS_RETAKE = "is_retake";
        public const string IS_MULTIPAGE = "is_multipage";
        public const string IS_SET_EXPENSE = "is_set_expense";
        public const string IS_FROM_TELLUSMORE = "is_from_tellusmore";

        /// <summary>
        /// Set when the validation screen returns Ok, or when HandlePdf has put a document result
        /// on a retake. OnResume then finishes this activity instead of resuming the camera.
        /// </summary>
        bool IsActivityResult = false;
        /// <summary>
        /// Set when the validation screen returns anything but Ok. OnResume then rebuilds the
        /// multipage button from the collection, which may have changed, and resets the current
        /// index.
        /// </summary>
        bool IsTrashResult = false;
        /// <summary>
        /// Request code for the validation screen. The file chooser uses the literal 4, which is
        /// also the storage-permission code used for imports.
        /// </summary>
        const int VALIDATE_RECEIPT_REQUEST_CODE = 1;
        public static readonly string IS_FLASH_ENABLED = "is_flash_enabled";
        /// <summary>
        /// SharedPreferences key that holds the user's persisted auto-snap on/off choice.
        /// </summary>
        public const string IS_AUTO_SNAP = "IsAutoSnap";
        private Report mReport;
        private Expense mExpense;
        private Bitmap mBitmap;
        public const string CAMERA_PERMISSION = "android.permission.CAMERA";
        private HeadlessCameraFragment mHeadlessCameraFragment;
        private AndroidX.Fragment.App.DialogFragment loadingDialog;
        /// <summary>
        /// Records that auto-snap was switched off only so a dialog could be shown. Dialog
        /// dismissal turns it back on, and a user who had it off stays off.
        /// </summary>
        private bool IsAutoSnapDisabledForcefully;
        private ContourDetectorDelegate contourDetectorDelegate;
        private PictureCallbackDelegate pictureCallbackDelegate;
        /// <summary>
        /// Time in milliseconds of the last guidance update, used to throttle ShowUserGuidance to
        /// one update per 400 ms.
        /// </summary>
        protected long lastUserGuidanceHintTs;
        /// <summary>
        /// Set when storage permission for an import (code 4) arrives through OnPermissionResult.
        /// The picker dialog is then shown on the next OnResume rather than inside the permission
        /// callback.
        /// </summary>
        private bool shouldShowNewReceiptDialog;

        /// <summary>
        /// Static and shared across instances. OnCreate resets it to false, and ProcessTakenPicture
        /// sets it true only after a single-page capture.
        /// </summary>
        public static bool IsCaptured { get; set;}

        /// <summary>
        /// Read from the intent on every access and false when the extra is absent. It decides
        /// between CreateExpenseActivity and ValidatePictureActivity, and whether retakes return a
        /// result or reopen validation.
        /// </summary>
        public bool IsCreateFlow
        {
            get
            {
                return Intent.GetBooleanExtra(ValidatePictureActivity.IS_CREATE_EXPENSE, false);
            }
        }

        public bool IsRetake
        {
            get
            {
                return Intent.GetBooleanExtra(IS_RETAKE, false);
            }
        }

        public bool IsSetExpense
        {
            get
            {
                return Intent.GetBooleanExtra(IS_SET_EXPENSE, false);
            }
        }

        public bool IsFlashEnabled
        {
            get
            {
                return Intent.GetBooleanExtra(ValidatePictureActivity.IS_FLASH_ENABLED, false);
            }
        }

        /// <summary>
        /// Persists the auto-snap choice with Commit, which writes synchronously, so IsAutoSnap
        /// sees the new value at once.
        /// </summary>
        public void SaveAutoSnap(bool isEnabled)
        {
            ISharedPreferences preferences = AndroidXUtils.GetDefaultSharedPreferences();
            preferences.Edit().PutBoolean(IS_AUTO_SNAP, isEnabled).Commit();
        }

        /// <summary>
        /// Defaults to false when nothing has been saved. Outside the first-launch path,
        /// OnPermissionResult therefore starts with auto-snap off until the user turns it on.
        /// </summary>
        public bool IsAutoSnap()
        {
            ISharedPreferences preferences = AndroidXUtils.GetDefaultSharedPreferences();
            return preferences.GetBoolean(IS_AUTO_SNAP, false);
        }

        /// <summary>
        /// True only while a stored IsFirstAppLaunch value of true exists. OnPermissionResult
        /// deletes that key after asking the user about auto-snap, so the question is asked once.
        /// </summary>
        public bool IsFirstTimeLaunch()
        {
            ISharedPreferences preferences = AndroidXUtils.GetDefaultSharedPreferences();
            return preferences.GetBoolean("IsFirstAppLaunch", false);
        }

        public void DeleteFirstTimeLaunchFlag()
        {
            ISharedPreferences preferences = AndroidXUtils.GetDefaultSharedPreferences();
            preferences.Edit().Remove("IsFirstAppLaunch").Commit();
        }

        /// <summary>
        /// Sets up the whole screen. It resolves the target model, loads labels, wires detection,
        /// auto-snap and the picture callback, and attaches every click handler. The final
        /// auto-snap state is decided later, in OnPermissionResult.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Resets the shared scaling flag on entry. The cancel button, HandlePdf and
            // OnCameraResult reset it the same way.
            ReceiptService.Instance.ShouldDisableScaling = false;
            
            // Attaches the headless permission, camera and task fragments. Only the camera
            // fragment reference is kept, for gallery picking and for forwarding permission
            // results.
            HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);
            mHeadlessCameraFragment = HeadlessFragmentHelper<HeadlessCameraFragment>.Attach(this);
            HeadlessFragmentHelper<HeadlessTaskFragment>.Attach(this);

            SetContentView(Resource.Layout.CameraView);
            // Each extra uses -1 to mean it is absent, and the branches below test these values.
            int expenseId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, -1);
            int reportId = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_ID, -1);
            int reportTypeEnum = Intent.GetIntExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, -1);
            IsCaptured = false;
            // The expense type defaults to Business when the extra is absent.
            ExpensesTypeEnum expenseType = (ExpensesTypeEnum)Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.Business);

            // In a create flow that is not set-expense, both mReport and mExpense stay null, and
            // OpenValidateView takes the expense type from the intent. Otherwise the branches go
            // in order: report id plus type, then type only, then expense id only, then a new
            // expense. For example, reportId 7, type 1 and expenseId -1 load report 7 and leave
            // mExpense null.
            if (!IsCreateFlow || IsSetExpense)
            {
                if (reportId != -1 && reportTypeEnum != -1)
                {
                    this.mReport = LoggedUser.Instance.GetReport((ReportTypeEnum)reportTypeEnum, reportId);
                    if (expenseId != -1)
                    {
                        // Single throws unless exactly one expense in the report has this id.
                        this.mExpense = this.mReport.Expenses.Single(expense => expense.Id == expenseId);
                    }
                }
                else if (reportTypeEnum != -1)
                {
                    // Picks the report flagged as new. SingleOrDefault gives null when there is
                    // none, but still throws if more than one is flagged.
                    this.mReport = LoggedUser.Instance.Reports.SingleOrDefault(report => report.IsNew == true);
                }
                else if (expenseId != -1)
                {
                    if (expenseType == ExpensesTypeEnum.Business)
                    {
                        this.mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.Id == expenseId);
                    }
                    else
                    {
                        this.mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.Id == expenseId);
                    }
                }
                else if (expenseType == ExpensesTypeEnum.None || expenseType == ExpensesTypeEnum.Business)
                {
                    this.mExpense = LoggedUser.Instance.BusinessExpenses.Single(expense => expense.IsNew == true);
                }
                else
                {
                    this.mExpense = LoggedUser.Instance.PrivateExpenses.Single(expense => expense.IsNew == true);
                }
            }

            // The labels hold a literal backslash-n sequence. Replacing it with a real newline
            // lets guidance texts span two lines.
            OkDontMove = Labels.GetLoggedUserLabel(LabelEnum.IOS_OK_DONOT_MOVE).Replace("\\n", "\n");
            OkSmallSize = Labels.GetLoggedUserLabel(LabelEnum.IOS_OKBUT_SMALLSIZE).Replace("\\n", "\n");
            OkBadAngles = Labels.GetLoggedUserLabel(LabelEnum.IOS_OKBUT_BADANGLES).Replace("\\n", "\n");
            ErrorNoise = Labels.GetLoggedUserLabel(LabelEnum.IOS_ERROR_TOONISY).Replace("\\n", "\n");
            ErrorBrightness = Labels.GetLoggedUserLabel(LabelEnum.IOS_ERROR_TOODARK).Replace("\\n", "\n");
            OkBadAspectRatio = Labels.GetLoggedUserLabel(LabelEnum.IOS_OKBUT_BADASPECTRATIO).Replace("\\n", "\n");
            Searching = Labels.GetLoggedUserLabel(LabelEnum.IOS_SERCHING).Replace("\\n", "\n");
            MultiPageRetakeResult = global::Android.App.Result.Canceled;

            IsMultiPage = Intent.GetBooleanExtra(IS_MULTIPAGE, false);
            ShouldFinish = Intent.GetBooleanExtra(IS_RETAKE, false);

            // A fresh session clears the static page list and index. A retake keeps them so the
            // page being replaced can be found by CurrentReceiptIndex.
            if(!IsRetake)
            {
                ValidatePictureActivity.MultipagesCollection.Clear();
                ValidatePictureActivity.CurrentReceiptIndex = -1;
            }

            this.parentView = this.FindViewById<LinearLayout>(Resource.Id.rLayoutForKeyboard);
            this.cameraView = this.FindViewById<ScanbotCameraView>(Resource.Id.camera);
            RelativeLayout topHeader = this.FindViewById<RelativeLayout>(Resource.Id.header);
            topHeader.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
            LinearLayout flashLabel = this.FindViewById<LinearLayout>(Resource.Id.flashLabel);
            flashLabel.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
            FrameLayout bottomView =  this.FindViewById<FrameLayout>(Resource.Id.bottomView);
            bottomView.SetBackgroundColor(StyleHelper.Instance.Colors.Tertiary);
            
            userGuidanceTextView =  this.FindViewById<TextView>(Resource.Id.userGuidanceTextView);

            StyleHelper.Instance.SetVisual(this.userGuidanceTextView, FontTypeEnum.Regular, 14, Color.White, 1f, 20f, -0.034f);


            // A contour detector frame handler is attached to the camera view. Each result goes to
            // the polygon view, which draws the contour, and to ContourDetectorDelegate, whose
            // event drives ShowUserGuidance.
            IO.Lorvovo.Sdk.ScanbotSDK sdk = new IO.Lorvovo.Sdk.ScanbotSDK(this);
            ContourDetector detector = sdk.ContourDetector();
            contourDetectorFrameHandler = ContourDetectorFrameHandler.Attach(this.cameraView, detector);
            this.polygonView = this.FindViewById<PolygonView>(Resource.Id.polygon);
            this.polygonView.Visibility = ViewStates.Visible;
            this.polygonView.SetStrokeColor((int) Color.Red);
            this.polygonView.SetStrokeColorOK((int) Color.Green);
               
            contourDetectorFrameHandler.AddResultHandler(polygonView.ContourDetectorResultHandler);
            this.contourDetectorDelegate = new ContourDetectorDelegate();
            contourDetectorFrameHandler.AddResultHandler(this.contourDetectorDelegate);
            this.contourDetectorDelegate.ContourDetected += ShowUserGuidance;

            // Angle and size score thresholds the frame handler applies when judging detected
            // contours.
            contourDetectorFrameHandler.SetAcceptedAngleScore(60.0);
            contourDetectorFrameHandler.SetAcceptedSizeScore(70.0);

            // A stored value of -1, or no stored value, makes the sensitivity default to 0.33.
            // Otherwise the saved float is read again and copied into the logged user's
            // preferences before the controller is given it.
            ISharedPreferences pereferences = AndroidXUtils.GetDefaultSharedPreferences();
			if (pereferences.GetFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, -1.0f) == -1.0f)
            {
				LoggedUser.Instance.Preferences.AutoSnapSensitivity = 0.33f;
            }
            else
            {
				LoggedUser.Instance.Preferences.AutoSnapSensitivity = pereferences.GetFloat(AppExtensionSharedKeys.SCANBOT_SENSITIVITY_KEY, -1.0f);
            }
            // The auto-snap controller shares the camera view and frame handler. It is enabled
            // here, but OnPermissionResult later sets its real state from preferences.
            autoSnappingController = DocumentAutoSnappingController.Attach(this.cameraView, contourDetectorFrameHandler);
            autoSnappingController.SetSensitivity(LoggedUser.Instance.Preferences.AutoSnapSensitivity);
            autoSnappingController.Enabled = true;
            autoSnappingController.SetIgnoreBadAspectRatio(true);

            // Camera picture data reaches ProcessTakenPicture through this delegate's event.
            // OnCameraOpened runs through the open callback registered next.
            this.pictureCallbackDelegate = new PictureCallbackDelegate();
            this.pictureCallbackDelegate.OnPictureTakenHandler += ProcessTakenPicture;
            this.cameraView.AddPictureCallback(this.pictureCallbackDelegate);
            this.cameraView.SetCameraOpenCallback(this);

            this.ShutterButton = this.FindViewById<ShutterButton>(Resource.Id.shutter_button);
            this.ShutterButton.SetShutterButtonAutoInnerColor((int)StyleHelper.Instance.Colors.Primary);
            this.ShutterButton.SetShutterButtonAutoOuterColor((int) Color.White);
            this.ShutterButton.SetShutterButtonManualInnerColor((int)StyleHelper.Instance.Colors.Primary);
            this.ShutterButton.SetShutterButtonManualOuterColor((int)Color.White);
            TextView cancelLabel = this.FindViewById<TextView>(Resource.Id.cancelLabel);

            ImageView importIcon =  this.FindViewById<ImageView>(Resource.Id.importIcon);
            importIcon.Background = new FontIconDrawable(this, "\uF19E", Color.White, 30, 30, "IonIcons.ttf");
            // A manual snap sets IsCapturedByManualSnap so ProcessTakenPicture skips document
            // detection. It also disables import and dims cancel; ProcessTakenPicture re-enables
            // both.
            this.ShutterButton.Click += (a,b) => {
                IsCapturedByManualSnap = true;
                ToggleImportIconState(false);
                cancelLabel.Enabled = false;
                cancelLabel.Alpha = 0.6f;
                cameraView.TakePicture(false);
            };

            // Posted to the shutter button's message queue, so ConfigureDefaultView runs after
            // OnCreate returns and after the auto-snap controller above exists.
            this.ShutterButton.Post(() => {
                this.ConfigureDefaultView();
            });

            // Camera permission uses request code 2 and is asked for only when the device reports
            // a camera. Without one, the shutter stays disabled.
            if (this.PackageManager.HasSystemFeature(PackageManager.FeatureCamera))
            {
                CheckPermission(2, CAMERA_PERMISSION);
            }
            else
            {
                this.ShutterButton.Enabled = false;
            }
            this.flashImage = this.FindViewById<ImageView>(Resource.Id.flashImage);
            // Switches the torch to the opposite of the current flag, then flips the flag and
            // redraws the icon to match.
            this.flashImage.Click += (a,b) => {
                cameraView.UseFlash(!flashEnabled);
                flashEnabled = !flashEnabled;
                UpdateFlashIcon();
            };

            // In multi-page mode this button does nothing during a retake or while any page is
            // captured, so pending pages cannot be dropped by leaving the mode. Entering the mode
            // requests storage with code 3, which OnPermissionResult forwards to the camera
            // fragment when granted.
            this.FindViewById<LinearLayout>(Resource.Id.multipage_camera_button).Click += (a, b) =>
            {
                if (IsMultiPage)
                {
                    if (IsRetake || ValidatePictureActivity.MultipagesCollection.Count > 0)
                    {
                        return;
                    }
                }
                if (IsMultiPage)
                {
                    IsMultiPage = false;
                    ToggleMultiPageUI(false);
                }
                else
                {
                    CheckPermission(3, Android.Manifest.Permission.WriteExternalStorage);
                    IsMultiPage = true;
                    ToggleMultiPageUI(true);
                }
            };

            // Tapping the auto-snap control flips the controller state, persists it and updates
            // the checkbox drawing.
            this.FindViewById(Resource.Id.pinningView).Click += (a,b) => {
                if (autoSnappingController.Enabled)
                {
                    DisableAutoSnap();
                    SaveAutoSnap(false);
                    ToggleAutoSnapLabelUI(false);
                }
                else
                {
                    EnableAutoSnap();
                    SaveAutoSnap(true);
                    ToggleAutoSnapLabelUI(true);
                }
            };
            // Import uses storage code 4. If permission is already held, CheckPermission opens the
            // picker at once; a later grant defers it to OnResume.
            importIcon.Click += (a,b) =>
            {
                CheckPermission(4, Android.Manifest.Permission.WriteExternalStorage);
            };

            ImageView signOutIcon =  this.FindViewById<ImageView>(Resource.Id.signOutIcon);
            // The close icon only finishes the activity, with a slide-out animation, and returns
            // no result.
            signOutIcon.Click += (a,b) =>
            {
                this.Finish();
                OverridePendingTransition(global::Android.Resource.Animation.SlideInLeft, global::Android.Resource.Animation.SlideOutRight);
            };

            FrameLayout cameraViewConfirm = this.FindViewById<FrameLayout>(Resource.Id.camera_view_confirm);
            // During a retake outside the create flow, confirm returns IS_RETAKE and IS_MULTIPAGE
            // with MultiPageRetakeResult and closes. Otherwise it opens ValidatePictureActivity in
            // multi-page mode with no file URL, and isDocument true forces that target.
            cameraViewConfirm.Click += (sender, args) => {
                if (IsRetake || ShouldFinish)
                {
                    if (!IsCreateFlow)
                    {
                        Intent intent = new Intent();
                        intent.PutExtra(IS_RETAKE, true);
                        intent.PutExtra(IS_MULTIPAGE, IsMultiPage);
                        this.SetResult(MultiPageRetakeResult, intent);
                        this.Finish();
                        return;
                    }
                }
                OpenValidateView(false, true, string.Empty, true);
            };

            // Cancel drops captured pages in a non-retake multi-page session. In a non-retake
            // create flow it moves on to CreateExpenseActivity with no file; in every other case
            // it just finishes.
            cancelLabel.Click += (a, b) =>
            {
                ReceiptService.Instance.ShouldDisableScaling = false;
                if (!IsRetake && IsMultiPage)
                {
                    ValidatePictureActivity.MultipagesCollection.Clear();
                    ValidatePictureActivity.CurrentReceiptIndex = -1;
                }
                if (!IsRetake && IsCreateFlow)
                {
                    OpenValidateView(false, false, string.Empty, false);
                }
                else
                {
                    this.Finish();
                }
            };
        }

        /// <summary>
        /// Draws one of two font glyphs from IonIcons.ttf, depending on flashEnabled.
        /// </summary>
        public void UpdateFlashIcon()
        {
            if(flashEnabled)
            {
                flashImage.Background = new FontIconDrawable(this, "\uF17E", Color.White, 30, 30, "IonIcons.ttf");
            }
            else
            {
                flashImage.Background = new FontIconDrawable(this, "\uF12F", Color.White, 30, 30, "IonIcons.ttf");
            }
        }

        /// <summary>
        /// Puts a single credit-card field for the expense item into CommonActivity's static field
        /// collection, selects it, and starts CommonActivity in create mode at step 0 of 6.
        /// </summary>
        private void ShowCreditCard(Galrolia.Core.Business.ExpenseItem expenseItem)
        {
            Collection<Field> fields = new Collection<Field>();
            fields.Add(new ExpenseItemCreditCard(expenseItem, true));
            CommonActivity.FieldsCollection = fields;
            Intent fieldIntent = new Intent(this, typeof(CommonActivity));
            fieldIntent.PutExtra("create_expense_total_steps", 6);
            fieldIntent.PutExtra("create_expense_current_steps", 0);
            fieldIntent.PutExtra("IsPageCreated", true);
            fieldIntent.PutExtra("key_field_index", 0);
            fieldIntent.PutExtra("ActivityType", (int)CommonActivity.ActivityTypeEnum.Create);
            CommonActivity.Field = CommonActivity.FieldsCollection[0];
            this.StartActivity(fieldIntent);
        }

        /// <summary>
        /// Converts density-independent pixels with the screen metrics, and the cast truncates. For
        /// example, 4 dp at density 2.75 is 11.0, giving 11 px.
        /// </summary>
        private int ConvertDpToPx(float valueInDp)
        {
            return (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, valueInDp, this.Resources.DisplayMetrics);
        }

        /// <summary>
        /// When enabled, it uses the medium font, applies the background resource, then casts that
        /// background to GradientDrawable and restyles it as white at alpha 25 with 4 dp corners
        /// and no stroke. The cast throws if the resource gives any other drawable type.
        /// </summary>
        private void ToggleMultiPageUI(bool isEnabled)
        {
            LinearLayout cameraMultiPageButton = FindViewById<LinearLayout>(Resource.Id.multipage_camera_button);
            ImageView addPageIcon = FindViewById<ImageView>(Resource.Id.add_page_icon);
            TextView addPageLabel = FindViewById<TextView>(Resource.Id.add_page_label);
            if (isEnabled)
            {
                addPageLabel.Typeface = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Medium), TypefaceStyle.Normal);
                cameraMultiPageButton.SetBackgroundResource(Resource.Color.additional_page_background);

                GradientDrawable gradientDrawable = (GradientDrawable)cameraMultiPageButton.Background;
                gradientDrawable.SetStroke(0, Color.Transparent);
                gradientDrawable.SetColor(Color.White.ColorWithAlpha(25));
                gradientDrawable.SetCornerRadius(ConvertDpToPx(4));

                addPageIcon.Background = new FontIconDrawable(this, "\uF41C", Color.White, 21, 21, "IonIcons.ttf");
            }
            else
            {
                addPageLabel.Typeface = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular), TypefaceStyle.Normal);
                addPageIcon.Background = new FontIconDrawable(this, "\uF2DA", Color.White, 21, 21, "IonIcons.ttf");
                cameraMultiPageButton.SetBackgroundColor(Color.Transparent);
            }
        }

        /// <summary>
        /// Reads the pinning view's layered background, takes the checkbox_fill layer as a
        /// RotateDrawable and restyles its inner GradientDrawable. On means no outline; off means a
        /// 1 dp white outline. Any other drawable structure makes a cast throw.
        /// </summary>
        private void ToggleAutoSnapLabelUI(bool isEnabled)
        {
            View pinningView = this.FindViewById(Resource.Id.pinningView);

            var multiview = (LayerDrawable)pinningView.Background;
            var checkboxDrawable = (RotateDrawable)multiview.FindDrawableByLayerId(Resource.Id.checkbox_fill);
            GradientDrawable gradientDrawable = (GradientDrawable)checkboxDrawable.Drawable;

            if (isEnabled)
            {
                gradientDrawable.SetStroke(0, Color.Transparent);
            }
            else
            {
                gradientDrawable.SetStroke(ConvertDpToPx(1), Color.White);
            }
        }

        /// <summary>
        /// The lookup is null-guarded. Disabled also means 60% opacity, the same dimming the cancel
        /// label gets during a manual snap.
        /// </summary>
        private void ToggleImportIconState(bool isEnabled)
        {
            ImageView importIcon = this.FindViewById<ImageView>(Resource.Id.importIcon);

            if (importIcon != null)
            {
                if (isEnabled)
                {
                    importIcon.Enabled = true;
                    importIcon.Alpha = 1.0f;
                }
                else
                {
                    importIcon.Enabled = false;
                    importIcon.Alpha = 0.6f;
                }
            }
        }

        /// <summary>
        /// Shows the auto-snap question anchored to the pinning view. ShowAllowingStateLoss allows
        /// it even after the activity state has been saved.
        /// </summary>
        private void showconfirmationDialog(View pinningView)
        {
            AutoSnapConfirmationDialogFragment popupFragment = new AutoSnapConfirmationDialogFragment(pinningView, AutoSnapConfirmationClickHandler);
            popupFragment.ShowAllowingStateLoss(this.SupportFragmentManager, null);
        }

        /// <summary>
        /// Negative turns auto-snap off and positive turns it on, and each persists the choice. Any
        /// other button type leaves the state set before the dialog, which the first-launch path
        /// set to off.
        /// </summary>
        private void AutoSnapConfirmationClickHandler(object sender, DialogButtonType e)
        {
			switch (e)
			{
				case global::Android.Content.DialogButtonType.Negative:
					DisableAutoSnap();
					ToggleAutoSnapLabelUI(false);
					SaveAutoSnap(false);
					break;
				case global::Android.Content.DialogButtonType.Positive:
					EnableAutoSnap();
					ToggleAutoSnapLabelUI(true);
					SaveAutoSnap(true);
					break;
			}
		}

        /// <summary>
        /// Turns auto-snap fully on: the flag, the controller and frame detection, the contour
        /// polygon, the auto shutter style and the guidance text.
        /// </summary>
        private void EnableAutoSnap()
        {
            IsAutoSnappingEnabled = true;
            autoSnappingController.Enabled = true;
            contourDetectorFrameHandler.Enabled = true;
            this.polygonView.Visibility = ViewStates.Visible;
            this.ShutterButton.ShowAutoButton();
            this.userGuidanceTextView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Stops detection entirely, not just auto capture, so no guidance or polygon updates
        /// happen until EnableAutoSnap runs.
        /// </summary>
        private void DisableAutoSnap()
        {
            autoSnappingController.Enabled = false;
            contourDetectorFrameHandler.Enabled = false;
            IsAutoSnappingEnabled   = false;
            this.ShutterButton.ShowManualButton();
            this.userGuidanceTextView.Visibility = ViewStates.Gone;
            this.polygonView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows the multi-page confirm button with the page count in place of cancel. Because the
        /// method is async void, the 55×60 dp thumbnail is set after an await, possibly after the
        /// method has returned. A null image keeps any earlier thumbnail.
        /// </summary>
        private async void ShowMultipageCountView(Bitmap capturedImage = null)
        {
            FrameLayout cameraViewConfirm = this.FindViewById<FrameLayout>(Resource.Id.camera_view_confirm);
            cameraViewConfirm.Visibility= ViewStates.Visible;
            TextView btnCancel =  this.FindViewById<TextView>(Resource.Id.cancelLabel);
            btnCancel.Visibility = ViewStates.Gone;
            Button btnMultipagecount = (Button)this.FindViewById(Resource.Id.cameraMultipageCount);
            btnMultipagecount.Text = ValidatePictureActivity.MultipagesCollection.Count.ToString();
            StyleHelper.Instance.SetVisual(btnMultipagecount, FontTypeEnum.Regular, 15, Color.White, 1f, 20f, -0.053f);
            LayerDrawable cameraMultipageCountButton = (LayerDrawable) btnMultipagecount.Background;
            GradientDrawable imageCountShape = (GradientDrawable) cameraMultipageCountButton.FindDrawableByLayerId(Resource.Id.camera_multipage_count);
            
            imageCountShape.SetStroke(0, Color.Transparent);
            imageCountShape.SetColor(StyleHelper.Instance.Colors.Primary);

            ImageView ivReceipt =  this.FindViewById<ImageView>(Resource.Id.camera_capturedImage);
            if (capturedImage != null)
            {
                ivReceipt.SetImageBitmap(await ThumbnailUtils.ExtractThumbnailAsync(capturedImage, ConvertDpToPx(55), ConvertDpToPx(60)));
            }
        }
       
        /// <summary>
        /// With no pages, it shows cancel and enables import. Otherwise it loads the last page's
        /// bitmap into mBitmap, using null on any failure, and shows the count view. Either way it
        /// finishes by styling the button for the current IsMultiPage.
        /// </summary>
        private void ConfigureMultipageButton()
        {
            TextView lblNoOfPage = this.FindViewById<TextView>(Resource.Id.lblNoOfPage);
            lblNoOfPage.Text = Labels.GetLoggedUserLabel(LabelEnum.IOS_MULTIPAGE);
            StyleHelper.Instance.SetVisual(lblNoOfPage, FontTypeEnum.Regular, 15, Color.White, 1f, 20f, -0.034f);

            if (ValidatePictureActivity.MultipagesCollection.Count == 0)
            {
                this.ToggleImportIconState(true);
                FrameLayout cameraViewConfirm = this.FindViewById<FrameLayout>(Resource.Id.camera_view_confirm);
                cameraViewConfirm.Visibility= ViewStates.Gone;
                TextView btnCancel =  this.FindViewById<TextView>(Resource.Id.cancelLabel);
                btnCancel.Visibility = ViewStates.Visible;
            }
            else
            {
                ToggleImportIconState(false);
                mBitmap = null;
                try
                {
                    int index = ValidatePictureActivity.MultipagesCollection.Count - 1;
                    mBitmap = AndroidXUtils.GetBitmap(this, ValidatePictureActivity.MultipagesCollection[index]);
                }
                catch (Exception)
                {
                    mBitmap = null;
                }
                this.ShowMultipageCountView(mBitmap);
            }
            if (IsMultiPage)
            {
                this.ToggleMultiPageUI(true);
            }
            else
            {
                this.ToggleMultiPageUI(false);
            }
        }

        /// <summary>
        /// Runs once after OnCreate through Post. It resets icons, the auto label, and the confirm
        /// and cancel visibility, and matches the shutter style to the controller.
        /// </summary>
        private void ConfigureDefaultView()
        {
            ImageView signOutIcon = this.FindViewById<ImageView>(Resource.Id.signOutIcon);
            signOutIcon.Background = new FontIconDrawable(this, "\uF2C0", Color.White, 25, 25, "IonIcons.ttf");

            ImageView importIcon =  this.FindViewById<ImageView>(Resource.Id.importIcon);
            importIcon.Background = new FontIconDrawable(this, "\uF19E", Color.White, 30, 30, "IonIcons.ttf");

            // This may show the count view, but the lines below hide confirm and show cancel
            // again. Only the multi-page retake branch at the end shows the count view once more.
            this.ConfigureMultipageButton();
            
            ImageView flashImage = this.FindViewById<ImageView>(Resource.Id.flashImage);
            FontIconDrawable flashIcon = new FontIconDrawable(this, "\uF12F", Color.White, 20, 30, "IonIcons.ttf");
            flashImage.Background = flashIcon;

            var pinningLabel = FindViewById<TextView>(Resource.Id.pinningViewLabel);
            pinningLabel.Text = "AUTO";
            pinningLabel.Typeface = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular), TypefaceStyle.Normal);

            FrameLayout cameraViewConfirm = this.FindViewById<FrameLayout>(Resource.Id.camera_view_confirm);
            cameraViewConfirm.Visibility = ViewStates.Gone;
            TextView btnCancel = this.FindViewById<TextView>(Resource.Id.cancelLabel);
            btnCancel.Visibility = ViewStates.Visible;
            pinningLabel.SetTextColor(Color.White);

            if (autoSnappingController.Enabled)
            {
                this.ShutterButton.ShowAutoButton();
                // Guidance is made visible only when some text has already been set. Otherwise
                // ShowUserGuidance shows it with the first detection.
                if (!string.IsNullOrEmpty(userGuidanceTextView.Text))
                {
                    this.userGuidanceTextView.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                this.ShutterButton.ShowManualButton();
                this.userGuidanceTextView.Visibility = ViewStates.Gone;
            }

            // Cancel doubles as a navigation label: one text in the create flow and another
            // elsewhere.
            btnCancel.Text = IsCreateFlow ? Labels.GetLoggedUserLabel(LabelEnum.IOS_UPLOADADOCUMENT) : Labels.GetLoggedUserLabel(LabelEnum.IOS_CAMERA);
            btnCancel.Typeface = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular), TypefaceStyle.Normal);

            // Reuses the bitmap ConfigureMultipageButton loaded from the last page, which may be
            // null.
            if (IsRetake && IsMultiPage)
            {
                ShowMultipageCountView(mBitmap);
            }
        }

		/// <summary>
		/// Waits 700 ms if flash was already on, otherwise 500 ms, before configuring the open
		/// camera. A retake takes its flash state from the intent; the torch is then set to match
		/// flashEnabled.
		/// </summary>
		public void OnCameraOpened()
		{
            this.cameraView.PostDelayed(() =>
            {
                this.cameraView.SetAutoFocusSound(false);

                this.cameraView.ContinuousFocus();

                if(IsRetake)
                {
                    this.flashEnabled = IsFlashEnabled;
                    UpdateFlashIcon();
                }
                
                this.cameraView.UseFlash(this.flashEnabled);
            }, flashEnabled ? 700 : 500);
		}
        
        /// <summary>
        /// Acts on flags set by earlier callbacks. IsActivityResult finishes the screen without
        /// resuming the camera. Otherwise a trash result rebuilds the page button, a pending import
        /// opens the picker, and the camera view resumes.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (IsActivityResult)
            {
                this.Finish();
                IsActivityResult = false;
            }
            else
            {
                if (IsTrashResult)
                {
                    ConfigureMultipageButton();
                    ValidatePictureActivity.CurrentReceiptIndex = -1;
                    IsTrashResult = false;
                }
                if (shouldShowNewReceiptDialog)
                {
                    shouldShowNewReceiptDialog = false;
                    ShowNewReceiptDialog();
                }
                this.cameraView.OnResume();
            }
        }

        /// <summary>
        /// Pauses the camera view together with the activity, to match cameraView.OnResume in
        /// OnResume.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            this.cameraView.OnPause();
        }

        /// <summary>
        /// Maps each detection result to a guidance text and color and applies them on the UI
        /// thread. Nothing happens while auto-snap is off.
        /// </summary>
        private void ShowUserGuidance(object sender, ContourDetectorEventArgs e)
        {
            if (IsAutoSnappingEnabled == false)
            {
                return;
            }

            // Throttles updates to one per 400 ms. For example, after an update at 1000 ms, a
            // frame at 1300 ms is dropped and one at 1400 ms is handled.
            if (Java.Lang.JavaSystem.CurrentTimeMillis() - this.lastUserGuidanceHintTs < 400)
            {
                return;
            }

            // Results that are not Ok default to the secondary color at alpha 77. Ok, or an
            // ignored bad aspect ratio, switches to the opaque primary color.
            Color color = StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(77);

            string guideText = "";
            DetectionResult result = e.Frame.DetectionResult;

            // Because IgnoreBadAspectRatio is true, this is true exactly when the result is
            // OkButBadAspectRatio.
            bool ignoreOkButBadAspectRatio = result == DetectionResult.OkButBadAspectRatio && IgnoreBadAspectRatio;
            if (result == DetectionResult.Ok || ignoreOkButBadAspectRatio)
            {
                guideText = OkDontMove;
                color = StyleHelper.Instance.Colors.Primary;
            } else if (result == DetectionResult.OkButTooSmall)
            {
                guideText = OkSmallSize;
            } else if (result == DetectionResult.OkButBadAngles)
            {
                guideText = OkBadAngles;
            } else if (result == DetectionResult.OkButBadAspectRatio)
            {
                guideText = OkBadAspectRatio;
            } else if (result == DetectionResult.ErrorNothingDetected)
            {
                guideText = Searching;
            } else if (result == DetectionResult.ErrorTooNoisy)
            {
                guideText = ErrorNoise;
            } else if (result == DetectionResult.ErrorTooDark)
            {
                guideText = ErrorBrightness;
            }

            // Posted to the UI thread. A result with no matching text leaves guideText empty; the
            // views then keep their state unless the controller was switched off meanwhile, in
            // which case both are hidden.
            this.userGuidanceTextView.Post(() =>
            {
                if (!String.IsNullOrEmpty(guideText) && autoSnappingController.Enabled)
                {
                    this.userGuidanceTextView.Visibility = ViewStates.Visible;
                    this.userGuidanceTextView.Text = guideText;

                    this.polygonView.Visibility = ViewStates.Visible;

                    // Only the ignored-aspect-ratio case sets the stroke color green; every other
                    // shown result resets it to red.
                    if (ignoreOkButBadAspectRatio)
                    {
                        this.polygonView.SetStrokeColor((int)Color.Green);
                    }
                    else
                    {
                        this.polygonView.SetStrokeColor((int)Color.Red);
                    }

                    GradientDrawable usageGuidanceBackground = (GradientDrawable)userGuidanceTextView.Background;
                    usageGuidanceBackground.SetColor((int)color);
                    usageGuidanceBackground.SetStroke(0, Color.Transparent);
                }
                else
                {
                    if (!autoSnappingController.Enabled)
                    {
                        this.userGuidanceTextView.Visibility = ViewStates.Gone;
                        this.polygonView.Visibility = ViewStates.Gone;
                    }
                }
            });

            // The timestamp is updated only for frames that pass the throttle.
            this.lastUserGuidanceHintTs = Java.Lang.JavaSystem.CurrentTimeMillis();
        }

        /// <summary>
        /// Handles the bytes from the camera callback. UI changes are wrapped in RunOnUiThread,
        /// while decoding, storing and detection run in the callback's own context.
        /// </summary>
        private void ProcessTakenPicture(object sender, PictureCallbackEventArgs args)
        {
            RunOnUiThread(() =>
            {
                TextView btnCancel = this.FindViewById<TextView>(Resource.Id.cancelLabel);
                ToggleImportIconState(true);
                btnCancel.Enabled = true;
                btnCancel.Alpha = 1.0f;
                ShowProgressDialog();
                userGuidanceTextView.Visibility = ViewStates.Gone;
            });

            // A sample size of 1 decodes at full resolution, so the pixel-size check sees the
            // camera's real dimensions.
            BitmapFactory.Options bitmapOptions = new BitmapFactory.Options();
            bitmapOptions.InSampleSize = 1;
            Bitmap originalBitmap = BitmapFactory.DecodeByteArray(args.image, 0, args.image.Length, bitmapOptions);
            ReceiptHelper.ShouldShowPixelWarning((float)originalBitmap.Width, (float)originalBitmap.Height);

            originalBitmap = BitmapHelper.ResizeAndRotateBitmap(originalBitmap, args.imageOrientation);
            // The rotated full picture is stored first. Its URI is used unless document detection
            // below succeeds, in which case the cropped image's URI replaces it.
            Android.Net.Uri selectedUri = BitmapHelper.SBSDK_AddImage(originalBitmap);
            Android.Net.Uri finalSelectedUri = selectedUri;

            ScanbotSDK.Xamarin.DocumentDetectionResult result = null;
            // Detection runs only for auto-snap captures. A manual snap clears its flag here
            // instead, so the next capture is treated as automatic unless the shutter is pressed
            // again.
            if (IsAutoSnappingEnabled && !IsCapturedByManualSnap)
            {
                result = ScanbotSDK.Xamarin.Android.SBSDK.DetectDocument(originalBitmap);
                if (result.Status.IsOk())
                {
                    var image = result.Image as Bitmap;
                    finalSelectedUri = BitmapHelper.SBSDK_AddImage(image);
                }
            }
            else
            {
                IsCapturedByManualSnap = false;
            }

            // Single-page captures set IsCaptured and leave the screen at once. Multi-page
            // captures stay on the camera for the next page.
            IsCaptured = !IsMultiPage;
            if(!IsMultiPage)
            {
                RunOnUiThread(() => {
                    ToggleImportIconState(true);
                    FrameLayout cameraViewConfirm = this.FindViewById<FrameLayout>(Resource.Id.camera_view_confirm);
                    cameraViewConfirm.Visibility= ViewStates.Gone;
                    TextView btnCancel =  this.FindViewById<TextView>(Resource.Id.cancelLabel);
                    btnCancel.Visibility = ViewStates.Visible;
                    HideProgressDialog();
                });
                ReceiptService.Instance.ReceiptAttachmentType = ReceiptService.AttachmentEnum.IMAGE;
                ValidatePictureActivity.CurrentReceiptIndex = -1;

                // A retake outside the create flow returns the new image URI as an Ok result. A
                // create-flow retake finishes and opens validation, and a normal capture just
                // opens validation with this activity still open.
                if (this.IsRetake)
                {
                    if (!IsCreateFlow)
                    {
                        Intent intent = new Intent();
                        intent.PutExtra(IMAGE_FILE_URI, finalSelectedUri.ToString());
                        intent.PutExtra(IS_RETAKE, IsRetake);
                        this.SetResult(global::Android.App.Result.Ok, intent);
                        this.Finish();
                    }
                    else
                    {
                        this.Finish();
                        OpenValidateView(false, false, finalSelectedUri.ToString());
                    }
                }
                else
                {
                    OpenValidateView(false, false, finalSelectedUri.ToString());
                }
            }
            else
            {
                // From here on, a retake confirm reports Ok. The page is stored in a new temp
                // storage, using the cropped image when detection succeeded and the full picture
                // otherwise, and images[0] is the only image added.
                MultiPageRetakeResult = global::Android.App.Result.Ok;
                var filestorage = new ScanbotSDK.Xamarin.Android.TempImageStorage();
                if (result != null && result.Status.IsOk())
                {
                    BitmapHelper.SBSDK_AddImage(filestorage, result.Image as Bitmap);
                }
                else
                {
                    BitmapHelper.SBSDK_AddImage(filestorage, originalBitmap);
                }

                // A multi-page retake replaces the page at CurrentReceiptIndex, which must be a
                // valid index: for example [a,b,c] with index 1 becomes [a,new,c]. It then returns
                // at once. An empty list just gets the page appended.
                if (IsRetake && this.Intent.GetBooleanExtra(IS_MULTIPAGE, false))
                {
                    if (ValidatePictureActivity.MultipagesCollection.Count > 0)
                    {
                        ValidatePictureActivity.MultipagesCollection.RemoveAt(ValidatePictureActivity.CurrentReceiptIndex);
                        ValidatePictureActivity.MultipagesCollection.Insert(ValidatePictureActivity.CurrentReceiptIndex, filestorage.GetImages()[0]);
                    }
                    else
                    {
                        ValidatePictureActivity.MultipagesCollection.Add(filestorage.GetImages()[0]);
                    }

                    Intent intent = new Intent();
                    intent.PutExtra(IS_RETAKE, true);
                    intent.PutExtra(IS_MULTIPAGE, IsMultiPage);
                    this.SetResult(MultiPageRetakeResult, intent);
                    this.Finish();
                }
                else
                {
                    // Clears IS_RETAKE on this activity's own intent, so later IsRetake reads are
                    // false once a normal multi-page capture has been added.
                    this.Intent.PutExtra(IS_RETAKE, false);

                    ValidatePictureActivity.MultipagesCollection.Add(filestorage.GetImages()[0]);
                    ValidatePictureActivity.CurrentReceiptIndex = -1;
                }
                // Shows the new thumbnail and count, and stops detection for two seconds so the
                // same receipt is not snapped twice. Then it hides the progress dialog, restores
                // detection if auto-snap is on, and restarts the preview with continuous focus.
                RunOnUiThread(() => {
                    ToggleImportIconState(false);
                    if (result != null && result.Status.IsOk())
                    {
                        var image = result.Image as Bitmap;
                        ShowMultipageCountView(image);
                    }
                    else
                    {
                        ShowMultipageCountView(originalBitmap);
                    }   
                    if(IsAutoSnappingEnabled)
                    {
                        autoSnappingController.Enabled = false;
                        contourDetectorFrameHandler.Enabled = false;
                        this.polygonView.Visibility = ViewStates.Gone;
                    }
                    Android.OS.Handler handler = new Handler();
                    Action myAction = () => {
                        HideProgressDialog();
                        if(IsAutoSnappingEnabled)
                        {
                            this.polygonView.Visibility = ViewStates.Visible;
                            autoSnappingController.Enabled = true;
                            contourDetectorFrameHandler.Enabled = true;
                        }

                        this.cameraView.StartPreview();
                        cameraView.ContinuousFocus();
                    };
                    handler.PostDelayed(myAction, 2000);
                });
            }
        }

        /// <summary>
        /// At most one progress dialog exists. A second call while one is shown does nothing, and
        /// HideProgressDialog clears the field so it can be shown again.
        /// </summary>
        private void ShowProgressDialog()
        {
            if (loadingDialog == null)
            {
                loadingDialog = ProgressDialogFragment.NewInstance(this.GetString(Resource.String.processing), Labels.GetLoggedUserLabel(LabelEnum.IOS_PLEASEWAIT));
                loadingDialog.Cancelable = false;
                loadingDialog.ShowAllowingStateLoss(this.SupportFragmentManager, null);
            }
        }

        private void HideProgressDialog()
        {
            if (loadingDialog != null)
            {
                loadingDialog.DismissAllowingStateLoss();
                loadingDialog = null;
            }
        }

        /// <summary>
        /// Dismisses any progress dialog still showing when the activity is destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            HideProgressDialog();
        }

        /// <summary>
        /// Asks for any openable content, narrowed by the supported MIME type list. The chooser's
        /// result returns with request code 4 and is handled in OnActivityResult.
        /// </summary>
        private void ChooseDocument()
       {
           Intent intent = new Intent(Intent.ActionGetContent)
                .SetType("*/*")
                .PutExtra(Intent.ExtraMimeTypes, ReceiptHelper.Droid_SupportedDocFormats)
                .AddCategory(Intent.CategoryOpenable)
                .SetAction(Intent.ActionGetContent);

            StartActivityForResult(Intent.CreateChooser(intent, "Choose File to Upload.."), 4);
        }

        /// <summary>
        /// Copies the stream into memory in 16 KiB chunks until Read returns 0, then returns all
        /// the bytes read.
        /// </summary>
        private byte[] ReadDocumentFromStream(Stream input)
        {
            byte[] buffer = new byte[16384];
            using (MemoryStream ms = new MemoryStream())
            {
                if(buffer != null)
                    {
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                        ms.Write(buffer, 0, read);
                        }
                         return ms.ToArray();;
                    }
                return null;
            }
        }

        /// <summary>
        /// True only when the URI authority is exactly the downloads documents provider.
        /// </summary>
        private bool IsDownloadsDocument(global::Android.Net.Uri uri)
        {
            return uri.Authority.Equals("com.android.providers.downloads.documents");
        }
        /// <summary>
        /// Handles any extension ReceiptAttachmentType accepts, not only PDFs. A null URI does
        /// nothing.
        /// </summary>
        private void HandlePdf(Android.Net.Uri imageUri, String fileExtension)
        {
            ReceiptService.Instance.ShouldDisableScaling = false;

            if (imageUri != null)
            {
                ReceiptService.Instance.ReceiptAttachmentType = ReceiptHelper.ReceiptAttachmentType(fileExtension);
                bool isDocument = ReceiptHelper.IsDocument(ReceiptService.Instance.ReceiptAttachmentType);
                if (IsRetake)
                {
                    // For a retake outside the create flow, or for any document, the result is
                    // only staged. Setting IsActivityResult makes the following OnResume finish
                    // the activity.
                    if(!IsCreateFlow || isDocument)
                    {
                        ValidatePictureActivity.CurrentReceiptIndex = -1;
                        Intent intent = new Intent();
                        intent.PutExtra(DOCUMENT_FILE_URI, imageUri.ToString());
                        intent.PutExtra(IS_RETAKE, IsRetake);
                        intent.PutExtra(ValidatePictureActivity.IS_DOCUMENT, true);

                        SetResult(global::Android.App.Result.Ok, intent);
                        IsActivityResult = true;
                    }
                    else
                    {
                        this.Finish();
                        OpenValidateView(true, isDocument, imageUri.ToString());
                    }
                }
                else
                {
                    OpenValidateView(true, isDocument, imageUri.ToString());
                }
            }
        }

        /// <summary>
        /// Code 1 records how the validation screen ended, for OnResume to act on. Code 4 works out
        /// the chosen file's extension and either hands it to HandlePdf or reports an invalid
        /// format.
        /// </summary>
        override protected void OnActivityResult(int requestCode, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
                switch (requestCode) {
                    case VALIDATE_RECEIPT_REQUEST_CODE:
                        // Ok means the flow is done, so OnResume finishes. Any other result may
                        // carry the multi-page mode back and marks a trash result.
                        if ((int)global::Android.App.Result.Ok == (int) resultCode) {
                            IsActivityResult = true;
                            break;
                        }
                        else if(data != null)
                            {
                                IsMultiPage = data.GetBooleanExtra(IS_MULTIPAGE, false);
                            }
                            IsActivityResult = false;
                            IsTrashResult = true;
                            break;

                    case 4:
                        // A cancelled chooser gives null data and nothing happens.
                        if (data != null)
                        {

                        global::Android.Net.Uri uri= data.Data;
                        string fileNameString = string.Empty;
                        ICursor retFileCursor;
                        retFileCursor = ContentResolver.Query(uri, null, null, null, null);
                        global::Android.Net.Uri returnUri = uri;
                        // Without a cursor, the name comes from the URI's last path segment. With
                        // a cursor, the display name is read from its first row.
                        if (retFileCursor == null)
                        {
                            fileNameString = returnUri.LastPathSegment;
                        }
                        else if (retFileCursor.MoveToFirst())
                        {
                             fileNameString = retFileCursor.GetString(retFileCursor.GetColumnIndex(OpenableColumns.DisplayName));
                        }

                        int lastDotIndex = -1;
                        string fileExtension = string.Empty;
                        if (!string.IsNullOrEmpty(fileNameString))
                        {
                            lastDotIndex = fileNameString.LastIndexOf(".");
                        }
                        // The extension keeps its dot and starts at the last dot: "scan.v2.pdf"
                        // gives ".pdf". A name without a dot falls back to the cursor's mime_type
                        // column, so "application/pdf" becomes ".pdf" through MimeTypeMap.
                        if (lastDotIndex != -1)
                        {
                            fileExtension = fileNameString.Substring(lastDotIndex);
                        }
                        else if (retFileCursor != null)
                        {
                            string fileMimeString = retFileCursor.GetString(retFileCursor.GetColumnIndex("mime_type"));
                            if (!string.IsNullOrEmpty(fileMimeString))
                            {
                                fileExtension = "." + MimeTypeMap.Singleton.GetExtensionFromMimeType(fileMimeString);
                            }
                        }
                            // Only extensions that map to an attachment type other than NONE are
                            // accepted. For other files, auto-snap is paused while the error
                            // dialog is open and restored when it is closed.
                            if (!String.IsNullOrEmpty(fileExtension) && ReceiptHelper.ReceiptAttachmentType(fileExtension) != ReceiptService.AttachmentEnum.NONE)
                            {
                                HandlePdf(data != null ? data.Data : null, fileExtension);
                            }
                            else
                            {
                                if(autoSnappingController.Enabled)
                                {
                                    DisableAutoSnap();
                                    IsAutoSnapDisabledForcefully = true;
                                }

                                this.ShowErrorDialog("Sorry, invalid file format", null, BaseDialogFragment.DialogTypeEnum.ErrorDialog, () =>
                                {
                                    if(IsAutoSnapDisabledForcefully)
                                    {
                                        EnableAutoSnap();
                                        IsAutoSnapDisabledForcefully = false;
                                    }
                                }, -1);

                            }
                        }

                        break;
                    default:
                        break;
                }
            }

		/// <summary>
		/// Pauses auto-snap while the picker is open, if it was on, and the dismiss handler
		/// restores it. Gallery picking is always offered. File picking is offered unless this is a
		/// retake that came from the "tell us more" flow.
		/// </summary>
		private void ShowNewReceiptDialog()
		{
            if (autoSnappingController.Enabled)
            {
                DisableAutoSnap();
                IsAutoSnapDisabledForcefully = true;
            }

            var actionsList = new List<Actionable>
            {
                new Actionable(Labels.GetLoggedUserLabel(LabelEnum.IOS_PICK_FROM_GALLERY), () => mHeadlessCameraFragment.PickImageFromGallery())
            };
            if (!this.Intent.GetBooleanExtra(IS_RETAKE, false) || (this.Intent.GetBooleanExtra(IS_RETAKE, false) && !this.Intent.GetBooleanExtra(IS_FROM_TELLUSMORE, false)))
            {
                actionsList.Add(new Actionable(Labels.GetLoggedUserLabel(LabelEnum.IOS_PICK_FROM_FILE), ChooseDocument));
            }
            var dialog = new ActionPickerDialogFragment(actionsList);
            dialog.Cancelable = true;
            dialog.ShowAllowingStateLoss(this.SupportFragmentManager, null);
            // Running pending transactions makes the dialog's Dialog exist now, so the dismiss
            // handler can be attached.
            this.SupportFragmentManager.ExecutePendingTransactions();
            dialog.Dialog.DismissEvent += (a, b) => {
                if (IsAutoSnapDisabledForcefully)
                {
                    EnableAutoSnap();
                    IsAutoSnapDisabledForcefully = false;
                }
            };
        }

        /// <summary>
        /// Whether granted or not, it schedules a 100 ms task that settles auto-snap. On first
        /// launch auto-snap is turned off and the user is asked; otherwise the saved choice is
        /// applied. It then handles the permission itself by request code.
        /// </summary>
        public void OnPermissionResult(int requestCode, bool granted)
        {
            View pinningView = this.FindViewById(Resource.Id.pinningView);
            pinningView.PostDelayed(() => {

                int[] locationOfPinningView = new int[2];
                pinningView.GetLocationOnScreen(locationOfPinningView);

                if (IsFirstTimeLaunch())
                {
                    DisableAutoSnap();
                    ToggleAutoSnapLabelUI(false);
                    SaveAutoSnap(false);
					DeleteFirstTimeLaunchFlag();
					showconfirmationDialog(pinningView);
                }
                else
                {
					if (IsAutoSnap())
					{
						EnableAutoSnap();
						ToggleAutoSnapLabelUI(true);
					}
					else
					{
						DisableAutoSnap();
						ToggleAutoSnapLabelUI(false);
					}
                }
            }, 100);


			// A denied camera permission disables the shutter. A granted camera permission needs
			// nothing more. A granted import permission defers the picker to OnResume, and any
			// other granted code, such as 3, is forwarded to the camera fragment.
			if (!granted)
            {
                if (requestCode == 2)
                {
                    this.ShutterButton.Enabled = false;
                }
                return;
            }
            else
            {
                if (requestCode == 2)
                {
                    OnPermissionGrantedOnCamera();
                    return;
                }
                else if (requestCode == 4)
                {
                    shouldShowNewReceiptDialog = true;
                    return;
                }
            }

            mHeadlessCameraFragment?.OnPermissionResult(requestCode, true);
        }

        void OnPermissionGrantedOnCamera()
        {
        }

        /// <summary>
        /// Only the first permission is checked. For camera or storage, it shows an indefinite
        /// snackbar whose action requests that permission again under the same code.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (permissions[0] == global::Android.Manifest.Permission.Camera)
            {
                Snackbar.Make(this.parentView, "Camera access is required for such action.", Snackbar.LengthIndefinite)
                    .SetAction(Labels.GetLoggedUserLabel(LabelEnum.IOS_ALLOW), (View v) => {
                        RequestPermission(requestCode, permissions[0]);
                    }).Show();
            }
            if (permissions[0] == global::Android.Manifest.Permission.WriteExternalStorage)
            {
                Snackbar.Make(this.parentView, "Storage access is required for such action.", Snackbar.LengthIndefinite)
                    .SetAction(Labels.GetLoggedUserLabel(LabelEnum.IOS_ALLOW), (View v) => {
                        RequestPermission(requestCode, permissions[0]);
                    }).Show();
            }
		}

		/// <summary>
		/// Already granted: code 4 opens the picker directly and any other code goes to
		/// OnPermissionResult as granted. Not granted: it shows the rationale snackbar when Android
		/// advises one, or otherwise requests at once.
		/// </summary>
		public void CheckPermission(int requestCode, string permission)
        {
            if (ContextCompat.CheckSelfPermission(this, permission) == (int)global::Android.Content.PM.Permission.Granted)
            {
                if (requestCode == 4)
                {
                    this.ShowNewReceiptDialog();
                }
                else
                {
                    this.OnPermissionResult(requestCode, true);
                }
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, permission))
                {
                    ShouldShowPermissionRationale(requestCode, new string[] { permission });
                }
                else
                {
                    RequestPermission(requestCode, permission);
                }
            }
        }

        /// <summary>
        /// Requests a single permission. The answer comes back through OnRequestPermissionsResult
        /// with the same code.
        /// </summary>
        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new string[] { permission }, requestCode);
        }

        /// <summary>
        /// Empty arrays, as from an interrupted request, are ignored. If the permission is still
        /// denied and Android gives no rationale, only a snackbar with an empty action appears, and
        /// OnPermissionResult is not called, so the auto-snap setup task is not scheduled either.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (permissions == null || permissions.Length == 0 || grantResults == null || grantResults.Length == 0)
            {
                return;
            }
            if (ContextCompat.CheckSelfPermission(this, permissions[0]) != (int)global::Android.Content.PM.Permission.Granted
            && !ActivityCompat.ShouldShowRequestPermissionRationale(this, permissions[0]))
            {
                Snackbar.Make(cameraView, "Please allow permission to access camera from settings", Snackbar.LengthIndefinite)
                    .SetAction(Labels.GetLoggedUserLabel(LabelEnum.IOS_ALLOW), (View v) => {
                    }).Show();
            }
            else
            {
                OnPermissionResult(requestCode, grantResults[0] == global::Android.Content.PM.Permission.Granted);
            }
        }


        /// <summary>
        /// Handles a path or URI from the headless camera fragment. Blank input is ignored. An
        /// input that neither resolves to a content type nor is an image file gives an error
        /// dialog.
        /// </summary>
        public void OnCameraResult(string filepath)
        {
            ReceiptService.Instance.ShouldDisableScaling = false;

            if (string.IsNullOrWhiteSpace(filepath))
            {
                return;
            }
            try
            {
                if (String.IsNullOrEmpty(this.ContentResolver.GetType(global::Android.Net.Uri.Parse(filepath))) && !new Java.IO.File(filepath).IsImage())
                {
                    throw new Exception();
                }
                // Unless the REPAddXMLSummary preference is set, the image is loaded and stored
                // again through SBSDK_AddImage, and that new URI replaces the input. Any failure
                // here also gives the error dialog.
                if (!Galrolia.Core.Business.Preferences.Instance.REPAddXMLSummary)
                {
                    filepath = BitmapHelper.SBSDK_AddImage(AndroidXUtils.GetBitmap(this, global::Android.Net.Uri.Parse(filepath))).ToString();
                }
            }
            catch (Exception)
            {
                this.ShowErrorDialog("Sorry, image file only", null, BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                return;
            }
            ReceiptService.Instance.ReceiptAttachmentType = ReceiptService.AttachmentEnum.IMAGE;
            // The routing matches single-page captures: a result for a retake outside the create
            // flow, finish-then-validate for a create-flow retake, and validate otherwise, all
            // marked as imported.
            if (IsRetake)
            {
                if(!IsCreateFlow)
                {
                    ValidatePictureActivity.CurrentReceiptIndex = -1;
                    Intent intent = new Intent();
                    intent.PutExtra(IMAGE_FILE_URI, filepath);
                    intent.PutExtra(IS_RETAKE, IsRetake);

                    this.SetResult(global::Android.App.Result.Ok, intent);

                    this.Finish();
                }
                else
                {
                    this.Finish();
                    OpenValidateView(true, false, filepath);
                }
            }
            else
            {
                OpenValidateView(true, false, filepath);
            }
        }

        /// <summary>
        /// Opens the next screen with request code 1. A document URL must first pass TryValidPath,
        /// or an error is shown and nothing opens. CreateExpenseActivity is used only in the create
        /// flow for a single non-document; everything else goes to ValidatePictureActivity.
        /// </summary>
        void OpenValidateView(bool isImported, bool isDocument, string fileurl, bool isMultipage = false)
        {
            if(isDocument && !string.IsNullOrEmpty(fileurl))
            {
                Android.Net.Uri imageUri = Android.Net.Uri.Parse(fileurl);
                try
                {
                    imageUri.TryValidPath(this);
                }
                catch (Exception)
                {
                    this.ShowErrorDialog(Galrolia.Core.Business.LoggedUser.Instance.Labels.GetLabel(LabelEnum.INVALID_FILE_FORMAT), null, BaseDialogFragment.DialogTypeEnum.ErrorDialog);
                    return;
                }
            }
            Intent intent = new Intent(this, IsCreateFlow && !isMultipage && !isDocument ? typeof(CreateExpenseActivity) : typeof(ValidatePictureActivity));
            intent.PutExtra(ValidatePictureActivity.IS_CREATE_EXPENSE, IsCreateFlow);
            intent.PutExtra(ValidatePictureActivity.IS_FLASH_ENABLED, flashEnabled);
            ExpensesTypeEnum expenseType = ExpensesTypeEnum.Business;
            // The expense type comes from the first expense item's parent collection, so a loaded
            // expense needs at least one item. Without an expense, it is taken from the intent
            // with Business as the default.
            if (this.mExpense != null)
            {
                expenseType = this.mExpense.ExpenseItems[0].ParentExpensesCollection.ExpensesType;
            }
            else
            {
                expenseType = (ExpensesTypeEnum)this.Intent.GetIntExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)ExpensesTypeEnum.Business);
            }

            intent.PutExtra(SplitExpensesActivity.EXTRA_EXPENSES_TYPE, (int)expenseType);
            // The URL goes under DOCUMENT_FILE_URI only when the caller marks it as a document and
            // the current attachment type is a document. Otherwise it goes under IMAGE_FILE_URI,
            // even when empty.
            if (isDocument && ReceiptHelper.IsDocument(ReceiptService.Instance.ReceiptAttachmentType))
                {
                    intent.PutExtra(DOCUMENT_FILE_URI, fileurl);
                }
                else
                {
                    intent.PutExtra(IMAGE_FILE_URI, fileurl);
                }
                intent.PutExtra(ValidatePictureActivity.IS_DOCUMENT, isDocument);
                intent.PutExtra(ValidatePictureActivity.IS_IMPORTED, isImported);
                intent.PutExtra(IS_MULTIPAGE, isMultipage);
                // Leaves this screen in the mode of the screen opened, so a single capture also
                // ends multi-page mode here.
                this.IsMultiPage = isMultipage;
                // Ids are passed only when set. An expense passes its parent report, if any, and
                // its own id; a report is used only when no expense is loaded.
                if (this.mExpense != null)
                {
                    var reportParent  = mExpense.GetModelParent<Expense, Report>();
                    if (reportParent != null)
                    {
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, (int)reportParent.Id);
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)reportParent.ReportType);
                    }
                    if (mExpense.Id != null)
                    {
                        intent.PutExtra(ReceiptsActivity.EXTRA_EXPENSE_ID, (int)mExpense.Id);
                    }
                }
                else if (this.mReport != null)
                {
                    if (mReport.Id != null)
                    {
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_ID, (int)mReport.Id);
                        intent.PutExtra(ReceiptsActivity.EXTRA_REPORT_TYPE, (int)mReport.ReportType);
                    }
                }
                this.StartActivityForResult(intent, VALIDATE_RECEIPT_REQUEST_CODE);
                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
        }

        /// <summary>
        /// Task fragment callbacks are accepted but do nothing on this screen.
        /// </summary>
        public void OnTaskResult(WrappedObject obj)
        {
        }

        public void OnLaunchTask()
        {
        }

        /// <summary>
        /// Carries one detected frame from ContourDetectorDelegate to ShowUserGuidance.
        /// </summary>
        public class ContourDetectorEventArgs : EventArgs 
        {
            public ContourDetectorFrameHandler.DetectedFrame Frame { get; set; }
        }

        /// <summary>
        /// Filters frame handler results by exact runtime type, so only a Success holding a
        /// DetectedFrame raises ContourDetected. It returns false for every result.
        /// </summary>
        public class ContourDetectorDelegate : ContourDetectorFrameHandler.ContourDetectorResultHandler
        {
            public EventHandler<ContourDetectorEventArgs> ContourDetected;

            public override bool Handle(FrameHandlerResult result)
            {
                if (result.GetType() == typeof(FrameHandlerResult.Success))
                {
                    var success = (FrameHandlerResult.Success) result;
                    if (success.Value.GetType() == typeof(ContourDetectorFrameHandler.DetectedFrame))
                    {
                        ContourDetectorFrameHandler.DetectedFrame detectedFrame = (ContourDetectorFrameHandler.DetectedFrame)success.Value;
                        ContourDetected?.Invoke(this, new ContourDetectorEventArgs{Frame = detectedFrame});
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Holds the raw picture bytes and the orientation value that ProcessTakenPicture decodes
        /// and rotates.
        /// </summary>
        class PictureCallbackEventArgs : EventArgs
        {
            public byte[] image { get; set; }
            public int imageOrientation { get; set; }
        }

        /// <summary>
        /// Turns the camera's picture callback into a C# event, which OnCreate connects to
        /// ProcessTakenPicture.
        /// </summary>
        class PictureCallbackDelegate : PictureCallback
        {
            public EventHandler<PictureCallbackEventArgs> OnPictureTakenHandler;

            public override void OnPictureTaken(byte[] image, int imageOrientation)
            {
                OnPictureTakenHandler?.Invoke(this, new PictureCallbackEventArgs{image = image, imageOrientation = imageOrientation});
            }
        }
    }
}
