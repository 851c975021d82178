// Stand-in for Android.Text.Style.UnderlineSpan (Android platform).
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/UnderlineSpan", DoNotGenerateAcw = true)]
	public partial class UnderlineSpan : CharacterStyle
	{
		public UnderlineSpan () { }
		public override void UpdateDrawState (TextPaint ds) => ds.UnderlineText = true;
	}
}
