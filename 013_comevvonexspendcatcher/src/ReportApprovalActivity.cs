/*
 * Shows a screen where a report's approval is confirmed or rejected with an optional comment.
 * OnCreate reads a report id and type from the launching intent, fetches the report through
 * LoggedUser, and fills the labels from its Approval counts and stored comment. Tapping the submit
 * bar copies the comment into the approval and runs SaveAsync under a progress dialog; when it
 * completes, the activity sets an OK result, finishes and shows a snack. The activity also listens
 * to global layout passes, treating a large loss of visible height as the soft keyboard and
 * shifting the submit bar and comment area by margins. Touch releases outside the comment scroll
 * view hide the keyboard.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Newtonsoft.Json;
using System;
using static Galrolia.Core.Business.Labels;
using static Galrolia.Core.Business.Reports;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// AdjustPan makes the window pan instead of resizing when the keyboard opens, so
    /// OnGlobalLayout moves the submit bar itself through margins.
    /// </summary>
    [Activity(Label = "ReportApprovalActivity", WindowSoftInputMode = SoftInput.AdjustPan)]
    public class ReportApprovalActivity : BaseActivity, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private static readonly string TAG = typeof(ReportApprovalActivity).Name;

        /// <summary>
        /// Intent extra keys the caller uses to pass the report as two ints; an absent extra reads
        /// as -1 in OnCreate.
        /// </summary>
        public static readonly string EXTRA_REPORT_TYPE = "com.syronix.galrolia.report.type";
        public static readonly string EXTRA_REPORT_ID = "com.syronix.galrolia.report.id";

        TextView mExpensesLabel;
        TextView mAcceptedLabel;
        TextView mAcceptedCountLabel;
        TextView mRejectedLabel;
        TextView mRejectedCountLabel;
        TextView mCommentLabel;
        TextView mCommentExplainationLabel;
        LinearLayout mAcceptedLayout;
        LinearLayout mRejectedLayout;
        EditText mEditText;
        /// <summary>
        /// Set once in OnCreate; its Approval supplies the counts and comment shown, and receives
        /// the edited comment on submit.
        /// </summary>
        Galrolia.Core.Business.Report mReport;
        LinearLayout mSubmitButtonLayout;
        ScrollView mCommentLayout;
        RelativeLayout mSubmitButtonRLayout;

        private Window mRootView;
        /// <summary>
        /// Read once in OnCreate; when true, the first keyboard measurement in OnGlobalLayout gets
        /// a flat 40dp added.
        /// </summary>
        private bool IsHardwareMenuPresent = false;
        /// <summary>
        /// -1 means not measured yet. It is set on the first layout pass that detects the keyboard
        /// and never reset, so later keyboard openings reuse that first value.
        /// </summary>
        private int KeyboardHeight = -1;
        /// <summary>
        /// Overwritten with the usable display metrics on each call to GetNavigationBarHeight.
        /// </summary>
        private DisplayMetrics displayMetrics;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            int reportId    = this.Intent.GetIntExtra(ReportApprovalActivity.EXTRA_REPORT_ID, -1);
            int reportType  = this.Intent.GetIntExtra(ReportApprovalActivity.EXTRA_REPORT_TYPE, -1);

            // Both extras go to GetReport as they are, including -1 when one is missing; the int
            // is cast to the enum without a range check.
            mReport = LoggedUser.Instance.GetReport((ReportTypeEnum)reportType, reportId);

            SetContentView(Resource.Layout.ReportApproval);

            // Keyboard listener
            mRootView = this.Window;
            // Captured once; a permanent menu key changes how OnGlobalLayout corrects the measured
            // keyboard height.
            IsHardwareMenuPresent = Android.Views.ViewConfiguration.Get(this).HasPermanentMenuKey;
            // Registering on the content view makes OnGlobalLayout run on every layout pass,
            // including the ones caused by the keyboard opening or closing.
            mRootView.DecorView.FindViewById(Android.Resource.Id.Content).ViewTreeObserver.AddOnGlobalLayoutListener(this);

            Title = string.Empty;

            // Setup Toolbar
            var toolBar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar_help);
            SetSupportActionBar(toolBar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            Android.Graphics.Drawables.Drawable gridDrawable1 = null;

            // Back icon
            gridDrawable1 = new FontIconDrawable(this, IonicIcons.arrow_back, StyleHelper.Instance.Colors.Tertiary, 30, 30, FontIconDrawable.FONT_ASSET_IONICONS);

            // Replaces the default up arrow with the 30x30 font icon drawn in the tertiary color.
            SupportActionBar.SetHomeAsUpIndicator(gridDrawable1);

            var leftMargin = (toolBar.LayoutParameters as ViewGroup.MarginLayoutParams);
            // Pulls the toolbar 7dp further left; at density 3.0 that removes 21 pixels from its
            // left margin.
            leftMargin.LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            TextView mTitleText = FindViewById<TextView>(Resource.Id.titleText);
            mTitleText.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.ApproveRejectReport)}";
            StyleHelper.Instance.SetVisual(mTitleText, VisualInfoCategoryEnum.Header);

            mExpensesLabel = FindViewById<TextView>(Resource.Id.ExpensesLabel);
            mExpensesLabel.Visibility = ViewStates.Visible;
            mExpensesLabel.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.Expenses)}:";
            StyleHelper.Instance.SetVisual(mExpensesLabel, FontTypeEnum.Regular, 15, Color.Rgb(74, 74, 74), 1.0f, 20.0f, -0.034f);

            mAcceptedLayout = FindViewById<LinearLayout>(Resource.Id.AcceptedLayout);
            mAcceptedLayout.Visibility = ViewStates.Visible;
            mAcceptedLabel = FindViewById<TextView>(Resource.Id.AcceptedLabel);
            mAcceptedLabel.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.Accepted)}";
            StyleHelper.Instance.SetVisual(mAcceptedLabel, FontTypeEnum.Regular, 15, Color.Rgb(74, 74, 74), 1.0f, 20.0f, -0.034f);
            mAcceptedCountLabel = FindViewById<TextView>(Resource.Id.AcceptedCountLabel);
            mAcceptedCountLabel.Text = $"{Convert.ToString(mReport.Approval.VNumberOfAccepted)}";
            StyleHelper.Instance.SetVisual(mAcceptedCountLabel, FontTypeEnum.Regular, 15, Color.Rgb(2, 193, 118), 1.0f, 20.0f, -0.034f);

            mRejectedLayout = FindViewById<LinearLayout>(Resource.Id.RejectedLayout);
            mRejectedLayout.Visibility = ViewStates.Visible;
            mRejectedLabel = FindViewById<TextView>(Resource.Id.RejectedLabel);
            mRejectedLabel.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.Rejected)}";
            StyleHelper.Instance.SetVisual(mRejectedLabel, FontTypeEnum.Regular, 15, Color.Rgb(74, 74, 74), 1.0f, 20.0f, -0.034f);
            mRejectedCountLabel = FindViewById<TextView>(Resource.Id.RejectedCountLabel);
            mRejectedCountLabel.Text = $"{Convert.ToString(mReport.Approval.VNumberOfRejected)}";
            StyleHelper.Instance.SetVisual(mRejectedCountLabel, FontTypeEnum.Regular, 15, Color.Rgb(243, 81, 85), 1.0f, 20.0f, -0.034f);

            mCommentLabel = FindViewById<TextView>(Resource.Id.CommentLabel);
            // An asterisk marks the comment as required only when the approval is not all accepted
            // and the rejection-comment preference is MANDATORY; otherwise the label ends with a
            // plain colon.
            mCommentLabel.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.Comments)}{(!mReport.Approval.IsAllExpensesAccepted && Galrolia.Core.Business.Preferences.Instance.REPApprovalRejectionComment == PermissionEnum.MANDATORY ? "*:" : ":")}";
            StyleHelper.Instance.SetVisual(mCommentLabel, FontTypeEnum.Regular, 15, Color.Rgb(74, 74, 74), 1.0f, 20.0f, -0.034f);
            mCommentExplainationLabel = FindViewById<TextView>(Resource.Id.CommentExplainationLabel);
            mCommentExplainationLabel.Visibility = ViewStates.Visible;
            mCommentExplainationLabel.Text = $"{Labels.GetLoggedUserLabel(LabelEnum.CommentsSubheaderDescription)}";
            StyleHelper.Instance.SetVisual(mCommentExplainationLabel, VisualInfoCategoryEnum.FieldLabel);
            mEditText = FindViewById<EditText>(Resource.Id.CommentEditText);
            mEditText.Text = mReport.Approval.Comment;
            StyleHelper.Instance.SetVisual(mEditText, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20.0f, -0.034f);
            mCommentLayout = FindViewById<ScrollView>(Resource.Id.CommentLayout);

            mSubmitButtonRLayout = FindViewById<RelativeLayout>(Resource.Id.submitButtonRLayout);

            mSubmitButtonLayout = FindViewById<LinearLayout>(Resource.Id.submitButtonLayout);
            mSubmitButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mSubmitButtonLayout.Visibility = ViewStates.Visible;
            // Submits the approval: it saves the edited comment and closes the screen with an OK
            // result once the save finishes.
            mSubmitButtonLayout.Click += (sender, e) =>
            {
                // The comment is copied before SaveAsync is called, so the save includes the
                // current text.
                mReport.Approval.Comment = mEditText.Text;

                // Captured before the task starts; the completion callback uses this local to
                // choose between the approved and rejected snack.
                bool wasApproved = mReport.Approval.IsAllExpensesAccepted;

                // SaveAsync is invoked when Start is reached, and the progress dialog shows Saving
                // for a fully accepted approval or Rejecting otherwise.
                TaskConfigurator.Create(this)
                    .SetWithProgress(true)
                    .SetDialogMessage(Labels.GetLoggedUserLabel(mReport.Approval.IsAllExpensesAccepted ? LabelEnum.Saving : LabelEnum.Rejecting))
                    .Then(() =>
                {
                    // The completion work is posted to the UI thread because it sets the result,
                    // finishes the activity and shows UI.
                    this?.RunOnUiThread(() =>
                    {
                        // The result is set before Finish so the launching activity receives Ok.
                        SetResult(Result.Ok);
                        Finish();

                        GalroliaToast.Instance.ShowSnack(Galrolia.Core.Helpers.SnackToastType.Success, Labels.GetLoggedUserLabel(wasApproved ? LabelEnum.ReportApproved : LabelEnum.ReportRejected));
                    });
                }).Start(mReport.Approval.SaveAsync());
            };

            var image1 = FindViewById<ImageView>(Resource.Id.ImageView_Request1);
            image1.Background = new FontIconDrawable(this, IonicIcons.thumbsup, Color.White, 24, 24, FontIconDrawable.FONT_ASSET_IONICONS);
            
            TextView buttonTextView = FindViewById<TextView>(Resource.Id.ReportApproveRejectTextView);
            // The button reads ReportReject when at least one expense is rejected, and
            // ReportApprove when none are.
            buttonTextView.Text = $"{Labels.GetLoggedUserLabel(mReport.Approval.VNumberOfRejected > 0 ? LabelEnum.ReportReject : LabelEnum.ReportApprove)}";
            StyleHelper.Instance.SetVisual(FindViewById<TextView>(Resource.Id.ReportApproveRejectTextView), 
                FontTypeEnum.Regular, 20, Color.White, 1.0f, 20.0f, -0.034f);
        }

        /// <summary>
        /// Called when a toolbar item is selected; the home button closes the activity.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Returns the navigation bar height in dp, or 0. If usable and real display heights match,
        /// there is no bar taking space. If they differ, the system navigation_bar_height dimension
        /// in pixels is divided by density; for example, 144 pixels at density 3.0 gives 48. A
        /// missing resource or any exception also yields 0.
        /// </summary>
        public double GetNavigationBarHeight()
        {
            try
            {
                IWindowManager windowManager;
                windowManager = GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
                Display display = windowManager.DefaultDisplay;
                displayMetrics = new DisplayMetrics();
                var realDisplayMetrics = new DisplayMetrics();
                display.GetMetrics(displayMetrics);
                display.GetRealMetrics(realDisplayMetrics);

                // A shorter usable height than real height means system decoration such as a
                // software navigation bar occupies screen space.
                if (displayMetrics.HeightPixels != realDisplayMetrics.HeightPixels)
                {
                    Resources resources = this.Resources;
                    int resourceId = resources.GetIdentifier("navigation_bar_height",
                            "dimen", "android");

                    // GetIdentifier returns 0 when the named dimension does not exist.
                    if (resourceId > 0)
                    {
                        return (resources.GetDimensionPixelSize(resourceId) / displayMetrics.Density);
                    }
                    else
                    {
                        // This navigation mode (no hard keys) occupies space but does not have dimensions
                    }
                }
                else
                {
                    // This navigation mode has no software or hard keys
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Detects the keyboard from the gap between the root view height and the visible frame.
        /// For example, a 2000 pixel root with a 1200 pixel visible frame gives diff 800, above
        /// 2000/3 = 666, so the keyboard counts as shown. The margins then follow the keyboard
        /// height, or a fixed 65dp offset when it is hidden.
        /// </summary>
        public void OnGlobalLayout()
        {
            Rect r = new Rect();
            // r will be populated with the coordinates of your view that area still visible.
            View decorView = mRootView.DecorView;
            decorView.GetWindowVisibleDisplayFrame(r);

            // get screen height and calculate the difference with the usable area from the r
            int height = decorView.RootView.Height;
            int diff = height - (r.Bottom - r.Top);
            // At density 2.5 this is -162, because the cast truncates -162.5 toward zero.
            int diff2 = (int)(-65 * this.Resources.DisplayMetrics.Density);
            LinearLayout.LayoutParams submitButtonLayoutParams = (LinearLayout.LayoutParams)mSubmitButtonRLayout.LayoutParameters;
            LinearLayout.LayoutParams layoutLayoutParams = (LinearLayout.LayoutParams)mCommentLayout.LayoutParameters;

            // if diff is more than 1/3 of screen height, we assume that screen is shifted 
            // because soft keyboard is shown.
            if (diff > height / 3)
            {

                // Only the first detection measures and corrects the height; later passes reuse
                // the stored value.
                if (KeyboardHeight == -1)
                {
                    KeyboardHeight = diff;

                    double NavigationBarHeight = GetNavigationBarHeight();

                    // With a hardware menu key or no measurable navigation bar, 40dp is added to
                    // the raw gap.
                    if (IsHardwareMenuPresent || NavigationBarHeight == 0)
                    {

                        KeyboardHeight += (int)(40 * this.Resources.DisplayMetrics.Density);

                    }
                    else if (NavigationBarHeight > 0)
                    {
                        // Otherwise the height is nudged so the navigation bar counts as 40dp. At
                        // density 3.0, a 48dp bar subtracts 8*3 = 24 pixels and a 24dp bar adds
                        // 16*3 = 48 pixels; exactly 40dp changes nothing. The bar height is
                        // truncated to whole dp first.
                        if (NavigationBarHeight < 40)
                        {
                            KeyboardHeight += (int)((40 - (int)NavigationBarHeight) * this.Resources.DisplayMetrics.Density);
                        }
                        else if (NavigationBarHeight > 40)
                        {
                            KeyboardHeight -= (int)(((int)NavigationBarHeight - 40) * this.Resources.DisplayMetrics.Density);
                        }
                    }
                }


                if (KeyboardHeight != -1)
                {
                    // A negative top margin lifts the submit bar by the keyboard height, while the
                    // comment area reserves the same amount at its bottom.
                    submitButtonLayoutParams.TopMargin = KeyboardHeight * -1;
                    layoutLayoutParams.BottomMargin = KeyboardHeight;
                }
            }
            else
            {
                // keyboard probably just became hidden
                submitButtonLayoutParams.TopMargin = diff2;

                layoutLayoutParams.BottomMargin = diff2 * -1;
            }

            // Only the submit bar's parameters are reassigned and re-laid out here.
            mSubmitButtonRLayout.LayoutParameters = submitButtonLayoutParams;
            mSubmitButtonRLayout.RequestLayout();
        }

        /// <summary>
        /// On a touch release, the raw screen coordinates are mapped into the comment view's parent
        /// coordinates by subtracting its screen position and adding its Left/Top. For example, raw
        /// x 100, screen x 40 and Left 16 give x 76. A release outside the view's bounds hides the
        /// keyboard.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent mev)
        {
            if (mev.Action == MotionEventActions.Up)
            {
                // Screen is touched so check if keyboard is used and needs to be hidden
                int[] location = new int[2];
                mCommentLayout.GetLocationOnScreen(location);

                float x = mev.RawX + mCommentLayout.Left - location[0];
                float y = mev.RawY + mCommentLayout.Top - location[1];

                if (x < mCommentLayout.Left || x > mCommentLayout.Right || y < mCommentLayout.Top
                    || y > mCommentLayout.Bottom)
                {

                    this.HideSoftKeyboard();
                }
            }
            // The event is always passed on, so touches still reach their views whether or not the
            // keyboard was hidden.
            return base.DispatchTouchEvent(mev);
        }
    }
}
