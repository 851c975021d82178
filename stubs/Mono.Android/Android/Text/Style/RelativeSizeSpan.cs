// Stand-in for Android.Text.Style.RelativeSizeSpan (Android platform).
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/RelativeSizeSpan", DoNotGenerateAcw = true)]
	public partial class RelativeSizeSpan : MetricAffectingSpan
	{
		public RelativeSizeSpan (float proportion) { SizeChange = proportion; }
		public float SizeChange { get; }
		public override void UpdateDrawState (TextPaint ds) => ds.TextSize *= SizeChange;
		public override void UpdateMeasureState (TextPaint ds) => ds.TextSize *= SizeChange;
	}
}
