// Stand-in for AndroidX.Browser.CustomTabs.CustomTabsIntent (AndroidX browser): LaunchUrl records the URL with the
// host (AndroidStandIn.Device.OpenedUrls), as the browser would show it.
using Android.Content;
using Android.Runtime;

namespace AndroidX.Browser.CustomTabs
{
	[Register ("androidx/browser/customtabs/CustomTabsIntent", DoNotGenerateAcw = true)]
	public sealed partial class CustomTabsIntent : Java.Lang.Object
	{
		CustomTabsIntent () { Intent = new Intent (Intent.ActionView); }

		public Intent Intent { get; }

		public void LaunchUrl (Context context, Android.Net.Uri url)
		{
			Intent.SetData (url);
			lock (AndroidStandIn.Device.ExternalIntents)
				AndroidStandIn.Device.ExternalIntents.Add (Intent);
			lock (AndroidStandIn.Device.OpenedUrls)
				AndroidStandIn.Device.OpenedUrls.Add (url.ToString ());
		}

		[Register ("androidx/browser/customtabs/CustomTabsIntent$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder () { }
			public Builder (CustomTabsSession session) { }
			/// <summary>
			/// These setters ignore their arguments and add nothing to the intent; AndroidX writes
			/// them into its extras.
			/// </summary>
			public Builder SetToolbarColor (int color) => this;
			public Builder SetShowTitle (bool showTitle) => this;
			public Builder EnableUrlBarHiding () => this;
			public Builder AddDefaultShareMenuItem () => this;
			public Builder SetStartAnimations (Context context, int enterResId, int exitResId) => this;
			public Builder SetExitAnimations (Context context, int enterResId, int exitResId) => this;
			public CustomTabsIntent Build () => new CustomTabsIntent ();
		}
	}
}
