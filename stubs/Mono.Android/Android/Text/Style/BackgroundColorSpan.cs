// Stand-in for Android.Text.Style.BackgroundColorSpan (Android platform).
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/BackgroundColorSpan", DoNotGenerateAcw = true)]
	public partial class BackgroundColorSpan : CharacterStyle
	{
		public BackgroundColorSpan (Color color) { BackgroundColor = color; }
		public Color BackgroundColor { get; }
		public override void UpdateDrawState (TextPaint tp) => tp.BgColor = BackgroundColor.ToArgb ();
	}
}
