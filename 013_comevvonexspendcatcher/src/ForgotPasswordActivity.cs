/*
 * Shows a password-reset screen: the user types a login, and on submit it is stored on the shared
 * LoggedUser singleton while SSOService.Instance.ForgotPassword runs on a background task with a
 * progress indicator. OnCreate wires the views and leaves the round next button pale and disabled
 * until EditText_TextChanged sees text. The keyboard's Go action and the button share one path
 * through NextButton_Clicked. The result dialog shows either the returned error or a success
 * label, and only a positive press on the success dialog sets Result.Ok and closes the activity.
 * Touching outside the focused text field hides the keyboard.
 */
using System;
using Android.OS;
using Android.Content;
using Android;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;
using AndroidX.AppCompat.App;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Fragments;
using System.Threading.Tasks;
using Galrolia.Core.Resources.Strings;
using AndroidX.AppCompat.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Android.Text;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "ForgotPasswordActivity",
              ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
              WindowSoftInputMode = Android.Views.SoftInput.AdjustNothing)]
    public class ForgotPasswordActivity : BaseActivity, TextView.IOnEditorActionListener
    {
        /// <summary>
        /// Button fill while it is disabled; the enabled state uses the primary style color
        /// instead.
        /// </summary>
        Color DisableColor = Color.Rgb(153, 199, 255);
        /// <summary>
        /// Attached only to the success dialog, so OnClickHandler can tell it apart from the error
        /// dialog, which is shown without a request code.
        /// </summary>
        const int mForgotPasswordDialogRequestCode = 1;
        private ImageView mImageView;
        private TextView mForgotTextView;
        private TextView mDescTextView;
        private EditText mLoginEditText;
        private ImageButton mNextButton;
        /// <summary>
        /// Layer taken from the button's background; recoloring it changes the button fill without
        /// replacing the whole background.
        /// </summary>
        private GradientDrawable mRoundedShape;


        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.block_forgot_password);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.HideOverflowMenu();

            toolbar.SetBackgroundColor(Android.Graphics.Color.White);

            toolbar.Title = string.Empty;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uF3CF", Color.DarkGray, 30, 30, "IonIcons.ttf"));

            mImageView = FindViewById<ImageView>(Resource.Id.forgot_password_image);
            mForgotTextView = FindViewById<TextView>(Resource.Id.forgot_password_text_view);
            mDescTextView = FindViewById<TextView>(Resource.Id.forgot_password_desc_text_view);
            mLoginEditText = FindViewById<EditText>(Resource.Id.forgotPassword_login_edittext);
            mNextButton = FindViewById<ImageButton>(Resource.Id.next_button);

            mImageView.SetImageResource(Resource.Drawable.garbage);
            mImageView.SetScaleType(ImageView.ScaleType.Center);
            mImageView.SetAdjustViewBounds(true);

            mForgotTextView.Text = "Forgot your password?";
            mForgotTextView.Typeface = Typeface.Create("Avenir-Medium", TypefaceStyle.Normal);
            mForgotTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
            mForgotTextView.SetTextColor(StyleHelper.Instance.Colors.Secondary);

            mDescTextView.Text = "Enter your user login below and we will send you a secure link to reset your password.";
            mDescTextView.Typeface = Typeface.Create("Avenir-Roman", TypefaceStyle.Normal);
            mDescTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
            mDescTextView.SetTextColor(StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(154));
            mDescTextView.Alpha = 0.9f;

            mLoginEditText.Hint = ForgotPasswordActivityStrings.YourExpensifyLogin;
            mLoginEditText.SetHintTextColor(Color.ParseColor("#994A4A4A"));
            mLoginEditText.Typeface = Typeface.Create("Avenir-Book", TypefaceStyle.Normal);
            mLoginEditText.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
            mLoginEditText.SetTextColor(StyleHelper.Instance.Colors.Secondary);
            mLoginEditText.InputType = InputTypes.ClassText;
            mLoginEditText.ImeOptions = ImeAction.Go;
            mLoginEditText.SetOnEditorActionListener(this);

            mNextButton.SetImageDrawable(new FontIconDrawable(this, "\uF28A", Color.White, 21, 30, "IonIcons.ttf"));
            // The casts assume the button's background is a LayerDrawable holding a
            // GradientDrawable layer with id id_background; any other background throws
            // InvalidCastException here.
            var backgroundButton = (LayerDrawable)mNextButton.Background;
            mRoundedShape = (GradientDrawable)backgroundButton.FindDrawableByLayerId(Resource.Id.id_background);

            // The field starts empty, so the button starts disabled; later changes to color and
            // Enabled are made together in EditText_TextChanged.
            mRoundedShape.SetColor((int)DisableColor);
            mNextButton.Enabled = false;

            mNextButton.Click += NextButton_Clicked;
            mLoginEditText.TextChanged += EditText_TextChanged;
            // Called here so the trailing icon appears before any typing has raised TextChanged.
            setUserIcon();
            mLoginEditText.RequestFocus();
        }
        private void NextButton_Clicked(object sender, EventArgs e)
        {
            // Whitespace-only text is ignored; other text is stored exactly as typed, without
            // trimming.
            if (!string.IsNullOrWhiteSpace(mLoginEditText.Text))
            {
                string error = null;
                // ForgotPassword takes no argument, so the login reaches the service through this
                // shared singleton and must be set before the task starts.
                LoggedUser.Instance.Username = mLoginEditText.Text;
                // Both lambdas capture error: the background task assigns the service's return
                // value and the Then callback reads it once the task has finished.
                TaskConfigurator.Create(this)
                                .SetWithProgress(true)
                                .Then(() =>
                                {
                                    // A non-blank string from the service means failure; null or
                                    // blank counts as success.
                                    if (!string.IsNullOrWhiteSpace(error))
                                        this.ShowErrorDialog(error);
                                    else
                                        this.ShowErrorDialog(Labels.GetLoggedUserLabel(Labels.LabelEnum.SUCCESS), requestCode: mForgotPasswordDialogRequestCode);
                                })
                                .Start(Task.Run(async () => error = await SSOService.Instance.ForgotPassword()));
            }

        }
        public override void OnClickHandler<T>(int requestCode, DialogArgsObject<T> args)
        {
            base.OnClickHandler(requestCode, args);
            // Only a positive press on the success dialog closes the screen with Ok; closing the
            // error dialog leaves the user on this screen to try again.
            if (args.ButtonType == DialogButtonType.Positive && requestCode == mForgotPasswordDialogRequestCode)
            {
                SetResult(Android.App.Result.Ok);
                Finish();
            }
        }
        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            if (actionId == ImeAction.Go)
                mNextButton.PerformClick();
            // Returning false leaves the action unconsumed, so the editor's default handling still
            // runs after the click.
            return false;
        }
        public override bool DispatchTouchEvent(MotionEvent mev)
        {

            View v = CurrentFocus;
            if (v != null &&
                mev.Action == MotionEventActions.Up &&
                v is EditText && !v.Class.Name.StartsWith("android.webkit."))
            {
                int[] scrcoords = new int[2];
                v.GetLocationOnScreen(scrcoords);
                // Maps the raw screen point into the same frame as the view's
                // Left/Right/Top/Bottom. For example, a view at screen x 100 with Left 20 and a
                // touch at RawX 90 gives x = 90 + 20 - 100 = 10, which is below Left, so the
                // keyboard is hidden.
                float x = mev.RawX + v.Left - scrcoords[0];
                float y = mev.RawY + v.Top - scrcoords[1];

                if (x < v.Left || x > v.Right || y < v.Top || y > v.Bottom)
                {
                    this.HideSoftKeyboard();
                }

            }
            // The touch is always passed on, so hiding the keyboard never swallows the tap.
            return base.DispatchTouchEvent(mev);
        }
        private void EditText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {

            if (string.IsNullOrEmpty(e.Text.ToString()))
            {
                mRoundedShape.SetColor((int)DisableColor);
                mNextButton.Enabled = false;
            }
            else if (mLoginEditText.Text.IndexOf(" ") == 0)
            {

                // Detaching first stops the Text assignment from re-entering this handler; " abc"
                // becomes "abc" and the handler is attached again.
                mLoginEditText.TextChanged -= EditText_TextChanged;
                mLoginEditText.Text = mLoginEditText.Text.TrimStart();
                mLoginEditText.TextChanged += EditText_TextChanged;
            }
            else
            {
                mRoundedShape.SetColor((int)StyleHelper.Instance.Colors.Primary);
                mNextButton.Enabled = true;
            }
            // Runs on every change so the icon tint tracks whether the field is empty.
            setUserIcon();
        }
        /// <summary>
        /// Same glyph in both states: light gray while the field is empty and dim gray once it
        /// holds text.
        /// </summary>
        private void setUserIcon()
        {
            if (string.IsNullOrEmpty(mLoginEditText.Text))
                mLoginEditText.SetCompoundDrawables(null, null, new FontIconDrawable(this, "\uF345", Color.LightGray, 18, 21, "IonIcons.ttf"), null);
            else
                mLoginEditText.SetCompoundDrawables(null, null, new FontIconDrawable(this, "\uF345", Color.DimGray, 18, 21, "IonIcons.ttf"), null);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int idItem = item.ItemId;
            // The toolbar's up arrow closes the screen without setting a result.
            if (idItem == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

    }
}
