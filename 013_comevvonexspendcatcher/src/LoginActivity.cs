using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Utils;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Classic sign-in: the login pages (DefaultLoginFragment, and MailLoginFragment where a
    /// page for it is given) fill Username, Password and Email and ask for the login button's
    /// state; the button checks the credentials and opens MainActivity as a new task.
    /// </summary>
    [Activity(Label = "LoginActivity")]
    public class LoginActivity : BaseActivity, View.IOnTouchListener
    {
        private static readonly string TAG = typeof(LoginActivity).Name;

        /// <summary>The header above the pages (hidden by the pages while the keyboard is up).</summary>
        public LinearLayout mHeaderLayout;

        public Button mLoginButton;

        private ViewPager mViewPager;

        public string Username { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Login);

            mHeaderLayout = FindViewById<LinearLayout>(Resource.Id.headerLayout);
            TextView headerLabel = FindViewById<TextView>(Resource.Id.loginHeaderLabel);
            headerLabel.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginActionLabel);
            StyleHelper.Instance.SetVisual(headerLabel, VisualInfoCategoryEnum.Header);

            mLoginButton = FindViewById<Button>(Resource.Id.loginButton);
            mLoginButton.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginActionLabel);
            StyleHelper.Instance.SetVisual(mLoginButton, FontTypeEnum.Regular, 20, Color.White);
            mLoginButton.Click += LoginButton_Click;

            mViewPager = FindViewById<ViewPager>(Resource.Id.pager);
            mViewPager.Adapter = new LoginFragmentPagerAdapter(SupportFragmentManager);

            setLoginButtonState();
        }

        /// <summary>The look of a login page's field label.</summary>
        public void SetEditTextLabelStyle(TextView label)
        {
            StyleHelper.Instance.SetVisual(label, VisualInfoCategoryEnum.FieldLabel);
        }

        /// <summary>The look of a login page's edit box.</summary>
        public void SetEditTextStyle(EditText editText)
        {
            StyleHelper.Instance.SetVisual(editText, FontTypeEnum.Regular, 18, StyleHelper.Instance.Colors.Tertiary);
            SetEditTextView(editText, StyleHelper.Instance.Colors.Secondary, Color.White, StyleHelper.Instance.Colors.Tertiary);
        }

        /// <summary>The name signed in with: the username, or the e-mail address of the e-mail page.</summary>
        private string LoginName => !string.IsNullOrWhiteSpace(Username) ? Username : Email;

        /// <summary>The login button is enabled once a login name and a password are given.</summary>
        public void setLoginButtonState()
        {
            if (mLoginButton == null)
                return;

            bool canLogin = !string.IsNullOrWhiteSpace(LoginName) && !string.IsNullOrEmpty(Password);
            mLoginButton.Enabled = canLogin;
            mLoginButton.SetBackgroundColor(canLogin ? StyleHelper.Instance.Colors.Primary : Color.LightGray);
        }

        /// <summary>
        /// Touches on the pages' labels and check boxes: a tap on a check box closes the keyboard;
        /// the touch itself is left to the view.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (v is CheckBox && e.Action == MotionEventActions.Up)
            {
                this.HideSoftKeyboard();
            }
            return false;
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            this.HideSoftKeyboard();
            if (string.IsNullOrWhiteSpace(LoginName) || string.IsNullOrEmpty(Password))
                return;

            LoggedUser.Instance.Username = LoginName.Trim();
            LoggedUser.Instance.Password = Password;
            mLoginButton.Enabled = false;

            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Then(() =>
                {
                    RunOnUiThread(() =>
                    {
                        if (LoggedUser.Instance.UnifiedInstance?.ResponseType == UnifiedLogin.ResponseTypeEnum.MobileToken)
                        {
                            SBSDKUtils.InitializeScanBotSDK();
                            DravavexUtils.Instance.IdentifyUser();
                            AndroidXUtils.GetDefaultSharedPreferences().Edit().PutBoolean("IsFirstAppLaunch", true).Commit();

                            Intent intent = new Intent(this, typeof(MainActivity));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                            Finish();
                        }
                        else
                        {
                            setLoginButtonState();
                            string message = LoggedUser.Instance.UnifiedInstance?.ErrorMessage;
                            this.ShowErrorDialog(string.IsNullOrEmpty(message) ? Labels.GetLoggedUserLabel(Labels.LabelEnum.LoginErrorMessage) : message);
                        }
                    });
                })
                .Catch((error) =>
                {
                    RunOnUiThread(setLoginButtonState);
                })
                .Start(Task.Run(async () =>
                {
                    await LoggedUser.Instance.UnifiedLoginVerifyAsync();
                    if (LoggedUser.Instance.UnifiedInstance.ResponseType == UnifiedLogin.ResponseTypeEnum.MobileToken)
                    {
                        await LoggedUser.Instance.RefreshCacheAsync(false, false);
                        await SBSDKUtils.GetNewScanBotLicense();
                    }
                }));
        }
    }
}
