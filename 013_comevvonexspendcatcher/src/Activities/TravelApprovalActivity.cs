/*
 * Shows one travel approval from the logged user's list, lets the approver write a comment, and
 * submits the approval with the accept or reject status passed in by the caller. OnCreate finds
 * the approval by the travel id extra, builds and styles the views, and wires the submit button to
 * an asynchronous submit that closes the screen with Result.Ok and shows a snack. OnGlobalLayout
 * runs after each layout pass to detect the soft keyboard and moves the submit layout and the
 * comment view out of its way, using GetNavigationBarHeight to correct the offset.
 * DispatchTouchEvent hides the keyboard when a tap ends outside the comment area.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using System;
using System.Linq;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Android.Graphics;

namespace com.evvonex.spendcatcher.Activities
{
    [Activity(Label = "TravelApprovalActivity", WindowSoftInputMode = SoftInput.AdjustResize)]
    public class TravelApprovalActivity : BaseActivity, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private static readonly string TAG = typeof(TravelApprovalActivity).Name;

        /// <summary>
        /// Intent extra key for the travel id; OnCreate reads a missing value as -1.
        /// </summary>
        public static readonly string EXTRA_TRAVEL_ID = "com.syronix.galrolia.travel.id";



        TextView mExpensesLabel, mCommentLabel, mCommentExplainationLabel;
        LinearLayout mAcceptedLayout, mRejectedLayout;
        EditText mEditText;
        LinearLayout mSubmitButtonLayout;
        ScrollView mCommentLayout;
        RelativeLayout mSubmitButtonRLayout;
        TravelApproval mTravel;
        /// <summary>
        /// Accept (true) or reject (false) decision, read from the "Status" extra and copied into
        /// the approval on submit.
        /// </summary>
        private bool status;
        private Window mRootView;
        /// <summary>
        /// Keyboard offset in pixels, -1 until OnGlobalLayout first sees the keyboard open; after
        /// that it is reused for every later opening and not recomputed.
        /// </summary>
        private int KeyboardHeight = -1;
        /// <summary>
        /// When true, OnGlobalLayout adds a flat 40 dp to the offset instead of applying the
        /// navigation bar correction.
        /// </summary>
        private bool IsHardwareMenuPresent;
        /// <summary>
        /// Set by GetNavigationBarHeight to the usable display metrics.
        /// </summary>
        private DisplayMetrics displayMetrics;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            int travelId = Intent.GetIntExtra(EXTRA_TRAVEL_ID, -1);
            status = Intent.GetBooleanExtra("Status", false);

            // Single throws unless exactly one approval in LoggedUser.Instance.TravelApprovals has
            // this travel id.
            if (travelId != -1)
                this.mTravel = LoggedUser.Instance.TravelApprovals.Single(approval =>
                    approval.Travel.Id == travelId);

            SetContentView(Resource.Layout.activity_travel_approval);
            mRootView = this.Window;
            IsHardwareMenuPresent = ViewConfiguration.Get(this).HasPermanentMenuKey;

            // Registering on the content view makes OnGlobalLayout run after every layout pass,
            // which is how the keyboard opening and closing is noticed.
            mRootView.DecorView.FindViewById(Android.Resource.Id.Content).ViewTreeObserver.AddOnGlobalLayoutListener(this);

            Title = string.Empty;
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
            (toolbar.LayoutParameters as ViewGroup.MarginLayoutParams).LeftMargin -= (int)(7 * Resources.DisplayMetrics.Density);

            TextView mTravelLabel = FindViewById<TextView>(Resource.Id.travel_label);
            mTravelLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.L0627);
            StyleHelper.Instance.SetVisual(mTravelLabel, VisualInfoCategoryEnum.Header);

            mExpensesLabel = FindViewById<TextView>(Resource.Id.expenses_label);
            // The expenses label, the accepted and rejected layouts and the comment label start
            // hidden, and nothing in this class shows them again.
            mExpensesLabel.Visibility = ViewStates.Gone;
            StyleHelper.Instance.SetVisual(
                mExpensesLabel,
                FontTypeEnum.Regular,
                15,
                Color.Rgb(74, 74, 74),
                1,
                20,
                -0.034f
            );

            mAcceptedLayout = FindViewById<LinearLayout>(Resource.Id.accepted_layout);
            mAcceptedLayout.Visibility = ViewStates.Gone;
            mRejectedLayout = FindViewById<LinearLayout>(Resource.Id.rejected_layout);
            mRejectedLayout.Visibility = ViewStates.Gone;

            mCommentLabel = FindViewById<TextView>(Resource.Id.comment_label);
            mCommentLabel.Visibility = ViewStates.Gone;
            StyleHelper.Instance.SetVisual(
                mCommentLabel,
                FontTypeEnum.Regular,
                15,
                Color.Rgb(74, 74, 74),
                1,
                20,
                -0.034f
            );

            mCommentExplainationLabel = FindViewById<TextView>(Resource.Id.comment_explanation_label);
            mCommentExplainationLabel.Visibility = ViewStates.Visible;
            mCommentExplainationLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.L500029);
            mCommentExplainationLabel.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
            StyleHelper.Instance.SetVisual(mCommentExplainationLabel, VisualInfoCategoryEnum.FieldLabel);

            mEditText = FindViewById<EditText>(Resource.Id.extra_cost_explanation);
            // The field starts with any comment already stored on the approval.
            mEditText.Text = mTravel.Comment;
            StyleHelper.Instance.SetVisual(
                mEditText,
                FontTypeEnum.Regular,
                18,
                StyleHelper.Instance.Colors.Tertiary,
                1f,
                20,
                -0.034f
            );

            mCommentLayout = FindViewById<ScrollView>(Resource.Id.comment_linear_layout);
            mSubmitButtonRLayout = FindViewById<RelativeLayout>(Resource.Id.submit_button_rlayout);

            mSubmitButtonLayout = FindViewById<LinearLayout>(Resource.Id.submit_button_layout);
            mSubmitButtonLayout.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            mSubmitButtonLayout.Visibility = ViewStates.Visible;
            mSubmitButtonLayout.Click += delegate
            {
                // Comment and status are written into mTravel before SubmitAsync starts, so the
                // submitted object carries them.
                mTravel.Comment = mEditText.Text;
                mTravel.AcceptedStatus = status;
                TaskConfigurator.Create(this)
                    .SetWithProgress(true)
                    .SetDialogMessage(Labels.GetLoggedUserLabel(mTravel.AcceptedStatus ? Labels.LabelEnum.L4318 : Labels.LabelEnum.L7926))
                    .Then(new Action(() =>
                        {
                            // Result, Finish and the snack touch the activity and its views, so
                            // they are posted to the UI thread.
                            this?.RunOnUiThread(new Action(
                                () =>
                                {
                                    SetResult(Result.Ok);
                                    Finish();
                                    GalroliaToast.Instance.ShowSnack(SnackToastType.Success,
                                        mTravel.AcceptedStatus ? Labels.GetLoggedUserLabel(Labels.LabelEnum.L500125) : Labels.GetLoggedUserLabel(Labels.LabelEnum.L500126));
                                }
                            ));
                        }
                    ))
                    .Start(mTravel.SubmitAsync());
            };

            ImageView mSubmitIcon = FindViewById<ImageView>(Resource.Id.submit_icon);
            mSubmitIcon.Background = new FontIconDrawable(this, "\uF2BC", Color.White, 24, 24, "IonIcons.ttf");

            TextView mSubmitLabel = FindViewById<TextView>(Resource.Id.submit_label);
            mSubmitLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.L7623);
            StyleHelper.Instance.SetVisual(
                mSubmitLabel,
                FontTypeEnum.Regular,
                20,
                Color.White,
                1f,
                20,
                -0.034f
            );
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow closes the screen without setting a result.
                case Android.Resource.Id.Home:
                    Finish();

                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }


        /// <summary>
        /// Returns the navigation bar height in dp, or 0 when the bar takes no space. It compares
        /// the display's usable height with its real height; only if they differ does it read the
        /// system navigation_bar_height dimension and divide it by density. For example, 126 px at
        /// density 3 gives 42. An exception or a missing dimension also gives 0.
        /// </summary>
        public double GetNavigationBarHeight()
        {
            try
            {
                var windowManager = GetSystemService(WindowService).JavaCast<IWindowManager>();
                var d = windowManager.DefaultDisplay;

                displayMetrics = new DisplayMetrics();
                var realDisplayMetrics = new DisplayMetrics();

                d.GetMetrics(displayMetrics);
                d.GetRealMetrics(realDisplayMetrics);

                var realHeight = realDisplayMetrics.HeightPixels;
                var displayHeight = displayMetrics.HeightPixels;

                if (realHeight != displayHeight)
                {
                    var resources = this.Resources;
                    var resourceId = resources.GetIdentifier("navigation_bar_height", "dimen", "android");
                    if (resourceId > 0)
                    {
                        return resources.GetDimensionPixelSize(resourceId) / displayMetrics.Density;
                    }
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// The keyboard height is estimated as the root view height minus the visible frame height,
        /// and more than a third of the root height counts as open. For example, a 2400 px root
        /// with a 1400 px visible frame gives 1000, which is above 800, so the keyboard is treated
        /// as open.
        /// </summary>
        public void OnGlobalLayout()
        {
            var tempRect = new Rect();
            var rootView = mRootView.DecorView;
            rootView.GetWindowVisibleDisplayFrame(tempRect);

            var screenHeight = rootView.RootView.Height;

            var keyboardHeight = screenHeight - (tempRect.Bottom - tempRect.Top);

            // -65 dp in pixels, the resting offset used while the keyboard is closed; at density 3
            // this is -195.
            int toplayoutMargin = (int)(-65 * this.Resources.DisplayMetrics.Density);


            var topLayoutLayoutParams = (LinearLayout.LayoutParams)mSubmitButtonRLayout.LayoutParameters;
            var resizeLayoutLayoutParams = (LinearLayout.LayoutParams)mCommentLayout.LayoutParameters;

            if (keyboardHeight > screenHeight / 3)
            {
                if (KeyboardHeight == -1)
                {
                    KeyboardHeight = keyboardHeight;
                    var navigationBarHeight = GetNavigationBarHeight();
                    // With a hardware menu key or no navigation bar, 40 dp is added. Otherwise the
                    // gap between 40 dp and the bar height is added or subtracted: a 48 dp bar at
                    // density 3 subtracts 24 px. A bar of exactly 40 dp leaves the value
                    // unchanged.
                    if (IsHardwareMenuPresent || navigationBarHeight == 0)
                        KeyboardHeight += (int)(40 * Resources.DisplayMetrics.Density);
                    else if (navigationBarHeight > 0)
                    {
                        if (navigationBarHeight < 40)
                            KeyboardHeight += (int)((40 - (int)(navigationBarHeight)) * Resources.DisplayMetrics.Density);
                        else if (navigationBarHeight > 40)
                            KeyboardHeight -= (int)(((int)(navigationBarHeight) - 40) * Resources.DisplayMetrics.Density);

                    }
                }

                if (KeyboardHeight != -1)
                {
                    // The submit layout is pulled up by the offset through a negative top margin,
                    // and the comment view gets the same bottom margin.
                    topLayoutLayoutParams.TopMargin = KeyboardHeight * -1;
                    resizeLayoutLayoutParams.BottomMargin = KeyboardHeight;
                }
            }
            else
            {
                // With the keyboard closed, the submit layout overlaps upward by 65 dp and the
                // comment view keeps 65 dp at its bottom.
                topLayoutLayoutParams.TopMargin = toplayoutMargin;
                resizeLayoutLayoutParams.BottomMargin = toplayoutMargin * -1;
            }

            // Only the submit layout's params are reassigned and re-laid out; the comment view's
            // params are changed in place.
            mSubmitButtonRLayout.LayoutParameters = topLayoutLayoutParams;
            mSubmitButtonRLayout.RequestLayout();
        }

        /// <summary>
        /// On each finger lift, the raw screen point is moved into the comment view's parent
        /// coordinates by subtracting the view's screen location and adding its Left and Top. If
        /// the point falls outside Left..Right or Top..Bottom, the soft keyboard is hidden. Every
        /// event still goes to the base dispatcher.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent mev)
        {
            if (mev.Action == MotionEventActions.Up)
            {
                var _location = new int[2];

                mCommentLayout.GetLocationOnScreen(_location);

                // For example, with the view at screen x 0 and Left 0, a lift at raw x 500 gives x
                // 500, which is then checked against Left..Right.
                var x = mev.RawX + mCommentLayout.Left - _location[0];
                var y = mev.RawY + mCommentLayout.Top - _location[1];

                if (x < mCommentLayout.Left || x > mCommentLayout.Right || y < mCommentLayout.Top || y > mCommentLayout.Bottom)
                {
                    this.HideSoftKeyboard();
                }

            }
            return base.DispatchTouchEvent(mev);
        }
    }
}
