/*
 * Shows the password step of sign-in for a username passed in the launching intent, and runs the
 * login from it. OnCreate sets up a headless permission fragment, styles and event handlers, and a
 * global-layout listener. Text, editor and click events all lead to ValidatePassword. That method
 * stores the password on LoggedUser, verifies it in the background and, on a mobile-token
 * response, replaces the task with MainActivity. setLoginButtonState and SetErrorView keep the
 * button and the error styling in step with the field, while OnGlobalLayout lifts the bottom
 * layout above the soft keyboard.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Style;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;
using Android.Graphics.Drawables.Shapes;
using com.evvonex.spendcatcher.Utils;
using Android.Animation;
using Java.IO;
using Android.Runtime;
using com.evvonex.spendcatcher.Fragments.Headless;
using System.IO;
using Android.Text.Method;
using Plugin.Connectivity;

using AndroidX.AppCompat.App;
using ActionBarDrawerToggle = AndroidX.AppCompat.App.ActionBarDrawerToggle;
using AndroidX.Core.Content;
using AndroidX.AppCompat.Widget;
using AndroidX.Preference;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using AppCompatActivity = AndroidX.AppCompat.App.AppCompatActivity;
using AndroidSupportFragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentActivity = AndroidX.Fragment.App.FragmentActivity;
using AlertDialog = Android.App.AlertDialog;
using AndroidX.Core.App;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Implements the permission listener so the headless fragment can report results here, and the
    /// global-layout listener so keyboard opening and closing can be detected from layout passes.
    /// </summary>
    public class LoginPasswordActivity : BaseActivity , HeadlessPermissionFragment.IPermissionListener ,  ViewTreeObserver.IOnGlobalLayoutListener
    {

        /// <summary>
        /// Read from the launching intent on every access, so it yields null when the extra was not
        /// supplied.
        /// </summary>
        public string Username => Intent.GetStringExtra(Username_Key);
        public const string Username_Key = "Username_Key";
        HeadlessPermissionFragment mHeadlessPermissionFragment;
        private Toolbar mToolbar;
        private LinearLayout headerView;
        private LinearLayout BottomLayout;
        private LinearLayout PasswordLayout;
        private TextView txtTitle;
        private TextView txtUsername;
        private LinearLayout errorView;
        private ImageView imgViewError;
        private TextView txtViewError;
        private TextView txtViewDiscription;
        private TextView txtViewPassword;
        private EditText editTextPassword;
        private TextView txtViewForgotPassword;
        private Button mPrivacyPolicyButton;
        private Button mLoginButton;
        private Window mRootView;
        /// <summary>
        /// Height in dp, captured once in OnCreate; it stays 0 when no bar takes screen space or
        /// the lookup fails.
        /// </summary>
        double NavigationBarHeight;
        ShapeDrawable _ShapeDrawable;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PasswordPageActivityLayout);
            
            // Attached before anything else so ShouldShowPermissionRationale can forward requests
            // to it later.
            mHeadlessPermissionFragment = HeadlessFragmentHelper<HeadlessPermissionFragment>.Attach(this, null);
            
            InitStyles();

            this.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            this.Window.SetStatusBarColor(StyleHelper.Instance.Colors.Secondary);

            mRootView = this.Window;
            // Registers this activity for every layout pass of the content view; OnGlobalLayout
            // relies on those passes to notice the keyboard appearing and disappearing.
            mRootView.DecorView.FindViewById(Android.Resource.Id.Content).ViewTreeObserver.AddOnGlobalLayoutListener(this);
            // Computed once here; OnGlobalLayout converts it back to pixels each time the keyboard
            // opens.
            NavigationBarHeight = GetNavigationBarHeight();


        }

        /// <summary>
        /// Must run after SetContentView because every field is looked up by id; it also wires all
        /// handlers that drive validation.
        /// </summary>
        private void InitStyles()
        {
            // set the app bar color and icons
            mToolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            mToolbar.HideOverflowMenu();
            mToolbar.Title = string.Empty ;


            SetSupportActionBar(mToolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uf288", Color.White, 30 , 30, "IonIcons.ttf"));


            headerView = FindViewById<LinearLayout>(Resource.Id.headerView);
            headerView.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);


            BottomLayout = FindViewById<LinearLayout>(Resource.Id.bottomlayout);

            txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
            txtTitle.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.WelcomeLabelForPasswordPage);
            StyleHelper.Instance.SetVisual(txtTitle, FontTypeEnum.Bold, 24, Color.White, 1f, 20f, -0.034f);
            txtTitle.Typeface = Typeface.Create(txtTitle.Typeface, TypefaceStyle.Bold);

            txtUsername = FindViewById<TextView>(Resource.Id.txtUsername);
            StyleHelper.Instance.SetVisual(txtUsername, FontTypeEnum.Regular, 14, Color.White.ColorWithAlpha(180), 1f, 20f, -0.053f);
            txtUsername.SetMaxLines(1);
            txtUsername.Ellipsize = Android.Text.TextUtils.TruncateAt.End;

            errorView = FindViewById<LinearLayout>(Resource.Id.firstLineOfform);
            errorView.Background = GetGradientDrawable(ShapeType.Rectangle, StyleHelper.Instance.Colors.Error.ColorWithAlpha(13), StyleHelper.Instance.Colors.Error, 3, 1);
            errorView.Visibility = ViewStates.Gone;

            PasswordLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutPasswordWrapper);
            PasswordLayout.Visibility = ViewStates.Visible;


            imgViewError = FindViewById<ImageView>(Resource.Id.imgViewError);
            imgViewError.SetImageDrawable(new FontIconDrawable(this, "\uf276", StyleHelper.Instance.Colors.Error, 30, 30, "IonIcons.ttf"));


            txtViewError = FindViewById<TextView>(Resource.Id.txtViewError);
            txtViewError.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginErrorMessage);
            txtViewError.SetTextColor(StyleHelper.Instance.Colors.Error);

            txtViewDiscription = FindViewById<TextView>(Resource.Id.txtViewDiscription);
            txtViewDiscription.Visibility = ViewStates.Visible;
            txtViewDiscription.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginActionLabel);
            StyleHelper.Instance.SetVisual(txtViewDiscription, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(154), 1f, 20f, -0.053f);

            txtViewPassword = FindViewById<TextView>(Resource.Id.txtViewPassword);
            StyleHelper.Instance.SetVisual(txtViewPassword, FontTypeEnum.Medium, 14, StyleHelper.Instance.Colors.Secondary, 1f, 20f, -0.034f);

            editTextPassword = FindViewById<EditText>(Resource.Id.editTextPassword);
            StyleHelper.Instance.SetVisual(editTextPassword, FontTypeEnum.Regular, 15, StyleHelper.Instance.Colors.Secondary, 1f, 20f, -0.053f);

            txtViewForgotPassword = FindViewById<TextView>(Resource.Id.txtViewForgotPassword);


            mPrivacyPolicyButton = FindViewById<Button>(Resource.Id.buttonPrivacyPolicy);
            StyleHelper.Instance.SetVisual(mPrivacyPolicyButton, FontTypeEnum.Regular, 14, StyleHelper.Instance.Colors.Primary, 1f, 20f, -0.053f);
            mPrivacyPolicyButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.PrivacyPolicyLablel);
            mPrivacyPolicyButton.Click += ButtonPrivacyPolicy_Click;

            mLoginButton = FindViewById<Button>(Resource.Id.buttomLogin);
            mLoginButton.Text = "Log in";
            mLoginButton.Typeface = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Medium), TypefaceStyle.Bold);
            mLoginButton.SetTextSize(ComplexUnitType.Sp, 18);
            mLoginButton.SetTextColor(Color.White);

            SetUnderline(txtViewForgotPassword, Labels.GetLoggedUserLabel(Labels.LabelEnum.ForgotPasswordLabel));
            txtViewForgotPassword.Visibility = ViewStates.Visible;
            StyleHelper.Instance.SetVisual(txtViewForgotPassword, FontTypeEnum.Bold, 14, StyleHelper.Instance.Colors.Primary, 1f, 20f, -0.034f);

            txtViewForgotPassword.Click += (sender, e) =>
            {
                this.StartActivity(typeof(ForgotPasswordActivity));
            };

            // With the field empty at start, setLoginButtonState leaves the button disabled and
            // the error view hidden.
            editTextPassword.RequestFocus();
            setLoginButtonState();
            
            int beforeLength = 0;
            // Captures the length before each edit so the TextChanged handler can tell an
            // empty-to-non-empty transition from ordinary typing.
            editTextPassword.BeforeTextChanged += (sender, e) => beforeLength = e.Text.Count();

            editTextPassword.TextChanged += (sender, e) =>
            {
                // The button state is refreshed when the field moves between empty and
                // non-empty, or when the button is disabled and the field holds text. That avoids
                // restyling on every keystroke; setLoginButtonState also clears the error view.
                if ((beforeLength == 0 && e.Text.Count() > 0) || (e.Text.Count() == 0 && beforeLength > 0)
                    || (!mLoginButton.Enabled && e.Text.Count() > 0))
                {
                    setLoginButtonState();
                }
            };

            // The Go key submits through PerformClick, so the same Enabled guard in the click
            // handler applies to keyboard submission.
            editTextPassword.EditorAction += (sender, e) =>
            {
                if (e.ActionId == Android.Views.InputMethods.ImeAction.Go)
                {
                    mLoginButton.PerformClick();
                    this.HideSoftKeyboard();
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            };

            mLoginButton.Click += (sender, e) =>
            {
                if (mLoginButton.Enabled)
                {
                    // Disabling first means further taps fail the Enabled check until the Catch
                    // handler or setLoginButtonState enables the button again.
                    mLoginButton.Enabled = false;
                    mLoginButton.SetBackgroundColor(Color.Rgb(153, 199, 255));

                    // If the field is empty, the button stays disabled; the third TextChanged
                    // condition enables it again as soon as text appears.
                    if (!string.IsNullOrEmpty(editTextPassword.Text))
                    {
                        ValidatePassword();
                    }
                }
            };

        }

        /// <summary>
        /// The toolbar's up arrow is routed through OnBackPressed, so it also triggers the token
        /// logout.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);

        }

        /// <summary>
        /// Hides the keyboard when a touch is released outside the focused EditText. The raw screen
        /// point is shifted into parent coordinates: for a view with Left 40, screen x 60 and RawX
        /// 30, x = 30 + 40 - 60 = 10, which is below Left, so the keyboard closes.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent mev)
        {
            View v = CurrentFocus;
            // Focused views whose class name begins with android.webkit. are left alone, so
            // touches there never close the keyboard.
            if (v != null && mev.Action == MotionEventActions.Up && v is EditText
                    && !v.Class.Name.StartsWith("android.webkit."))
            {
                int[] scrcoords = new int[2];
                v.GetLocationOnScreen(scrcoords);
                float x = mev.RawX + v.Left - scrcoords[0];
                float y = mev.RawY + v.Top - scrcoords[1];
                if (x < v.Left || x > v.Right || y < v.Top || y > v.Bottom)
                {
                    this.HideSoftKeyboard();
                }
            }
            return base.DispatchTouchEvent(mev);
        }

        /// <summary>
        /// The button is enabled only when the field has text; a null field also yields disabled.
        /// Every call also clears the error view, so any refresh triggered by editing resets the
        /// error styling.
        /// </summary>
        public void setLoginButtonState()
        {
            mLoginButton.Enabled = !string.IsNullOrEmpty(editTextPassword?.Text);
            if (mLoginButton.Enabled)
            {
              mLoginButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
            }
            else
            {
        mLoginButton.SetBackgroundColor(Color.Rgb(153, 199, 255));
            }

            SetErrorView(false);
        }


        /// <summary>
        /// Writes true under IsFirstAppLaunch with a synchronous Commit, and it is called just
        /// before MainActivity is started.
        /// </summary>
        public void SaveFirstTimeLaunchFlag()
        {
            ISharedPreferences prefs = AndroidXUtils.GetDefaultSharedPreferences();
            prefs.Edit().PutBoolean("IsFirstAppLaunch", true).Commit();
        }

        /// <summary>
        /// When the user is already flagged invalid, the error is shown with no request made.
        /// Otherwise verification runs on a background task with a progress indicator, and the Then
        /// callback reacts to the ResponseType that the task left on LoggedUser.
        /// </summary>
        private void ValidatePassword()
        {
            this.HideSoftKeyboard();
            LoggedUser.Instance.Password = editTextPassword.Text;
            if (LoggedUser.Instance.UnifiedInstance.IsInvalidUser)
            {
                SetErrorView(true);
            }
            else
            {
                // Start receives the background work; Then handles its result and Catch handles a
                // failure.
                Helpers.TaskConfigurator.Create(this)
                    .SetWithProgress(true)
                    .Then(() =>
                    {
                        // The views below are touched, so the handling is posted to the UI thread.
                        RunOnUiThread(() =>
                        {
                            switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                            {
                                // On a Status response the button stays disabled until the text
                                // changes, which calls setLoginButtonState again.
                                case UnifiedLogin.ResponseTypeEnum.Status:
                                    {
                                        // we can not hide this due to the lack of response from the webservice, we need to show the message to the user
                                        SetErrorView(true);
                                    }
                                    break;

                                case UnifiedLogin.ResponseTypeEnum.MobileToken:
                                    {
                                        // we can hide the old error message due to we recieved the mobile token successfully from the webservice
                                        txtViewDiscription.Visibility = ViewStates.Visible;
                                        errorView.Visibility = ViewStates.Gone;

                                        /* SCANBOT INITIALIZATION */
                                        SBSDKUtils.InitializeScanBotSDK();
                                        
                                        // Initialize Dravavex after login
                                        DravavexUtils.Instance.IdentifyUser();

                                        
                                        // The flag is saved before StartNextActivityStrategy,
                                        // which finishes this activity.
                                        SaveFirstTimeLaunchFlag();
                                        StartNextActivityStrategy();

                                    }
                                    break;
                            }
                        });
                    })
                    .Catch((error) =>
                    {
                        // After a failure the button is enabled again so the user can retry; no
                        // error view is shown on this path.
                        mLoginButton.Enabled = true;
                        mLoginButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);

                    })
                    .Start(Task.Run(async () =>
                    {
                        // Verification sets ResponseType. Only a MobileToken response goes on to
                        // refresh the cache and fetch a new license, and both are awaited inside
                        // this task before it completes.
                        await LoggedUser.Instance.UnifiedLoginVerifyAsync();

                        switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                        {
                            case UnifiedLogin.ResponseTypeEnum.Status:
                                break;

                            case UnifiedLogin.ResponseTypeEnum.MobileToken:
                                {
                                    // load cache
                                    await LoggedUser.Instance.RefreshCacheAsync(false, false);

                                    /* SCANBOT INITIALIZATION */
                                    await SBSDKUtils.GetNewScanBotLicense();
                                }
                                break;
                        }
                    }));
            }

        }

        /// <summary>
        /// Both branches restyle the same four things (field border, password label colour,
        /// description visibility and error box visibility), so showing and hiding stay
        /// symmetrical.
        /// </summary>
        private void SetErrorView(bool visible)
        {
            if (visible)
            {
                SetEditTextView(editTextPassword, StyleHelper.Instance.Colors.Error, Color.White, StyleHelper.Instance.Colors.Error);
                
                txtViewDiscription.Visibility = ViewStates.Gone;
                errorView.Visibility = ViewStates.Visible;
                txtViewPassword.SetTextColor(StyleHelper.Instance.Colors.Error);

                // Uses the server's error message when one is present and falls back to the
                // generic login error label when it is null or empty.
                txtViewError.Text = string.IsNullOrEmpty(LoggedUser.Instance.UnifiedInstance?.ErrorMessage) ? Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginErrorMessage) : LoggedUser.Instance.UnifiedInstance?.ErrorMessage;


            }
            else
            {
                txtViewDiscription.Visibility = ViewStates.Visible;
                errorView.Visibility = ViewStates.Gone;

                SetEditTextView(editTextPassword , StyleHelper.Instance.Colors.Secondary , Color.ParseColor("#0f1d6fe3") ,StyleHelper.Instance.Colors.Primary);
                txtViewPassword.SetTextColor(StyleHelper.Instance.Colors.Secondary);

            }
        }

        /// <summary>
        /// ClearTask together with NewTask makes MainActivity the root of a fresh task, so the
        /// login screens are no longer reachable with back; Finish also ends this instance.
        /// </summary>
        public void StartNextActivityStrategy()
        {
                Intent i = new Intent(this, typeof(MainActivity));
                i.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                StartActivity(i);
                Finish();
        }

        /// <summary>
        /// Applies typeface, underline and primary-colour spans across the whole text; the
        /// Spannable buffer type keeps those spans on the view.
        /// </summary>
        private void SetUnderline(TextView textView, string text)
        {
            SpannableString content = new SpannableString(text);
            content.SetSpan(new CustomTypefaceSpan("", StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular)), 0, content.Length(), 0);
            content.SetSpan(new UnderlineSpan(), 0, content.Length(), 0);
            content.SetSpan(new ForegroundColorSpan(StyleHelper.Instance.Colors.Primary),0, content.Length(),0);
            textView.SetText(content, TextView.BufferType.Spannable);
        }

        private void ButtonPrivacyPolicy_Click(object sender, EventArgs e)
        {
            ActivityExtentions.OpenURL(this, LoggedUser.Instance.Preferences.MOBPrivacyPolicyLink, "");

        }

        /// <summary>
        /// Opens the local copy written by OnPermissionResult, which has the name PrivacyPolicy
        /// plus the given extension. From Android N on, the file URI is swapped for a FileProvider
        /// content URI because handing file URIs to other apps throws there. The read-grant flag
        /// lets the viewer open it.
        /// </summary>
        private void OpenDocument(string fileType)
        {
            Java.IO.File file = new Java.IO.File(AndroidXUtils.GetFilePath("PrivacyPolicy." + fileType, AndroidXUtils.FolderType.Default, true));
            file.SetReadable(true);
            if (file.Exists())
            {
                Android.Net.Uri path = Android.Net.Uri.FromFile(file);
                Intent intent = new Intent(Intent.ActionView);
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    path = AndroidX.Core.Content.FileProvider.GetUriForFile(this, "com.evvonex.spendcatcher.fileprovider", file);
                }
                
                intent.SetDataAndType(path, Galrolia.Core.Helpers.ReceiptHelper.GetFileType(Galrolia.Core.Helpers.ReceiptHelper.GetFileExtensionType(fileType)));
                intent.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewTask | ActivityFlags.NoHistory | ActivityFlags.NewDocument);
                // Any exception from starting the viewer is caught, so the activity carries on.
                try
                {
                    StartActivity(intent);
                }
                catch (Exception e)
                {

                }
            }
        }

        #region User Log out
        /// <summary>
        /// Navigation happens first; the logout then runs as a background task that the caller does
        /// not await.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Task.Run(async () =>
            {
                await LogoutMobileToken();

            });
        }
        // mobile logout token
        private async Task LogoutMobileToken()
        {
            // Logs out only when a mobile token is held and the device is connected; otherwise
            // nothing happens.
            if (!string.IsNullOrEmpty(LoggedUser.Instance.UnifiedInstance.MobileToken) && CrossConnectivity.Current.IsConnected)
            {
                await LoggedUser.Instance.UnifiedLogoutAsync();
                LoggedUser.Instance.Logout();
            }
        }
        #endregion

        /// <summary>
        /// Copies the intent's username into LoggedUser on every resume and shows it. The layout
        /// request makes the bottom layout measure again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            LoggedUser.Instance.Username = Username;
            txtUsername.Text = LoggedUser.Instance.Username;

            this.BottomLayout?.RequestLayout();
        }



        /// <summary>
        /// Granted permissions are reported straight away. Permissions that need a rationale get
        /// the dialog, and all others are requested directly.
        /// </summary>
        public void CheckPermission(int requestCode, string permission)
        {
            if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted)
            {
                OnPermissionResult(requestCode, true);
            }
            else if (ActivityCompat.ShouldShowRequestPermissionRationale(this, permission))
            {
                ShouldShowPermissionRationale(requestCode, new string[] { permission });
            }
            else
            {
                RequestPermission(requestCode, permission);
            }
        }

        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new string[] { permission }, requestCode);
        }

        /// <summary>
        /// All grant results are folded into one boolean before being passed on.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }

        /// <summary>
        /// Returns at once when permission is denied. Only request code 4 is handled: it downloads
        /// the privacy-policy file with a progress indicator, saves it under PrivacyPolicy plus its
        /// extension, and opens it.
        /// </summary>
        public async void OnPermissionResult(int requestCode, bool granted)
        {
            if (!granted)
                return;


            if (requestCode == 4)
            {
                var bytes = await ReceiptService.Instance.DownloadFileBytesAsync(Shared.PrivacyPolicyUrl).StartAsync(Helpers.TaskConfigurator.Create(this).SetWithProgress(true));
                byte[] data = bytes;
                // The extension is taken from the last dot of the URL. For example, a URL ending
                // policy.pdf yields ".pdf", then " pdf" after the replace, and "pdf" after Trim.
                string type = Shared.PrivacyPolicyUrl.Substring(Shared.PrivacyPolicyUrl.LastIndexOf(".")).Replace('.', ' ').Trim();

                string fileLocation = AndroidXUtils.GetFilePath("PrivacyPolicy." + type, AndroidXUtils.FolderType.Default, true);

                try
                {

                    // Any earlier copy is deleted before the write, so the viewer gets the new
                    // download.
                    if (System.IO.File.Exists(fileLocation))
                        System.IO.File.Delete(fileLocation);

                    System.IO.File.WriteAllBytes(fileLocation, data);

                    OpenDocument(type);
                }
                catch (Exception ex)
                {

                }
            }

        }

        /// <summary>
        /// Only WriteExternalStorage gets a dialog; any other permission makes this method do
        /// nothing. The positive button passes the request on to the headless fragment.
        /// </summary>
        public void ShouldShowPermissionRationale(int requestCode, string[] permissions)
        {

            AlertDialog.Builder builder;

            if (permissions[0] == Android.Manifest.Permission.WriteExternalStorage)
            {

                Typeface robotoTextTypeface = StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular);
                SpannableString content = new SpannableString("External storage access is required for such action.");
                content.SetSpan(new CustomTypefaceSpan("", robotoTextTypeface), 0, content.ToString().Length, 0);

                SpannableString positiveButton = new SpannableString(GetString(Resource.String.grant));
                positiveButton.SetSpan(new CustomTypefaceSpan("", robotoTextTypeface), 0, positiveButton.ToString().Length, 0);

                builder = new AlertDialog.Builder(this);
                builder.SetMessage(content);

                builder.SetPositiveButton(positiveButton, (dialog, eventArgs) =>
                {
                    mHeadlessPermissionFragment.RequestPermission(requestCode, permissions[0]);
                    builder.Dispose();
                });

                builder.Create();
                builder.Show();
            }
        }

        /// <summary>
        /// Normal metrics exclude the navigation bar and real metrics include it, so unequal
        /// heights mean a bar takes space. The bar's pixel size is divided by density to give dp.
        /// For example, 126 px at density 2.625 gives 48.
        /// </summary>
        public double GetNavigationBarHeight()
        {
            try
            {

                var windowManager = GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
                var display = windowManager.DefaultDisplay;
                var metrics = new DisplayMetrics();
                var realMetrics = new DisplayMetrics();
                display.GetMetrics(metrics);
                display.GetRealMetrics(realMetrics);
                if (metrics.HeightPixels != realMetrics.HeightPixels)
                {
                    var resources = this.Resources;
                    var resourceId = resources.GetIdentifier("navigation_bar_height", "dimen", "android");
                    if (resourceId > 0)
                    {
                        return resources.GetDimensionPixelSize(resourceId) / (double)metrics.Density;
                    }
                }
            }
            catch (Exception ex)
            {
                // use default value
            }
            return 0;
        }
        /// <summary>
        /// -1 means no open keyboard is being tracked; any other value is the pixel height the
        /// bottom layout was lifted for.
        /// </summary>
        int KeyboardHeight = -1;
        /// <summary>
        /// The hidden part of the screen is the root height minus the visible frame's height, and
        /// it counts as a keyboard only when it exceeds a third of the screen. For example, a root
        /// height of 2000 and a visible frame of 1200 give 800, which is more than 666, so the
        /// keyboard is treated as visible.
        /// </summary>
        public void OnGlobalLayout()
        {
            
            Rect r = new Rect();
            View mainView = mRootView.DecorView;
            mainView.GetWindowVisibleDisplayFrame(r);
            int screenHight = mainView.RootView.Height;
            int keyboardHeightCalc = screenHight - (r.Bottom - r.Top);

            bool visible = keyboardHeightCalc > screenHight / 3;
            
            // Only the first layout pass after the keyboard opens records a height. Later passes
            // while it stays open fall through to the else branch and change nothing.
            if (KeyboardHeight == -1 & visible)
            {
                KeyboardHeight = keyboardHeightCalc;
          
                // Keyboard is open
                if (NavigationBarHeight > 0)
                {
                    // The dp bar height is truncated, turned back into pixels and subtracted. For
                    // example, 800 - 48 × 2.625 = 800 - 126 = 674.
                    KeyboardHeight -= (int)((int)NavigationBarHeight * Resources.DisplayMetrics.Density);
                }

                BottomLayout.TranslationY = 0;

                // A zero duration moves the layout at once. With KeyboardHeight 674, the target is
                // -674 + 46 = -628.
                ObjectAnimator animator = ObjectAnimator.OfFloat(BottomLayout, "translationY", -KeyboardHeight + 46);
                animator.RemoveAllListeners();
                animator.SetDuration(0);
                animator.Start();

                // Refreshes the button state on the UI thread once the move ends.
                animator.AnimationEnd += (a, b) =>
                {

                    RunOnUiThread(setLoginButtonState);
                };

            }
            else if (KeyboardHeight != -1)
            {

                // On closing, the layout starts from the lifted offset and slides back to 0 over
                // 100 ms. Resetting the sentinel lets the next opening be measured again.
                if (keyboardHeightCalc == 0 || !visible)
                {
                    // Keyboard is closed
                    BottomLayout.TranslationY = -KeyboardHeight;

                    ObjectAnimator animator = ObjectAnimator.OfFloat(BottomLayout, "translationY", 0);
                    animator.RemoveAllListeners();
                    animator.SetDuration(100);
                    animator.Start();
                    KeyboardHeight = -1;
                }

            }
        }


    }
}
