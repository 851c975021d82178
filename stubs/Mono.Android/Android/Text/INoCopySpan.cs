// Stand-in for Android.Text.INoCopySpan (Android platform).
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/NoCopySpan", "", "Android.Text.INoCopySpanInvoker")]
	public partial interface INoCopySpan : IJavaObject
	{
	}
}
