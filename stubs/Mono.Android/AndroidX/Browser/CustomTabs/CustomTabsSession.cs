// Stand-in for AndroidX.Browser.CustomTabs.CustomTabsSession (AndroidX browser): a warm-up session (no browser service runs here).
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
	[Register ("androidx/browser/customtabs/CustomTabsSession", DoNotGenerateAcw = true)]
	public sealed partial class CustomTabsSession : Java.Lang.Object
	{
		internal CustomTabsSession () { }
		public bool MayLaunchUrl (Android.Net.Uri url, Android.OS.Bundle extras, System.Collections.Generic.IList<Android.OS.Bundle> otherLikelyBundles) => true;
	}
}
