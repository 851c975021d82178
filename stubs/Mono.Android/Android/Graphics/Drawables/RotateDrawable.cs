// Stand-in for Android.Graphics.Drawables.RotateDrawable (Android platform): wraps a drawable (a <rotate> XML drawable).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/RotateDrawable", DoNotGenerateAcw = true)]
	public partial class RotateDrawable : Drawable
	{
		public RotateDrawable () { }
		protected RotateDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Drawable Drawable { get; set; }
		public float FromDegrees { get; set; }
		public float ToDegrees { get; set; }
		/// <summary>
		/// Draws nothing, not even the wrapped drawable, which Android draws rotated according to
		/// its level.
		/// </summary>
		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) => Drawable?.SetAlpha (alpha);
		public override void SetColorFilter (ColorFilter colorFilter) => Drawable?.SetColorFilter (colorFilter);
		public override int Opacity => (int) Format.Translucent;
	}
}
