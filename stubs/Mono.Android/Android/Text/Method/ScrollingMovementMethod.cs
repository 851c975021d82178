// Stand-in for Android.Text.Method.ScrollingMovementMethod (Android platform).
using Android.Runtime;

namespace Android.Text.Method
{
	[Register ("android/text/method/ScrollingMovementMethod", DoNotGenerateAcw = true)]
	public partial class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
	{
		public ScrollingMovementMethod () { }
		public static IMovementMethod Instance { get; } = new ScrollingMovementMethod ();
	}
}
