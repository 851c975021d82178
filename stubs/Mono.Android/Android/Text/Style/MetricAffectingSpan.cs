// Stand-in for Android.Text.Style.MetricAffectingSpan (Android platform).
using System;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/MetricAffectingSpan", DoNotGenerateAcw = true)]
	public abstract partial class MetricAffectingSpan : CharacterStyle
	{
		protected MetricAffectingSpan () { }
		protected MetricAffectingSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void UpdateMeasureState (TextPaint textPaint);
	}
}
