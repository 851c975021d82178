/*
 * Builds a general message dialog with an optional image, message, description and up to three
 * buttons. It is configured with chained setters on an instance from NewInstance. The setters only
 * store values: OnCreate inflates and styles the layout, then SetItemsValue applies the values, so
 * every setter must be called before the fragment is created. All button clicks go through one
 * handler, which picks the negative, positive or neutral action from the button's tag and then
 * dismisses. OnStart can schedule an automatic dismiss, and every close ends in OnDismiss, which
 * runs the dismiss action.
 */
using Android.Content.PM;
using AndroidX.Fragment.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Media;
using com.evvonex.spendcatcher.Helpers;
using System;
using Android.Graphics.Drawables;
using Android.Content;

namespace com.evvonex.spendcatcher.Fragments
{
    public class CommonDialogFragment : DialogFragment
    {
        static readonly string TAG = typeof(CommonDialogFragment).Name;

        private View rootView;
        private ImageView imgDialog;
        private TextView txtMessage, txtDescription, btnPositive, btnNegative, btnNeutral;
        private LinearLayout ButtonsLayout;

        private Action PositiveAction;
        private Action NegativeAction;
        private Action NeutralAction;
        private Action DialogDismissAction;
        private string dialogMessage;
        private string description;
        private string positivieButtonText;
        private string negativeButtonText;
        private string neutralButtonText;
        /// <summary>
        /// Defaults to true. It is read only in OnCreateDialog, where it allows closing by tapping
        /// outside.
        /// </summary>
        private bool dialogCancelable = true;
        /// <summary>
        /// A value of zero or less means no resource image. SetItemsValue decides how it ranks
        /// against ImageDrawable.
        /// </summary>
        private int ImageResourceID;
        private Drawable ImageDrawable;
        /// <summary>
        /// The auto-hide delay. Zero, the default, or any negative value disables it.
        /// </summary>
        private long Milliseconds;

        /// <summary>
        /// The parameterless constructor is private, so callers create instances through this
        /// factory and then chain setters.
        /// </summary>
        public static CommonDialogFragment NewInstance() => new CommonDialogFragment();

        private CommonDialogFragment() { }

        /// <summary>
        /// Each setter stores one value and returns this so that calls chain. Nothing reaches the
        /// views until OnCreate.
        /// </summary>
        public CommonDialogFragment SetCancelable(bool cancelable)
        {
            dialogCancelable = cancelable;
            return this;
        }

        public CommonDialogFragment SetDialogMessage(string message)
        {
            dialogMessage = message;
            return this;
        }

        public CommonDialogFragment SetDialogDescription(string description)
        {
            this.description = description;
            return this;
        }

        public CommonDialogFragment SetPositiveButton(string buttonText)
        {
            positivieButtonText = buttonText;
            return this;
        }

        public CommonDialogFragment SetPositiveAction(Action callback)
        {
            PositiveAction = callback;
            return this;
        }

        public CommonDialogFragment SetNegativeButton(string buttonText)
        {
            negativeButtonText = buttonText;
            return this;
        }

        public CommonDialogFragment SetNegativeAction(Action callback)
        {
            NegativeAction = callback;
            return this;
        }

        public CommonDialogFragment SetNeutralButton(string buttonText)
        {
            neutralButtonText = buttonText;
            return this;
        }

        public CommonDialogFragment SetNeutralAction(Action callback)
        {
            NeutralAction = callback;
            return this;
        }

        public CommonDialogFragment SetDialogDismissAction(Action callback)
        {
            DialogDismissAction = callback;
            return this;
        }

        public CommonDialogFragment SetImageResourceID(int imageresourceID)
        {
            ImageResourceID = imageresourceID;
            return this;
        }

        public CommonDialogFragment SetImageDrawable(Drawable imageDrawable)
        {
            ImageDrawable = imageDrawable;
            return this;
        }

        public CommonDialogFragment SetAutoHideTime(long milliseconds)
        {
            Milliseconds = milliseconds;
            return this;
        }

        public CommonDialogFragment(Drawable drawable = null, string message = null, string description = null, string negativeTextButton = null, string neutralTextButton = null, string positiveTextButton = null) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            rootView = Activity.LayoutInflater.Inflate(Resource.Layout.CommonDialogView, null);

            imgDialog = rootView.FindViewById<ImageView>(Resource.Id.img_dialog);

            txtMessage = rootView.FindViewById<TextView>(Resource.Id.txt_message);
            StyleHelper.Instance.SetVisual(txtMessage, FontTypeEnum.Medium, 20, Color.ParseColor("#4A4A4A"), 1.0f, 20.0f);

            txtDescription = rootView.FindViewById<TextView>(Resource.Id.txt_description);
            // In the eight-digit colour form alpha comes first, so the description text is drawn
            // partly transparent.
            StyleHelper.Instance.SetVisual(txtDescription, FontTypeEnum.Regular, 16, Color.ParseColor("#B54A4A4A"), 1.0f, 20.0f);

            btnPositive = rootView.FindViewById<TextView>(Resource.Id.btn_positive);
            btnNegative = rootView.FindViewById<TextView>(Resource.Id.btn_negative);
            btnNeutral = rootView.FindViewById<TextView>(Resource.Id.btn_neutral);

            ButtonsLayout = rootView.FindViewById<LinearLayout>(Resource.Id.ButtonsLayout);

            StyleHelper.Instance.SetVisual(btnPositive, FontTypeEnum.Medium, 18, Color.ParseColor("#1d6fe3"), 1.0f, 20.0f);
            StyleHelper.Instance.SetVisual(btnNegative, FontTypeEnum.Medium, 18, Color.ParseColor("#1d6fe3"), 1.0f, 20.0f);
            StyleHelper.Instance.SetVisual(btnNeutral, FontTypeEnum.Medium, 18, Color.ParseColor("#1d6fe3"), 1.0f, 20.0f);

            // Runs last in OnCreate, after every view is found, so setter calls made later have no
            // visible effect.
            SetItemsValue();
        }

        private void SetItemsValue()
        {
            // A positive resource ID wins over a drawable when both are set, and with neither the
            // image view is hidden. For example, ID 0 plus a drawable shows the drawable.
            if (ImageResourceID <= 0 && ImageDrawable == null)
                imgDialog.Visibility = ViewStates.Gone;
            else if (ImageResourceID > 0)
                imgDialog.SetImageResource(ImageResourceID);
            else
                imgDialog.SetImageDrawable(ImageDrawable);

            if (IsNullOrEmpty(dialogMessage))
                txtMessage.Visibility = ViewStates.Gone;
            else
            {
                txtMessage.Text = dialogMessage;
                txtMessage.TextAlignment = TextAlignment.Center;
            }

            if (IsNullOrEmpty(description))
                txtDescription.Visibility = ViewStates.Gone;
            else
                txtDescription.Text = description;

            // A button is shown only when its text is not blank. The text is upper-cased, and the
            // button is tagged with its role number (1 negative, 2 positive, 3 neutral) and wired
            // to DialogButton_Clicked.
            if (IsNullOrEmpty(negativeButtonText))
                btnNegative.Visibility = ViewStates.Gone;
            else
            {
                btnNegative.Text = negativeButtonText.ToUpperInvariant();
                btnNegative.Tag = 1;
                btnNegative.Click += DialogButton_Clicked;
            }

            if (IsNullOrEmpty(positivieButtonText))
                btnPositive.Visibility = ViewStates.Gone;
            else
            {
                btnPositive.Text = positivieButtonText.ToUpperInvariant();
                btnPositive.Tag = 2;
                btnPositive.Click += DialogButton_Clicked;
            }

            if (IsNullOrEmpty(neutralButtonText))
                btnNeutral.Visibility = ViewStates.Gone;
            else
            {
                btnNeutral.Text = neutralButtonText.ToUpperInvariant();
                btnNeutral.Tag = 3;
                btnNeutral.Click += DialogButton_Clicked;
            }

            // When all three button texts are blank, the whole buttons row is hidden so no empty
            // row takes space.
            if (IsNullOrEmpty(negativeButtonText) && IsNullOrEmpty(neutralButtonText) && IsNullOrEmpty(positivieButtonText))
                ButtonsLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Reads the role number set in SetItemsValue and runs that optional action. It dismisses
        /// in every case, even for an unknown tag. The action runs before Dismiss, so it always
        /// precedes the dismiss action.
        /// </summary>
        private void DialogButton_Clicked(object sender, EventArgs e)
        {
            switch (Convert.ToInt32((sender as TextView).Tag))
            {
                case 1:
                    NegativeAction?.Invoke();
                    break;
                case 2:
                    PositiveAction?.Invoke();
                    break;
                case 3:
                    NeutralAction?.Invoke();
                    break;
                default:
                    break;
            }
            Dismiss();
        }

        private void NegativeDialogButton_Clicked(object sender, EventArgs e)
        {
            NegativeAction?.Invoke();
            Dismiss();
        }

        private void PositiveButton_Clicked(object sender, EventArgs e)
        {
            PositiveAction?.Invoke();
            Dismiss();
        }

        private void NeutralButton_Clicked(object sender, EventArgs e)
        {
            NeutralAction?.Invoke();
            Dismiss();
        }

        /// <summary>
        /// Treats null, empty and whitespace-only text alike, so "  " hides a view just as null
        /// does.
        /// </summary>
        private bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value);
        }

        public override void OnStart()
        {
            base.OnStart();

            // The timer is posted only when a dialog exists and the delay is positive. The
            // callback checks again that the dialog is still showing, so a dialog already closed
            // by a button is not dismissed a second time.
            if (Dialog != null && Milliseconds > 0)
                new Handler().PostDelayed(() =>
                {
                    if (Dialog != null && Dialog.IsShowing)
                        Dismiss();
                }, Milliseconds);
        }

        /// <summary>
        /// Hosts the view inflated in OnCreate, which runs earlier in the lifecycle. The
        /// transparent window background lets the layout's own background show.
        /// </summary>
        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = new Android.App.Dialog(Activity);
            dialog.SetContentView(rootView);
            // dialogCancelable governs only taps outside the dialog.
            dialog.SetCanceledOnTouchOutside(dialogCancelable);
            dialog.Window.SetBackgroundDrawableResource(Android.Resource.Color.Transparent);
            return dialog;
        }


        /// <summary>
        /// Runs after the base handling on every close, so it follows any button action and also
        /// fires for timer and pause closes.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);

            DialogDismissAction?.Invoke();
        }

        public override void OnPause()
        {
            // Closing on pause also fires the dismiss action.
            Dismiss();

            base.OnPause();
        }
    }
}
