// Stand-in for Android.Text.SpannableString (Android platform): fixed text with spans.
using Android.Runtime;

namespace Android.Text
{
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public partial class SpannableString : SpannedText
	{
		public SpannableString (string source) : base (source) { }
		public SpannableString (Java.Lang.ICharSequence source) : base (source) { }

		public static SpannableString ValueOf (Java.Lang.ICharSequence source) => source as SpannableString ?? new SpannableString (source);
	}
}
