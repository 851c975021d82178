// Stand-in for Android.Text.Style.DynamicDrawableSpan (Android platform).
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/DynamicDrawableSpan", DoNotGenerateAcw = true)]
	public abstract partial class DynamicDrawableSpan : ReplacementSpan
	{
		protected DynamicDrawableSpan () { }
		protected DynamicDrawableSpan (SpanAlign verticalAlignment) { VerticalAlignment = verticalAlignment; }
		protected DynamicDrawableSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SpanAlign VerticalAlignment { get; }
		public abstract Drawable Drawable { get; }

		public override int GetSize (Paint paint, Java.Lang.ICharSequence text, int start, int end, Paint.FontMetricsInt fm)
		{
			var b = Drawable?.Bounds;
			if (fm != null && b != null) {
				fm.Ascent = -b.Bottom;
				fm.Descent = 0;
				fm.Top = fm.Ascent;
				fm.Bottom = 0;
			}
			return b?.Right ?? 0;
		}

		/// <summary>
		/// Unlike Android, which draws the drawable aligned per VerticalAlignment, this draws
		/// nothing.
		/// </summary>
		public override void Draw (Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint) { }
	}
}
