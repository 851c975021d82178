// Stand-in for Android.Text.Style.TypefaceSpan (Android platform): a font family span.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/TypefaceSpan", DoNotGenerateAcw = true)]
	public partial class TypefaceSpan : MetricAffectingSpan
	{
		public TypefaceSpan (string family) { Family = family; }
		public TypefaceSpan (Typeface typeface) { Typeface = typeface; }
		public string Family { get; }
		public Typeface Typeface { get; }
		/// <summary>
		/// Unlike Android, Family loses the paint's bold/italic style.
		/// </summary>
		public override void UpdateDrawState (TextPaint ds) => ds.SetTypeface (Typeface ?? Typeface.Create (Family, TypefaceStyle.Normal));
		public override void UpdateMeasureState (TextPaint paint) => UpdateDrawState (paint);
	}
}
