// Stand-in for Android.Text.Method.LinkMovementMethod (Android platform): lets ClickableSpans be tapped
// (AndroidStandIn.Device.TapSpan).
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public partial class LinkMovementMethod : ScrollingMovementMethod
	{
		public LinkMovementMethod () { }
		public static new IMovementMethod Instance { get; } = new LinkMovementMethod ();
	}
}
