// Stand-in for Android.Webkit.WebSettings (Android platform): keeps the settings.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		internal WebSettings () { }

		public bool JavaScriptEnabled { get; set; }
		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public bool AllowFileAccess { get; set; }
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool BuiltInZoomControls { get; set; }
		/// <summary>
		/// Starts false here; Android shows zoom controls by default.
		/// </summary>
		public bool DisplayZoomControls { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool UseWideViewPort { get; set; }
		public bool DomStorageEnabled { get; set; }
		/// <summary>
		/// A fixed string here; Android gives the WebView's own default user agent.
		/// </summary>
		public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android 13; AndroidStandIn)";
		/// <summary>
		/// Starts false here; Android's WebSettings supports zoom by default.
		/// </summary>
		public bool SupportZoom { get; private set; }
		public void SetSupportZoom (bool support) => SupportZoom = support;
		public PluginState State { get; private set; }
		public void SetPluginState (PluginState state) => State = state;

		public sealed partial class PluginState : Java.Lang.Enum
		{
			readonly string name;
			PluginState (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static PluginState On { get; } = new PluginState ("ON");
			public static PluginState OnDemand { get; } = new PluginState ("ON_DEMAND");
			public static PluginState Off { get; } = new PluginState ("OFF");
			public override string ToString () => name;
		}
	}
}
