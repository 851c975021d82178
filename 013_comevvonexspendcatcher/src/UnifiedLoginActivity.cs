/*
 * Lets a user confirm a unified login: it shows the name, login, database and employee ID already
 * held in LoggedUser.Instance.UnifiedInstance and takes a password. Pressing the login button
 * stores the password on LoggedUser.Instance, then a background task verifies the login, refreshes
 * the cache and fetches a new scanning license. When that task ends, the response type on
 * UnifiedInstance decides the outcome: an error dialog, or SDK setup, user identification and a
 * fresh MainActivity task.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Text;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Content.PM;

using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;

using AndroidX.Browser.CustomTabs;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;

using com.evvonex.spendcatcher.Fragments.Headless;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Utils;

using Galrolia.Core.Business;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Utils;

using static com.evvonex.spendcatcher.Fragments.BaseDialogFragment;

namespace com.evvonex.spendcatcher
{
    [Activity(Label = "UnifiedLoginActivity")]
    public class UnifiedLoginActivity : BaseActivity, HeadlessCustomTabsFragment.ICustomTabsServiceListener, View.IOnTouchListener
    {
        public EditText mUsername;
        public EditText mPassword;
        public LinearLayout mLoginButton;
        public ListView mDetailData;
        public LinearLayout mDetailLayout;
        public TableLayout mDetailTable;
        public TextView mFirstName;
        public TextView mLastName;
        public TextView mLogin;
        public TextView mDatabase;
        public TextView mEmployeeID;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.unified_login_activity);
            Title = String.Empty;

            mUsername = FindViewById<EditText>(Resource.Id.inputUsername);
            mPassword = FindViewById<EditText>(Resource.Id.inputPassword);
            TextView iconUser = FindViewById<TextView>(Resource.Id.iconUser);
            mLoginButton = FindViewById<LinearLayout>(Resource.Id.loginButton);
            mLoginButton.Click += MLoginButton_Click;
            // Tapping the user icon focuses the username field and forces the soft keyboard open.
            iconUser.Click += delegate (object sender, EventArgs e)
            {
                mUsername.RequestFocus();
                Android.Views.InputMethods.InputMethodManager imm = Android.Views.InputMethods.InputMethodManager.FromContext(this);
                imm.ShowSoftInput(this.mUsername, Android.Views.InputMethods.ShowFlags.Forced);
            };

            mDetailTable = FindViewById<TableLayout>(Resource.Id.detailTable);
            mFirstName = FindViewById<TextView>(Resource.Id.firstNameTxtView);
            mLastName = FindViewById<TextView>(Resource.Id.lastNameTxtView);
            mLogin = FindViewById<TextView>(Resource.Id.loginTxtView);
            mDatabase = FindViewById<TextView>(Resource.Id.databaseTxtView);
            mEmployeeID = FindViewById<TextView>(Resource.Id.employeeIDTxtView);

            // UnifiedInstance must already be filled when this activity starts, because its fields
            // are read directly here.
            mFirstName.Text = LoggedUser.Instance.UnifiedInstance.FirstName;
            mLastName.Text = LoggedUser.Instance.UnifiedInstance.LastName;
            mLogin.Text = LoggedUser.Instance.UnifiedInstance.Login;
            mDatabase.Text = LoggedUser.Instance.UnifiedInstance.Database;
            mEmployeeID.Text = LoggedUser.Instance.UnifiedInstance.EmployeeID;

            ImageView loginIcon = FindViewById<ImageView>(Resource.Id.loginIcon);
            loginIcon.Background = new FontIconDrawable(this, "\uf10b", Android.Graphics.Color.White, 24, 24, "IonIcons.ttf");
            mLoginButton.Enabled = true;
            mLoginButton.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);

            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.main_toolbar_layout);
            toolbar.Title = String.Empty;
            toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor("#1E739A"));
            toolbar.Click += Toolbar_Click;

            // The toolbar becomes the action bar after its click handler is attached, and the up
            // arrow is replaced by a white font icon.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true); ;
            SupportActionBar.SetDefaultDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeAsUpIndicator(new FontIconDrawable(this, "\uf3cf", Android.Graphics.Color.White, 30, 30, "IonIcons.ttf"));
        }

        private void MLoginButton_Click(object sender, EventArgs e)
        {
            // The password is put on the shared LoggedUser.Instance before the task starts; the
            // username field is not read here.
            LoggedUser.Instance.Password = this.mPassword.Text;
            TaskConfigurator.Create(this)
                .SetWithProgress(true)
                .Catch((Exception error) => { })
                .Then(() => {
                    // ResponseType is read from UnifiedInstance after the task; response types
                    // other than Error and Success leave the screen as it is.
                    switch (LoggedUser.Instance.UnifiedInstance.ResponseType)
                    {
                        case UnifiedLogin.ResponseTypeEnum.Error:
                            var newInstance = BaseDialogFragment.NewInstance(this, this.GetErrorDialogRequestCode(), DialogTypeEnum.ErrorDialog, "DONEE", "ERROR");
                            newInstance.Show(this.SupportFragmentManager, null);
                            break;
                        case UnifiedLogin.ResponseTypeEnum.Success:
                            SBSDKUtils.InitializeScanBotSDK();
                            DravavexUtils.Instance.IdentifyUser();
                            Intent intent = new Intent(this, typeof(MainActivity));
                            // NewTask with ClearTask empties the current task, so MainActivity
                            // becomes its only activity and back cannot return to this screen.
                            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                            this.StartActivity(intent);
                            this.Finish();
                            break;
                    }
                })
                .Start(Task.Run(async () => {
                    // The three awaits run in order, so if one throws the later ones are skipped.
                    await LoggedUser.Instance.UnifiedLoginVerifyAsync();
                    await LoggedUser.Instance.RefreshCacheAsync();

                    await SBSDKUtils.GetNewScanBotLicense();
                }));
        }

        private void Toolbar_Click(object sender, EventArgs e)
        {
            Finish();
        }

        public void OnHeadlessCustomTabsFragmentAttached()
        {

        }

        /// <summary>
        /// Returning true reports every touch as consumed to any view this listener is set on.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            return true;
        }
    }
}
