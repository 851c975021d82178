// Stand-in for Android.Graphics.Canvas (Android platform): the drawing target the bindings pass to draw callbacks.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Drawing does nothing: there is no screen. The canvas keeps its bitmap and save depth.
		public Canvas () { }
		/// <summary>
		/// Accepts any bitmap; Android throws IllegalStateException for an immutable one.
		/// </summary>
		public Canvas (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		int saves;
		public int Width => Bitmap?.Width ?? 0;
		public int Height => Bitmap?.Height ?? 0;
		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public void DrawRect (Rect r, Paint paint) { }
		public void DrawRect (RectF r, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawColor (Color color) { }
		public void DrawColor (Color color, PorterDuff.Mode mode) { }
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) { }
		public void DrawOval (RectF oval, Paint paint) { }
		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public void DrawPath (Path path, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawText (Java.Lang.ICharSequence text, int start, int end, float x, float y, Paint paint) { }
		public void DrawText (string text, int start, int end, float x, float y, Paint paint) { }
		public int Save () => ++saves;
		/// <summary>
		/// Extra restores are ignored; Android throws IllegalStateException on underflow.
		/// </summary>
		public void Restore () { if (saves > 0) saves--; }
		public void Translate (float dx, float dy) { }
		public void Rotate (float degrees) { }
		public void Rotate (float degrees, float px, float py) { }
		public void Scale (float sx, float sy) { }
		/// <summary>
		/// Always true; Android returns false when the resulting clip is empty.
		/// </summary>
		public bool ClipRect (Rect rect) => true;
		public bool ClipRect (float left, float top, float right, float bottom) => true;
	}
}
