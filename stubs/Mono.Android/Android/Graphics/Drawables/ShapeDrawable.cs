// Stand-in for Android.Graphics.Drawables.ShapeDrawable (Android platform): a shape and its paint.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw = true)]
	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		public ShapeDrawable (Shapes.Shape s) { Shape = s; }
		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Shapes.Shape Shape { get; set; }
		public Paint Paint { get; } = new Paint ();
		/// <summary>
		/// Draws nothing and never calls Shape.Draw, which Android's ShapeDrawable does with its
		/// paint.
		/// </summary>
		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) => Paint.Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) => Paint.SetColorFilter (colorFilter);
		public override int Opacity => (int) Format.Translucent;
	}
}
