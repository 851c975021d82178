// Stand-in for Android.Content.ISharedPreferencesOnSharedPreferenceChangeListener (Android platform).
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "Android.Content.ISharedPreferencesOnSharedPreferenceChangeListenerInvoker")]
	public partial interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
	{
		void OnSharedPreferenceChanged (ISharedPreferences sharedPreferences, string key);
	}
}
