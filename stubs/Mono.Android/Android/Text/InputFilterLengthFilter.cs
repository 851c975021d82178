// Stand-in for Android.Text.InputFilterLengthFilter (android.text.InputFilter.LengthFilter, Android platform):
// keeps the text within a maximum length.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
	public partial class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter (int max) { Max = max; }
		public int Max { get; }

		public virtual Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			int keep = Max - (dest.Length () - (dend - dstart));
			if (keep <= 0)
				return new Java.Lang.String ("");
			if (keep >= end - start)
				return null;
			// Unlike Android, may split a surrogate pair and drops source spans.
			return new Java.Lang.String (source.ToString ().Substring (start, keep));
		}
	}
}
