// Stand-in for Android.Text.Style.AbsoluteSizeSpan (Android platform): a text size span.
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/AbsoluteSizeSpan", DoNotGenerateAcw = true)]
	public partial class AbsoluteSizeSpan : MetricAffectingSpan
	{
		public AbsoluteSizeSpan (int size) : this (size, false) { }
		public AbsoluteSizeSpan (int size, bool dip) { Size = size; Dip = dip; }
		public int Size { get; }
		public bool Dip { get; }
		/// <summary>
		/// Only underlines; Android's ClickableSpan also sets the text colour to the paint's
		/// LinkColor.
		/// </summary>
		public override void UpdateDrawState (TextPaint ds) => ds.TextSize = Dip ? Size * ds.Density : Size;
		public override void UpdateMeasureState (TextPaint ds) => UpdateDrawState (ds);
	}
}
