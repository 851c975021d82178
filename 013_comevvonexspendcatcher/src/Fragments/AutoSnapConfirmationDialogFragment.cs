/*
 * Shows a yes/no confirmation dialog that can be pinned beside an anchor view with an arrow, and
 * reports which button was pressed. OnCreate inflates and styles the content once, OnCreateDialog
 * wraps that content in an AlertDialog, OnCreateView then moves the dialog window near the anchor,
 * and OnStart wires the buttons and sizes the window. Each button click passes Positive or
 * Negative to the constructor's handler and then dismisses. The dialog is also dismissed whenever
 * the host pauses.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.Fragment.App;
using Android.Graphics;
using Android.OS;
using Android.Text.Style;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Galrolia.Core.Business;
using static Galrolia.Core.Business.Labels;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.Helpers;
using Android.Media;

namespace com.evvonex.spendcatcher.Fragments
{
    public class AutoSnapConfirmationDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        static readonly string TAG = typeof(AutoSnapConfirmationDialogFragment).Name;

        View mView;
        /// <summary>
        /// The anchor given to the constructor. When it is null the window keeps its default
        /// placement and the arrow is not moved.
        /// </summary>
        View mPinningView, mArrowView;
        TextView mDialogTitle, mDialogMessage;
        Button mPositiveBtn, mNegativeBtn;

        event EventHandler<DialogButtonType> mOnClickHandler;


        /// <summary>
        /// The handler is stored as given and is invoked directly, with no null check, on each
        /// button click.
        /// </summary>
        public AutoSnapConfirmationDialogFragment(View pinningView, EventHandler<DialogButtonType> onClickHandler)
        {
            this.mPinningView = pinningView;
            this.mOnClickHandler = onClickHandler;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Inflated with no parent because the dialog built in OnCreateDialog hosts it, not the
            // fragment's own view hierarchy.
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.dialog_auto_snap_confirmation, null);

            mArrowView = mView.FindViewById<View>(Resource.Id.arrowView);

            var dialogMainLayout = mView.FindViewById<LinearLayout>(Resource.Id.mainlayout);
            dialogMainLayout.SetBackgroundColor(Color.White);

            mDialogTitle = mView.FindViewById<TextView>(Resource.Id.dialogTitleTV);
            mDialogTitle.Text = Labels.GetLoggedUserLabel(LabelEnum.AUTO_SNAP_CONFIRMATION_TITLE_LABEL);
            StyleHelper.Instance.SetVisual(mDialogTitle, FontTypeEnum.Regular, 18, Color.ParseColor("#FF1c5ab8"), 1.0f, 20.0f);

            mDialogMessage = mView.FindViewById<TextView>(Resource.Id.dialogMessageTV);
            mDialogMessage.Text = Labels.GetLoggedUserLabel(LabelEnum.AUTO_SNAP_CONFIRMATION_MESSAGE_LABEL);
            StyleHelper.Instance.SetVisual(mDialogMessage, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Tertiary, 1.0f, 20.0f);

            // The same local is reused for the buttons row, so that row also gets a white
            // background.
            dialogMainLayout = mView.FindViewById<LinearLayout>(Resource.Id.buttonsMainLayout);
            dialogMainLayout.SetBackgroundColor(Color.White);

            mPositiveBtn = mView.FindViewById<Button>(Resource.Id.positiveBtn);
            mPositiveBtn.SetBackgroundColor(Color.Transparent);

            mPositiveBtn.Text = Labels.GetLoggedUserLabel(LabelEnum.AUTO_SNAP_CONFIRMATION_YES_LABEL);
            mPositiveBtn.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

            mNegativeBtn = mView.FindViewById<Button>(Resource.Id.negativeBtn);
            mNegativeBtn.SetBackgroundColor(Color.Transparent);
            mNegativeBtn.Text = Labels.GetLoggedUserLabel(LabelEnum.AUTO_SNAP_CONFIRMATION_NO_LABEL);
            mNegativeBtn.Typeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // In the DialogFragment lifecycle OnCreateDialog has already run by this point, so
            // SetDialogPosition can reach Dialog.Window.
            SetDialogPosition();

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new AlertDialog.Builder(Activity)
                                .SetView(mView)
                                .Create();
        }

        public override void OnStart()
        {
            base.OnStart();

            var dialog = (AlertDialog)Dialog;

            // Each click reports to the handler first and dismisses after, so the handler runs
            // while the dialog is still attached.
            mPositiveBtn.Click += (sender, e) =>
            {
                mOnClickHandler(this, DialogButtonType.Positive);
                Dismiss();
            };

            mNegativeBtn.Click += (sender, e) =>
            {
                mOnClickHandler(this, DialogButtonType.Negative);
                Dismiss();
            };

            var window = Dialog.Window;
            var windowParams = window.Attributes;
            windowParams.DimAmount = 0.2f;

            var size = new Point();
            var display = window.WindowManager.DefaultDisplay;
            display.GetSize(size);
            var width = size.X;

            // The width is 84% of the display. For example, a 1080 px display gives (int)907.2 =
            // 907 px, and the height wraps the content. The attributes are written back after this
            // so that DimAmount 0.2 takes effect.
            window.SetLayout((int)(width * 0.84), ViewGroup.LayoutParams.WrapContent);
            window.Attributes = windowParams;

            // The window background is transparent, so only the inflated layout's own white
            // backgrounds show.
            window.SetBackgroundDrawableResource(Android.Resource.Color.Transparent);
        }

        /// <summary>
        /// Top-left gravity turns X and Y into offsets from the screen's top-left. Example: an
        /// anchor at screen y 500, measuring 100×100, at density 3 gives X = 50, Y = 500 - 100 + 15
        /// = 415, and an arrow margin of 160.
        /// </summary>
        private void SetDialogPosition()
        {
            if (mPinningView == null)
                return;

            int[] location = new int[2];
            mPinningView.GetLocationOnScreen(location);
            int y = location[1];

            var window = Dialog.Window;
            window.SetGravity(GravityFlags.Left | GravityFlags.Top);

            var windowParams = window.Attributes;
            windowParams.X = mPinningView.MeasuredWidth / 2;
            windowParams.Y = y - mPinningView.MeasuredHeight + dpToPx(5);
            window.Attributes = windowParams;

            // Set arrow placement
            var arrowParams = new LinearLayout.LayoutParams(mArrowView.LayoutParameters);
            arrowParams.LeftMargin = (int)(mPinningView.MeasuredWidth * 1.6);
            mArrowView.LayoutParameters = arrowParams;

        }

        /// <summary>
        /// Converts density-independent pixels to pixels with the activity's display metrics, then
        /// truncates. For example, 5 dp at density 2.0 gives 10.
        /// </summary>
        private int dpToPx(float valueInDp)
        {
            DisplayMetrics displayMetrics = Activity.Resources.DisplayMetrics;

            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, valueInDp, displayMetrics);
        }

        public override void OnPause()
        {
            // Closes the dialog whenever the host pauses, before the base call runs.
            Dismiss();

            base.OnPause();
        }

    }
}
