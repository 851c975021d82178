// Stand-in for Android.Text.ISpanned (Android platform): text with attached style spans.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : Java.Lang.ICharSequence
	{
		int GetSpanStart (Java.Lang.Object tag);
		int GetSpanEnd (Java.Lang.Object tag);
		SpanTypes GetSpanFlags (Java.Lang.Object tag);
		Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type);
	}
}
