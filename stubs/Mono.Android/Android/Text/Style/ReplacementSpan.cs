// Stand-in for Android.Text.Style.ReplacementSpan (Android platform).
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/ReplacementSpan", DoNotGenerateAcw = true)]
	public abstract partial class ReplacementSpan : MetricAffectingSpan
	{
		protected ReplacementSpan () { }
		protected ReplacementSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract int GetSize (Paint paint, Java.Lang.ICharSequence text, int start, int end, Paint.FontMetricsInt fm);
		public abstract void Draw (Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint);
		public override void UpdateDrawState (TextPaint ds) { }
		public override void UpdateMeasureState (TextPaint p) { }
	}
}
