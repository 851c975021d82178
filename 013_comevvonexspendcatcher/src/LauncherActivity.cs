using Android.App;
using Android.Content;
using Android.OS;
using Galrolia.Core;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// The app's start: routes to the PIN screen when a PIN is stored, to the main screen when a
    /// remembered session is still active, otherwise to the login; then finishes, so Back never
    /// returns here.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, NoHistory = true)]
    public class LauncherActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Intent intent;
            string pin = AndroidXUtils.GetDefaultSharedPreferences().GetString(AppExtensionSharedKeys.USER_PASSCODE_KEY, string.Empty);
            if (!string.IsNullOrEmpty(pin))
            {
                intent = new Intent(this, typeof(PasscodeActivity));
                intent.PutExtra(PasscodeActivity.CurrentLoginStateKey, (int)LoginState.EnterPin);
            }
            else if (LoggedUser.Instance.IsSessionActive && LoggedUser.Instance.AutoLogin)
            {
                intent = new Intent(this, typeof(MainActivity));
            }
            else
            {
                intent = new Intent(this, typeof(NewLoginActivity));
            }

            StartActivity(intent);
            Finish();
        }
    }
}
