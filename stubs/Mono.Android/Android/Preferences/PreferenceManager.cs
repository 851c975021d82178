// Stand-in for Android.Preferences.PreferenceManager (Android platform): the app's default preferences file.
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
	[Register ("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object
	{
		PreferenceManager () { }

		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
			=> AndroidStandIn.SharedPreferencesFile.Get (AndroidStandIn.Device.PackageName + "_preferences");
	}
}
