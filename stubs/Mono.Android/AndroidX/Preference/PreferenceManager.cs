// Stand-in for AndroidX.Preference.PreferenceManager (AndroidX): the app's default preferences file.
using Android.Content;
using Android.Runtime;

namespace AndroidX.Preference
{
	[Register ("androidx/preference/PreferenceManager", DoNotGenerateAcw = true)]
	public partial class PreferenceManager : Java.Lang.Object
	{
		PreferenceManager () { }

		/// <summary>
		/// The context is ignored; AndroidX takes the package name from it.
		/// </summary>
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
			=> AndroidStandIn.SharedPreferencesFile.Get (AndroidStandIn.Device.PackageName + "_preferences");
	}
}
