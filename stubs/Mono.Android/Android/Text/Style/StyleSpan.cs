// Stand-in for Android.Text.Style.StyleSpan (Android platform): bold/italic span.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/StyleSpan", DoNotGenerateAcw = true)]
	public partial class StyleSpan : MetricAffectingSpan
	{
		public StyleSpan (TypefaceStyle style) { Style = style; }
		public TypefaceStyle Style { get; }
		/// <summary>
		/// Unlike Android, replaces the paint's style rather than combining.
		/// </summary>
		public override void UpdateDrawState (TextPaint ds) => ds.SetTypeface (Typeface.Create (ds.Typeface, Style));
		public override void UpdateMeasureState (TextPaint paint) => UpdateDrawState (paint);
	}
}
