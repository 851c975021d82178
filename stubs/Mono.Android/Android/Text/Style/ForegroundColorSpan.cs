// Stand-in for Android.Text.Style.ForegroundColorSpan (Android platform): a text colour span.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public partial class ForegroundColorSpan : CharacterStyle
	{
		public ForegroundColorSpan (Color color) { ForegroundColor = color; }
		public ForegroundColorSpan (int color) : this (new Color (color)) { }
		public Color ForegroundColor { get; }
		public override void UpdateDrawState (TextPaint tp) => tp.Color = ForegroundColor;
	}
}
