/*
 * Runs when the app's own package is replaced by an update. It disables automatic login, marks the
 * session inactive and clears the logged user's data, so the next launch starts signed out.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Galrolia.Core.Business;

namespace com.evvonex.spendcatcher
{

		[BroadcastReceiver (Name = "com.evvonex.spendcatcher.UpgradeBroadcastReceiver", Enabled = true)]
		[IntentFilter (new string[] { "android.intent.action.MY_PACKAGE_REPLACED" })]
		public class UpgradeBroadcastReceiver : BroadcastReceiver
		{
			static readonly string TAG = typeof(UpgradeBroadcastReceiver).Name;

			public override void OnReceive (Context context, Intent intent)
			{
				Log.Debug (TAG, "Application upgrade notification received...");
				LoggedUser.Instance.AutoLogin = false;
				LoggedUser.Instance.IsSessionActive = false;
				LoggedUser.Instance.ResetData ();
			}
		}
	
}
