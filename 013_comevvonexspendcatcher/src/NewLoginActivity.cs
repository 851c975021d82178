/*
 * Runs a two-step sign-in screen. The user first enters a username, which goes through
 * LoggedUser's unified login, and only an OK response reveals the password step; a verified
 * password then leads to MainActivity or to mCommand. Both steps run their network calls in
 * Task.Run through TaskConfigurator, then switch on the shared
 * LoggedUser.Instance.UnifiedInstance.ResponseType on the UI thread to restyle the fields.
 * configureUsernameView and configurePasswordView decide which views are visible, and Back, Home
 * and a successful forgot-password result all return to the username step. OnCreate fills in a
 * device id when none is known, shows any message extra and finishes a pending logout, while the
 * privacy-policy label checks storage permission, downloads the policy to a file and hands it to a
 * viewer app.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Locations;
using Android.Views;
using Java.IO;
using AndroidX.AppCompat;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Widget;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Utils;
using Java.Lang;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Galrolia.Core.Services;
using Galrolia.Core.Utils;
using Plugin.Connectivity;
using PermissionUtils = com.evvonex.spendcatcher.Utils.PermissionUtils;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Orientation and screen-size changes are handled without recreating the activity, so the
    /// current step and the typed text survive rotation. SingleTask means a repeat launch reaches
    /// the running instance through OnNewIntent rather than OnCreate.
    /// </summary>
    [Activity(Label = "NewLoginActivity", ConfigurationChanges= Android.Content.PM.ConfigChanges.Orientation|Android.Content.PM.ConfigChanges.ScreenSize, WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class NewLoginActivity : BaseActivity, HeadlessCustomTabsFragment.ICustomTabsServiceListener, HeadlessPermissionFragment.IPermissionListener, IOnLinkClickListener
    {
        private ImageView mAppIcon;

        private TextView mLoginHeaderTextView;
        private TextView mUsernameTextView;
        private EditText mUsernameTextField;

        /// <summary>
        /// Shows the server error for the username step. UsernameTextField_TextChanged clears and
        /// hides it on every edit.
        /// </summary>
        private TextView mUsernameErrorTextView;
        private ImageButton mLoginButton;
        private TextView mPasswordTextView;
        private EditText mPasswordTextField;
        /// <summary>
        /// Holds the spannable built by setForgotPasswordLabel: an optional error message followed
        /// by the clickable forgot-password link.
        /// </summary>
        private TextView mForgotPasswordTextView;
        private ImageButton mPasswordButton;

        /// <summary>
        /// Tapping this label requests storage permission with code 4, which leads to the
        /// privacy-policy download in OnPermissionResult.
        /// </summary>
        private TextView mTnCLabel;

        /// <summary>
        /// These are the inner GradientDrawable layers taken from the LayerDrawable backgrounds in
        /// OnCreate. The text handlers and validation callbacks recolor these shapes to show the
        /// empty, active and error states without replacing the backgrounds.
        /// </summary>
        private GradientDrawable mLoginButtonRoundedShape;
        private GradientDrawable mUserTextFieldBorderShape;
        private GradientDrawable mPasswordButtonRoundedShape;
        private GradientDrawable mPasswordTextFieldBorderShape;

        private ImageView mFooterImageView;

        private static readonly string TAG = typeof(NewLoginActivity).Name;

        /// <summary>
        /// Intent extra keys. EXTRA_MESSAGE is shown as an error dialog in OnCreate, and
        /// EXTRA_DISCONNECT makes LogoutMobileToken log the user out.
        /// </summary>
        public static readonly string EXTRA_MESSAGE = "com.syronix.galrolia.message";
        public static readonly string EXTRA_DISCONNECT = "com.syronix.galrolia.disconnect";

        public static readonly string EXTRA_OPEN_OBJECT_TYPE = "com.syronix.galrolia.openObject.ObjectType";
        public static readonly string EXTRA_OPEN_REFERENCE_TYPE = "com.syronix.galrolia.openObject.ReferenceType";
        public static readonly string EXTRA_OPEN_REFERENCE = "com.syronix.galrolia.openObject.Reference";

        /// <summary>
        /// Tag given to the CustomClickableSpan in setForgotPasswordLabel; OnLink_Clicked compares
        /// the incoming tag against it.
        /// </summary>
        private const string ForgotPasswordKey = "ForgotPasswordKey";
        /// <summary>
        /// OnActivityResult matches this code to detect a return from ForgotPasswordActivity.
        /// </summary>
        private const int ForgotPasswordRequestCode = 111;
        /// <summary>
        /// Shown only while the privacy policy downloads in OnPermissionResult.
        /// </summary>
        private AndroidX.Fragment.App.DialogFragment mProgressDialog;

        private HeadlessPermissionFragment mHeadlessPermissionFragment;
        /// <summary>
        /// OpenCustomTab on this fragment handles SSO redirects from ValidateUsername, and
        /// OnHeadlessCustomTabsFragmentAttached warms it up.
        /// </summary>
        public HeadlessCustomTabsFragment mHeadlessCustomTabsFragment;

        /// <summary>
        /// When this is non-null, StartNextActivityStrategy runs this command after a successful
        /// login instead of opening MainActivity.
        /// </summary>
        ICommand mCommand;

        /// <summary>
        /// Build.GetSerial needs this permission on Android O and later; OnPermissionResult uses
        /// REQUEST_PHONE_STATE to pick its branch.
        /// </summary>
        public const string PHONE_STATE_PERMISSION = Manifest.Permission.ReadPhoneState;
        public const int REQUEST_PHONE_STATE = 111;

        /// <summary>
        /// The order of setup matters. Views are found and their background layers extracted before
        /// any handler that recolors them can fire, and configureUsernameView runs only after every
        /// field it touches is assigned.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.new_activity_login);

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            toolbar.SetBackgroundColor(Color.ParseColor("#1C78A1"));
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);

            Title = string.Empty;
            mProgressDialog = ProgressDialogFragment.NewInstance();
            // The headless fragments are attached before any flow below can ask for a permission
            // or a custom tab.
            mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this);
            mHeadlessCustomTabsFragment = HeadlessFragmentHelper<HeadlessCustomTabsFragment>.Attach(this);

            mAppIcon = FindViewById<ImageView>(Resource.Id.loginAppIcon);
            mAppIcon.SetImageResource(Resource.Drawable.loginAppIcon);

            mLoginHeaderTextView = FindViewById<TextView>(Resource.Id.loginTxtHeader);
            mLoginHeaderTextView.Text = "Login";
            // SetTextViewStyle skips views with empty text, so the header text is set before
            // styling.
            SetTextViewStyle(mLoginHeaderTextView, "Avenir-Medium", 24f, Color.ParseColor("#4A4A4A"));

            mUsernameTextView = FindViewById<TextView>(Resource.Id.txtUsername);
            mUsernameTextField = FindViewById<EditText>(Resource.Id.loginTxtUsername);

            mUsernameErrorTextView = FindViewById<TextView>(Resource.Id.txtUserNameError);
            mLoginButton = FindViewById<ImageButton>(Resource.Id.loginBtnUsername);

            // The layer with id loginTextFieldBackgroundView is cast to GradientDrawable so its
            // stroke can be changed later. The stroke width is the display density cast to int, so
            // density 2.75 gives a 2 px border and density 3.0 gives 3 px.
            mUsernameTextField.SetBackgroundResource(Resource.Drawable.loginTextFieldBackground);
            var usernameTextFieldBackground = (LayerDrawable)mUsernameTextField.Background;
            mUserTextFieldBorderShape = (GradientDrawable)usernameTextFieldBackground.FindDrawableByLayerId(Resource.Id.loginTextFieldBackgroundView);
            mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));

            mLoginButton.SetBackgroundResource(Resource.Drawable.loginButtonBackground);
            // The button gets the same layered background, and its inner shape is kept so its fill
            // can switch between the inactive and active colors.
            mLoginButtonRoundedShape = (GradientDrawable)((LayerDrawable)mLoginButton.Background).FindDrawableByLayerId(Resource.Id.loginButtonBackgroundView);

            // The username keyboard shows Next and the password keyboard shows Done;
            // TextField_EditorAction turns these actions into clicks on the matching button.
            mUsernameTextField.ImeOptions = Android.Views.InputMethods.ImeAction.Next;
            mUsernameTextField.TextChanged += UsernameTextField_TextChanged;
            mUsernameTextField.EditorAction += TextField_EditorAction;
            mUsernameTextField.FocusChange += TextField_FocuseChanged;

            mLoginButton.Click += UsernameButtonClicked;
            // Setting Text raises TextChanged through the handler attached above, so the login
            // button starts in its disabled empty state.
            mUsernameTextField.Text = string.Empty;

            mPasswordTextView = FindViewById<TextView>(Resource.Id.txtPassword);
            mPasswordTextField = FindViewById<EditText>(Resource.Id.loginTxtPassword);
            mPasswordButton = FindViewById<ImageButton>(Resource.Id.loginBtnPassword);
            mForgotPasswordTextView = FindViewById<TextView>(Resource.Id.txtForgotPassword);

            mPasswordTextField.LongClickable = false;
            mPasswordTextField.SetBackgroundResource(Resource.Drawable.loginTextFieldBackground);
            var PasswordTextFieldBackground = (LayerDrawable)mPasswordTextField.Background;
            mPasswordTextFieldBorderShape = (GradientDrawable)PasswordTextFieldBackground.FindDrawableByLayerId(Resource.Id.loginTextFieldBackgroundView);
            mPasswordTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));

            mPasswordButton.SetBackgroundResource(Resource.Drawable.loginButtonBackground);
            mPasswordButtonRoundedShape = (GradientDrawable)((LayerDrawable)mPasswordButton.Background).FindDrawableByLayerId(Resource.Id.loginButtonBackgroundView);
            // The password button starts with the inactive fill; PasswordTextField_TextChanged
            // switches it once text is typed.
            mPasswordButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));

            mPasswordTextField.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
            mPasswordTextField.TextChanged += PasswordTextField_TextChanged;
            mPasswordTextField.EditorAction += TextField_EditorAction;
            mPasswordTextField.FocusChange += TextField_FocuseChanged;

            mPasswordButton.Click += PasswordButtonClicked;

            mFooterImageView = FindViewById<ImageView>(Resource.Id.loginTnCBackProgress);
            mTnCLabel = FindViewById<TextView>(Resource.Id.btnViewTerms);
            mTnCLabel.Visibility = ViewStates.Visible;
            mTnCLabel.Text = "Privacy Policy";
            mTnCLabel.Click += TnCLabel_Click;
            SetTextViewStyle(mTnCLabel, "Avenir-Book", 16f, Color.ParseColor("#1C78A1"));
            mFooterImageView.SetImageResource(Resource.Drawable.footer);
            mFooterImageView.SetScaleType(ImageView.ScaleType.FitCenter);

            // The screen always starts on the username step, with the password views hidden.
            configureUsernameView();

            // A device id is filled in only when DeviceUtility has none. The saved id is tried
            // first; otherwise the serial is read, through a permission request on O and later or
            // directly on older versions.
            if (string.IsNullOrEmpty(DeviceUtility.Instance.DeviceUid))
            {
                string savedDeviceId = GalroliaApplication.GetSavedDeviceId();
                if (!string.IsNullOrEmpty(savedDeviceId))
                {
                    DeviceUtility.Instance.DeviceUid = savedDeviceId;
                }
                else
                {
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
                    {
                        // On O and later the id is set only after the permission is granted. That
                        // happens in OnPermissionResult, possibly after OnCreate returns, or never
                        // if the user denies it.
                        CheckPermission(REQUEST_PHONE_STATE, PHONE_STATE_PERMISSION);
                    }
                    else
                    {
#pragma warning disable CS0618 // Type or member is obsolete
                        // Below O the obsolete Build.Serial field is read directly, with no
                        // permission prompt, and saved right away.
                        DeviceUtility.Instance.DeviceUid = Build.Serial;
#pragma warning restore CS0618 // Type or member is obsolete
                        SaveDeviceId(DeviceUtility.Instance.DeviceUid);
                    }
                }
            }

            // An error text passed by the launching intent is shown as soon as the screen is
            // built.
            string message = Intent.GetStringExtra(EXTRA_MESSAGE);
            if (message != null)
            {
                this.ShowErrorDialog(message);
            }
            // The pending logout runs last, after the UI is ready. OnCreate is async void, so this
            // await does not delay the activity lifecycle.
            await LogoutMobileToken();
        }

        /// <summary>
        /// Logs out only when the disconnect extra is set or LoggedUser reports Disconnected, and
        /// only while a network connection is available. Offline, nothing happens and the flag
        /// stays set, so a later call, for example from ValidateUsername, tries again.
        /// </summary>
        private async Task LogoutMobileToken()
        {
            if (Intent.GetBooleanExtra(EXTRA_DISCONNECT, false) || LoggedUser.Instance.Disconnected)
            {
                if (CrossConnectivity.Current.IsConnected)
                {
                    await LoggedUser.Instance.UnifiedLogoutAsync();
                    // The extra is cleared after the server logout so repeat calls on the same
                    // Intent do not log out again.
                    Intent.PutExtra(EXTRA_DISCONNECT, false);
                    LoggedUser.Instance.Logout(true);
                }
            }
        }

        /// <summary>
        /// Returns null for a blank glyph, which removes the end drawable when passed to
        /// SetCompoundDrawablesWithIntrinsicBounds. isError takes precedence over isDisabled, so
        /// both true gives the error color.
        /// </summary>
        private FontIconDrawable GetIconDrawable(string icon, bool isDisabled = false, bool isError = false)
        {
            if (!string.IsNullOrWhiteSpace(icon))
            {
                return new FontIconDrawable(this, icon, isError ? Color.ParseColor("#D0021B") : isDisabled ? Color.LightGray : Color.DimGray, 15, 21);
            }

            return null;
        }

        /// <summary>
        /// Commit writes the preference synchronously under the key "DeviceUid" before returning.
        /// </summary>
        public void SaveDeviceId(string deviceId)
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            prefs.Edit().PutString("DeviceUid", deviceId).Commit();
        }

        /// <summary>
        /// Hides the keyboard when a touch is released outside the focused EditText. The event is
        /// always passed on to base afterwards, so the touch still reaches its target.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent mev)
        {
            View view = CurrentFocus;

            // Only finger-up events are checked, and only when an EditText has focus; classes in
            // the android.webkit package are excluded.
            if (view != null && mev.Action == (MotionEventActions.Up) && view is EditText && !view.Class.Name.StartsWith("android.webkit."))
            {
                int[] location = new int[2];
                view.GetLocationOnScreen(location);
                // This maps the screen coordinate into the view's parent space. For example, a
                // field at screen x 100 with Left 16 and a tap at RawX 50 gives x = 50 + 16 - 100
                // = -34, which is left of Left, so the keyboard is hidden.
                float x = mev.RawX + view.Left - location[0], y = mev.RawY + view.Top - location[1];
                if (x < view.Left || x > view.Right || y < view.Top || y > view.Bottom)
                {
                    this.HideSoftKeyboard();
                }
            }

            return base.DispatchTouchEvent(mev);
        }

        /// <summary>
        /// Both fields share this handler. It ignores the sender and checks which field now has
        /// focus, highlighting that field's border and resetting the other. If neither field has
        /// focus, it hides the keyboard instead.
        /// </summary>
        void TextField_FocuseChanged(object sender, View.FocusChangeEventArgs e)
        {
            if (mUsernameTextField.HasFocus)
            {
                mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mPasswordTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
            }
            else if (mPasswordTextField.HasFocus)
            {
                mPasswordTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
            }
            else
            {
                this.HideSoftKeyboard();
            }
        }

        /// <summary>
        /// Keyboard Next on the username field and Done on the password field are turned into
        /// button clicks, so the keyboard goes through the same validation path as a tap.
        /// </summary>
        void TextField_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Next && sender as EditText == mUsernameTextField)
            {
                mLoginButton.PerformClick();
            }
            else if (e.ActionId == Android.Views.InputMethods.ImeAction.Done && sender as EditText == mPasswordTextField)
            {
                mPasswordButton.PerformClick();
            }
        }

        void TnCLabel_Click(object sender, EventArgs e)
        {
            // Code 4 is the request code that OnPermissionResult routes to the privacy-policy
            // download.
            CheckPermission(4, Manifest.Permission.WriteExternalStorage);
        }

        /// <summary>
        /// There are three cases. Empty text disables the login button. A leading space is
        /// stripped, for example " bob" becomes "bob". Any other text enables the button and
        /// highlights the field.
        /// </summary>
        void UsernameTextField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(mUsernameTextField.Text))
            {
                mLoginButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));
                mLoginButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                mLoginButton.Enabled = false;
            }
            else if (mUsernameTextField.Text.IndexOf(" ") == 0)
            {
                // Assigning Text raises TextChanged again, so the handler is detached around the
                // assignment to avoid re-entering itself. The button state is left as it was in
                // this branch.
                mUsernameTextField.TextChanged -= UsernameTextField_TextChanged;
                mUsernameTextField.Text = mUsernameTextField.Text.TrimStart();
                mUsernameTextField.TextChanged += UsernameTextField_TextChanged;
            }
            else
            {
                mLoginButtonRoundedShape.SetColor((int)Color.ParseColor("#30A8D8"));
                mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mLoginButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mLoginButton.Enabled = true;
            }

            // The field icon is greyed while the field is empty, and any edit clears a server
            // error shown earlier.
            mUsernameTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF345", string.IsNullOrEmpty(mUsernameTextField.Text)), null);
            mUsernameErrorTextView.Text = string.Empty;
            mUsernameErrorTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Does nothing for empty text, which can happen when the Next key triggers the click on an
        /// empty field.
        /// </summary>
        void UsernameButtonClicked(object sender, EventArgs e)
        {
            this.HideSoftKeyboard();

            if (!string.IsNullOrEmpty(mUsernameTextField.Text))
            {
                ValidateUsername();
            }
        }

        /// <summary>
        /// Every non-empty edit also rebuilds the forgot-password label with no error, which
        /// removes a failure message left by ValidatePassword.
        /// </summary>
        void PasswordTextField_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(mPasswordTextField.Text))
            {
                mPasswordButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));
                mPasswordButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                mPasswordButton.Enabled = false;
            }
            else
            {
                mPasswordButtonRoundedShape.SetColor((int)Color.ParseColor("#30A8D8"));
                mPasswordTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mPasswordButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mPasswordButton.Enabled = true;

                setForgotPasswordLabel();
            }

            mPasswordTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF31D", string.IsNullOrEmpty(mPasswordTextField.Text)), null);
        }

        /// <summary>
        /// Like UsernameButtonClicked, this skips validation when the password field is empty.
        /// </summary>
        void PasswordButtonClicked(object sender, EventArgs e)
        {
            this.HideSoftKeyboard();

            if (!string.IsNullOrEmpty(mPasswordTextField.Text))
            {
                ValidatePassword();
            }
        }

        /// <summary>
        /// Puts a TypefaceSpan over the whole current text and sets the size in sp and the color.
        /// Views with null or empty text are left unchanged, so callers set Text first.
        /// </summary>
        private void SetTextViewStyle(TextView textView, string font, float size, Color textColor)
        {
            if (textView != null && !string.IsNullOrEmpty(textView.Text) && textView.Text.Count() > 0)
            {
                SpannableString textString = new SpannableString(textView.Text);
                textString.SetSpan(new TypefaceSpan(font), 0, textView.Text.Length, (SpanTypes)0);
                textView.SetTextSize(Android.Util.ComplexUnitType.Sp, size);
                textView.SetText(textString, TextView.BufferType.Spannable);
                textView.SetTextColor(textColor);
            }
        }

        /// <summary>
        /// Applies the typeface, size, color and a slightly tighter letter spacing (in ems) to an
        /// EditText, but only when it already has text. Typeface.Create with style 0 requests the
        /// normal style.
        /// </summary>
        private void SetExitTextStyle(EditText editText, string font, float size, Color textColor)
        {
            if (editText != null && !string.IsNullOrEmpty(editText.Text) && editText.Text.Count() > 0)
            {
                editText.Typeface = Typeface.Create(font, 0);
                editText.SetTextSize(Android.Util.ComplexUnitType.Sp, size);
                editText.SetTextColor(textColor);
                editText.LetterSpacing = -0.053f;
            }
        }

        /// <summary>
        /// Returns the screen to the username step. Any username already typed is kept and the
        /// login button state is recomputed from it; the password views are hidden.
        /// </summary>
        private void configureUsernameView()
        {
            mUsernameTextView.Visibility = ViewStates.Visible;
            mUsernameTextField.Visibility = ViewStates.Visible;
            mLoginButton.Visibility = ViewStates.Visible;
            mFooterImageView.Visibility = ViewStates.Visible;
            mUsernameErrorTextView.Visibility = ViewStates.Gone;


            mUsernameTextView.Text = "Username/Email";
            SetTextViewStyle(mUsernameTextView, "Avenir-Book", 16f, Color.ParseColor("#4A4A4A"));
            mUsernameTextField.Hint = "Enter your username";
            mUsernameTextField.SetHintTextColor(Color.ParseColor("#9B9B9B"));
            // configurePasswordView disables this field, so it is turned back on here.
            mUsernameTextField.Enabled = true;
            SetExitTextStyle(mUsernameTextField, "Avenir-Book", 16f, Color.ParseColor("#4A4A4A"));
            mUsernameErrorTextView.Text = string.Empty;
            SetTextViewStyle(mUsernameErrorTextView, "Avenir-Book", 14f, Color.ParseColor("#D0021B"));

            FontIconDrawable loginTextImage = new FontIconDrawable(this, "\uF28A", Color.White, 21, 30);
            mLoginButton.SetImageDrawable(loginTextImage);

            if (string.IsNullOrEmpty(mUsernameTextField.Text))
            {
                mLoginButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));
                mLoginButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                mLoginButton.Enabled = false;
            }
            else
            {
                mLoginButtonRoundedShape.SetColor((int)Color.ParseColor("#30A8D8"));
                mLoginButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#30A8D8"));
                mLoginButton.Enabled = true;
            }

            mUsernameTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF345", string.IsNullOrEmpty(mUsernameTextField.Text)), null);
            // Requesting focus fires TextField_FocuseChanged, which redraws the username border in
            // the focus color.
            mUsernameTextField.RequestFocus();

            mPasswordTextView.Visibility = ViewStates.Gone;
            mPasswordTextField.Visibility = ViewStates.Gone;
            // Invisible, not Gone, keeps the password button's layout space while it is hidden.
            mPasswordButton.Visibility = ViewStates.Invisible;
            mForgotPasswordTextView.Visibility = ViewStates.Gone;
            mTnCLabel.Gravity = GravityFlags.Bottom | GravityFlags.CenterHorizontal;

            updateTopbar();
        }

        /// <summary>
        /// Moves to the password step. The username stays visible but is disabled and greyed, and
        /// the password field is cleared and focused.
        /// </summary>
        private void configurePasswordView()
        {
            mUsernameTextView.Visibility = ViewStates.Visible;
            mUsernameTextField.Visibility = ViewStates.Visible;
            mLoginButton.Visibility = ViewStates.Invisible;
            mFooterImageView.Visibility = ViewStates.Gone;

            mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
            SetTextViewStyle(mUsernameTextView, "Avenir-Book", 16f, Color.ParseColor("#994A4A4A"));
            mUsernameTextField.Enabled = false;
            SetExitTextStyle(mUsernameTextField, "Avenir-Book", 16f, Color.ParseColor("#994A4A4A"));
            mUsernameTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF345", true), null);

            mPasswordTextView.Visibility = ViewStates.Visible;
            mPasswordTextView.Text = "Password";
            SetTextViewStyle(mPasswordTextView, "Avenir-Book", 16f, Color.ParseColor("#4A4A4A"));
            setForgotPasswordLabel();

            mPasswordTextField.Visibility = ViewStates.Visible;
            mPasswordTextField.SetBackgroundResource(Resource.Drawable.loginTextFieldBackground);

            // The icon is chosen from the password text before that text is cleared below.
            mPasswordTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF345", string.IsNullOrEmpty(mPasswordTextField.Text)), null);
            mPasswordTextField.Hint = "Enter your password";
            mPasswordTextField.SetHintTextColor(Color.ParseColor("#9B9B9B"));
            mPasswordTextField.Text = string.Empty;

            FontIconDrawable loginTextImage = new FontIconDrawable(this, "\uF28A", Color.White, 21, 30);
            mPasswordButton.SetImageDrawable(loginTextImage);
            mPasswordButton.Visibility = ViewStates.Visible;
            mPasswordButton.Enabled = !string.IsNullOrEmpty(mPasswordTextField.Text);

            mForgotPasswordTextView.Visibility = ViewStates.Visible;

            // Shows the back indicator, so Home returns to the username step through
            // OnOptionsItemSelected.
            updateTopbar(true);
            mTnCLabel.Gravity = GravityFlags.Bottom | GravityFlags.CenterHorizontal;
            mPasswordTextField.RequestFocus();
        }

        /// <summary>
        /// shouldback decides both the glyph and whether the Home button is enabled and shown.
        /// </summary>
        private void updateTopbar(bool shouldback = false)
        {
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, shouldback ? "\uF3CF" : "\uF389", Color.White, 24, 24));
            SupportActionBar.SetHomeButtonEnabled(shouldback);
            SupportActionBar.SetDisplayHomeAsUpEnabled(shouldback);
        }

        /// <summary>
        /// Home leaves the password step when the password field is visible; on the username step
        /// it only refocuses the username field.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    if (mPasswordTextField.Visibility == ViewStates.Visible)
                    {
                        configureUsernameView();
                    }
                    else {
                        mUsernameTextField.RequestFocus();
                    }
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Throws ValidationException for the two listed error numbers, using the InvalidHTTPClient
        /// label and the server message; any other number returns true.
        /// </summary>
        private bool TryValidateLoginResponse(int errorNumber, string errorMesaage)
        {
            switch (errorNumber)
            {
                case -9999999:
                case -203:
                    throw new ValidationException(Labels.GetLoggedUserLabel(Labels.LabelEnum.InvalidHTTPClient), errorMesaage);
            }

            return true;
        }

        /// <summary>
        /// Stores the username on the shared LoggedUser singleton and clears any earlier password.
        /// It then finishes a pending logout and sends the unified login request in the background.
        /// </summary>
        private async void ValidateUsername()
        {
            mUsernameErrorTextView.Text = string.Empty;
            mUsernameErrorTextView.Visibility = ViewStates.Gone;

            LoggedUser.Instance.Username = mUsernameTextField.Text;

            LoggedUser.Instance.Password = null;

            await LogoutMobileToken();
            TaskConfigurator.Create(this)
                              .SetWithProgress(true)
                              .Then(() =>
                              {
                                  RunOnUiThread(() =>
                                  {
                                      // The UI step switches on ResponseType, the shared state
                                      // left by the background task. An error disables the button
                                      // and turns the border red until the text changes. An OK
                                      // response moves on to the password step.
                                      switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                                      {
                                          case UnifiedLogin.ResponseTypeEnum.ErrorResponse:
                                              mLoginButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));
                                              mLoginButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                                              mLoginButton.Enabled = false;
                                              mUserTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#D0021B"));
                                              mUsernameTextField.Enabled = true;
                                              mUsernameErrorTextView.Text = LoggedUser.Instance.UnifiedInstance.ErrorMessage;
                                              mUsernameErrorTextView.Visibility = ViewStates.Visible;
                                              break;

                                          case UnifiedLogin.ResponseTypeEnum.OkResponse:
                                              configurePasswordView();
                                              break;
                                      }
                                  });
                              })
                              .Start(Task.Run(async () =>
                              {
                                  // After the await, ResponseType on the shared UnifiedInstance
                                  // holds the result that both switches read.
                                  await LoggedUser.Instance.UnifiedLoginAsync();

                                  switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                                  {
                                      case UnifiedLogin.ResponseTypeEnum.ErrorResponse:
                                          // May throw for the error numbers listed in
                                          // TryValidateLoginResponse.
                                          TryValidateLoginResponse(LoggedUser.Instance.UnifiedInstance.ErrorNumber, LoggedUser.Instance.UnifiedInstance.ErrorMessage);
                                          break;
                                      case UnifiedLogin.ResponseTypeEnum.SSORedirectRequiredResponse:
                                          // An SSO redirect opens a custom tab. The UI-thread
                                          // switch has no case for it, so the username step stays
                                          // as it is.
                                          mHeadlessCustomTabsFragment.OpenCustomTab(LoggedUser.Instance.UnifiedInstance.Redirection);
                                          break;
                                  }
                              }));
        }

        /// <summary>
        /// Stores the password on LoggedUser and verifies it in the background. The forgot-password
        /// label is hidden during the request and shown again on error.
        /// </summary>
        private void ValidatePassword()
        {
            mForgotPasswordTextView.Visibility = ViewStates.Gone;
            LoggedUser.Instance.Password = mPasswordTextField.Text;

            TaskConfigurator.Create(this)
                               .SetWithProgress(true)
                               .Then(() =>
                               {
                                   RunOnUiThread(() =>
                                   {
                                       switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                                       {
                                           case UnifiedLogin.ResponseTypeEnum.ErrorResponse:
                                               mPasswordButtonRoundedShape.SetColor((int)Color.ParseColor("#334A4A4A"));
                                               mPasswordButtonRoundedShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#404A4A4A"));
                                               mPasswordButton.Enabled = false;
                                               mPasswordTextFieldBorderShape.SetStroke((int)Resources.DisplayMetrics.Density, Color.ParseColor("#D0021B"));
                                               // Puts the server message before the forgot-password
                                               // link and shows the error icon. The button stays
                                               // disabled until PasswordTextField_TextChanged sees
                                               // new text.
                                               setForgotPasswordLabel(errorMessage: LoggedUser.Instance.UnifiedInstance.ErrorMessage, isError: true);
                                               mPasswordTextField.Enabled = true;
                                               mForgotPasswordTextView.Visibility = ViewStates.Visible;
                                               mPasswordTextField.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetIconDrawable("\uF31D", isError: true), null);
                                               break;

                                           case UnifiedLogin.ResponseTypeEnum.OkResponse:
                                               // On success the SBSDKUtils SDK is initialized,
                                               // DravavexUtils identifies the user and the
                                               // first-launch flag is saved, all before moving to
                                               // the next screen.
                                               SBSDKUtils.InitializeScanBotSDK();
                                               DravavexUtils.Instance.IdentifyUser();
                                               SaveFirstTimeLaunchFlag();
                                               StartNextActivityStrategy();
                                               break;
                                       }
                                   });
                               })
                               .Start(Task.Run(async () =>
                               {
                                   await LoggedUser.Instance.UnifiedLoginVerifyAsync();

                                   switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                                   {
                                       case UnifiedLogin.ResponseTypeEnum.ErrorResponse:
                                           TryValidateLoginResponse(LoggedUser.Instance.UnifiedInstance.ErrorNumber, LoggedUser.Instance.UnifiedInstance.ErrorMessage);
                                           break;

                                       case UnifiedLogin.ResponseTypeEnum.OkResponse:
                                           // The cache refresh and the SBSDKUtils license fetch
                                           // run only after an OK verification, inside the same
                                           // background task.
                                           await LoggedUser.Instance.RefreshCacheAsync();
                                           await SBSDKUtils.GetNewScanBotLicense();
                                           break;
                                   }
                               }));
        }

        /// <summary>
        /// Builds "error message + space + Forgot your password?", with only the link part
        /// clickable. For an error "Bad", "Bad " is appended (length 4), so the error spans cover
        /// 0–3 and index becomes 4. The 21-character link then brings the length to 25, the click
        /// and color spans cover 4–25, and the typeface span covers 4–24.
        /// </summary>
        private void setForgotPasswordLabel(string errorMessage = null, bool isError = false)
        {
            mForgotPasswordTextView.Visibility = ViewStates.Visible;
            mForgotPasswordTextView.Text = null;
            mForgotPasswordTextView.Clickable = true;

            var spanTxt = new SpannableStringBuilder();
            var forgotPassword = "Forgot your password?";
            var index = 0;

            // A blank message, or isError false, leaves index at 0, so the link covers the whole
            // text.
            if (isError && !string.IsNullOrWhiteSpace(errorMessage))
            {
                spanTxt.Append(errorMessage + " ");
                spanTxt.SetSpan(new TypefaceSpan("Avenir-Roman"), 0, errorMessage.Length, 0);
                spanTxt.SetSpan(new ForegroundColorSpan(Color.ParseColor("#DC0435")), 0, errorMessage.Length, 0);
                index = spanTxt.Length();
            }

            spanTxt.Append(forgotPassword);
            spanTxt.SetSpan(new CustomClickableSpan(this, ForgotPasswordKey, false), index, spanTxt.Length(), 0);
            spanTxt.SetSpan(new TypefaceSpan("Avenir-Roman"), index, spanTxt.Length() - 1, 0);
            spanTxt.SetSpan(new ForegroundColorSpan(Color.ParseColor("#1C78A1")), index, spanTxt.Length(), 0);

            mForgotPasswordTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16f);
            mForgotPasswordTextView.SetText(spanTxt, TextView.BufferType.Spannable);
            // LinkMovementMethod makes taps reach the ClickableSpan; without it the link would not
            // respond.
            mForgotPasswordTextView.MovementMethod = LinkMovementMethod.Instance;
        }

        /// <summary>
        /// Reached through the clickable span. Only the forgot-password tag opens
        /// ForgotPasswordActivity, and the request code lets OnActivityResult react to its outcome.
        /// </summary>
        public void OnLink_Clicked(View view, string tag)
        {
            if (tag == ForgotPasswordKey)
            {
                var ForgotPasswordIntent = new Intent(this, typeof(ForgotPasswordActivity));

                StartActivityForResult(ForgotPasswordIntent, ForgotPasswordRequestCode);
                OverridePendingTransition(Resource.Animation.anim_in, Resource.Animation.anim_out);
            }
        }

        /// <summary>
        /// Writes true under "IsFirstAppLaunch" synchronously with Commit.
        /// </summary>
        public void SaveFirstTimeLaunchFlag()
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            prefs.Edit().PutBoolean("IsFirstAppLaunch", true).Commit();
        }

        /// <summary>
        /// Without a command, MainActivity is started with NewTask and ClearTask so the login
        /// screen is removed from the back stack, and this activity finishes. Otherwise the command
        /// is run through a new TaskConfigurator.
        /// </summary>
        public async void StartNextActivityStrategy()
        {
            if (mCommand == null)
            {
                var intent = new Intent(this, typeof(MainActivity));
                intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask); // clear back stack
                this.StartActivity(intent);
                this.Finish();
            }
            else
            {
                await mCommand.InvokeAsync().StartAsync(TaskConfigurator.Create(this));
            }
        }

        /// <summary>
        /// Because of SingleTask, later launches arrive here. Replacing Intent lets
        /// LogoutMobileToken read the new EXTRA_DISCONNECT; OnCreate is not run again, so a new
        /// EXTRA_MESSAGE is not shown.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            Intent = intent;
        }

        /// <summary>
        /// Back on the password step returns to the username step. Back on the username step calls
        /// FinishAffinity, which finishes this activity together with those below it in the task
        /// that share its affinity.
        /// </summary>
        public override void OnBackPressed()
        {
            if (mPasswordTextField?.Visibility == ViewStates.Visible)
            {
                configureUsernameView();
            }
            else
            {
                ActivityCompat.FinishAffinity(this);
            }
        }

        /// <summary>
        /// Only a successful result from the forgot-password screen resets to the username step;
        /// any other result leaves the screen as it is.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                if (requestCode == ForgotPasswordRequestCode)
                {
                    configureUsernameView();
                }
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "PDF" or an unknown extension falls back to
        /// Pdf.
        /// </summary>
        private FileTypeEnum GetFileExtensionType(string type)
        {
            switch (type)
            {
                case "txt":
                    return FileTypeEnum.Txt;
                case "pdf":
                    return FileTypeEnum.Pdf;
                case "doc":
                    return FileTypeEnum.Doc;
                case "docx":
                    return FileTypeEnum.Docx;
                case "xls":
                    return FileTypeEnum.Xls;
                case "xlsx":
                    return FileTypeEnum.Xlsx;
                case "xml":
                    return FileTypeEnum.Xml;
            }

            return FileTypeEnum.Pdf;
        }

        /// <summary>
        /// Maps each enum value to its MIME type, which OpenDocument passes to the viewer intent.
        /// </summary>
        private string GetFileType(FileTypeEnum type)
        {
            switch (type)
            {
                case FileTypeEnum.Txt:
                    return "text/plain";
                case FileTypeEnum.Pdf:
                    return "application/pdf";
                case FileTypeEnum.Doc:
                    return "application/msword";
                case FileTypeEnum.Docx:
                    return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case FileTypeEnum.Xls:
                    return "application/vnd.ms-excel";
                case FileTypeEnum.Xlsx:
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case FileTypeEnum.Xml:
                    return "text/xml";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Opens the saved policy file at the same path OnPermissionResult writes. If the file does
        /// not exist, for example because the write failed, nothing happens.
        /// </summary>
        private void OpenDocument(string fileType)
        {
            Java.IO.File browseFile = new Java.IO.File(AndroidXUtils.GetFilePath("PrivacyPolicy." + fileType, AndroidXUtils.FolderType.Default, true));
            browseFile.SetReadable(true);

            if (browseFile.Exists())
            {
                Android.Net.Uri fileLocation = Android.Net.Uri.FromFile(browseFile);
                Intent intent = new Intent(Intent.ActionView);

                if ((int)Build.VERSION.SdkInt >= 24)
                {
                    fileLocation = FileProvider.GetUriForFile(this, "com.evvonex.spendcatcher.fileprovider", browseFile);
                }

                intent.SetDataAndType(fileLocation, GetFileType(GetFileExtensionType(fileType)));
                // GrantReadUriPermission lets the viewer read the content URI; NewTask and
                // NewDocument open it outside this task, and NoHistory keeps it off the history.
                intent.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewDocument | ActivityFlags.NewTask | ActivityFlags.NoHistory);

                try
                {
                    StartActivity(intent);
                }
                catch (System.Exception e)
                {
                    e.ToString();
                }
            }
        }

        /// <summary>
        /// If the permission is already granted, the result is delivered at once. If a rationale is
        /// due, ShouldShowPermissionRationale decides what to show. Otherwise the system prompt is
        /// requested, and its answer comes back through OnRequestPermissionsResult.
        /// </summary>
        public void CheckPermission(int requestCode, string permission)
        {
            if (ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted)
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
        /// The answer to this request arrives in OnRequestPermissionsResult with the same request
        /// code.
        /// </summary>
        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new[] { permission }, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // PermissionUtils.VerifyPermissions turns the grant array into one bool before
            // dispatching on the request code.
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        /// <summary>
        /// Denials are ignored. Code 4 downloads, saves and opens the privacy policy;
        /// REQUEST_PHONE_STATE reads and saves the device serial.
        /// </summary>
        public async void OnPermissionResult(int requestCode, bool granted)
        {
            if (!granted)
            {
                return;
            }

            switch (requestCode)
            {
                case 4:
                    // ShowAllowingStateLoss and DismissAllowingStateLoss avoid an
                    // IllegalStateException if the activity state has been saved during the
                    // download.
                    mProgressDialog.ShowAllowingStateLoss(SupportFragmentManager);
                    var filecontent = await ReceiptService.Instance.DownloadFileBytesAsync(Galrolia.Core.Business.Shared.PrivacyPolicyUrl);
                    mProgressDialog.DismissAllowingStateLoss();

                    // Takes the text after the last dot of the URL. For example, ".../policy.pdf"
                    // gives ".pdf", the dot is replaced with a space to get " pdf", and Trim
                    // yields "pdf".
                    var fileExtension = Galrolia.Core.Business.Shared.PrivacyPolicyUrl.Substring(Galrolia.Core.Business.Shared.PrivacyPolicyUrl.LastIndexOf(".")).Replace('.', ' ').Trim();

                    var path = AndroidXUtils.GetFilePath("PrivacyPolicy." + fileExtension, AndroidXUtils.FolderType.Default, true);

                    try
                    {
                        // Any previous copy is deleted before the new bytes are written. Failures,
                        // including null content, are caught, and OpenDocument then finds no file
                        // or the old one.
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }

                        System.IO.File.WriteAllBytes(path, filecontent);
                    }
                    catch (System.Exception e)
                    {
                        e.ToString();
                    }

                    OpenDocument(fileExtension);

                    break;
                case REQUEST_PHONE_STATE:
                    try
                    {
                        // GetSerial throws SecurityException without the permission; in that case
                        // DeviceUid stays unset and nothing is saved.
                        DeviceUtility.Instance.DeviceUid = Build.GetSerial();
                        SaveDeviceId(DeviceUtility.Instance.DeviceUid);
                    }
                    catch (Java.Lang.SecurityException e)
                    {
                        e.ToString();
                    }
                    break;
            }

        }

        /// <summary>
        /// Only storage access has a rationale dialog; its OK button asks again through the
        /// headless permission fragment. For any other permission nothing is shown or requested.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {
            if (permissions[0] == Manifest.Permission.WriteExternalStorage)
            {
                var builder = new AndroidX.AppCompat.App.AlertDialog.Builder(this);
                builder.SetMessage("External storage access is required for such action.");
                builder.SetPositiveButton(GetString(Resource.String.string_ok), delegate (object dialog, DialogClickEventArgs eventArgs)
                {
                    mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]);
                    builder.Dispose();
                });
                builder.Create();
                builder.Show();
            }
        }

        /// <summary>
        /// Pre-loads the forgot-password URL in the custom tab; the ?. makes this a no-op while
        /// mHeadlessCustomTabsFragment is still null.
        /// </summary>
        public void OnHeadlessCustomTabsFragmentAttached()
        {
            // This is called when the fragment is attached and ready to warm up.
            mHeadlessCustomTabsFragment?.MayLaunchUrl(LoggedUser.Instance.ForgotPasswordUrl);
        }
    }
}
