// Stand-in for Android.Graphics.Drawables.BitmapDrawable (Android platform): an image (or a blank placeholder
// for art the app names but this repository lacks).
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable
	{
		public BitmapDrawable () { }
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bitmap Bitmap { get; }
		/// <summary>The resource it stands for ("@drawable/x"), when it came from one.</summary>
		public string Source { get; internal set; }
		public Paint Paint { get; } = new Paint ();
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) => Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) => Paint.SetColorFilter (colorFilter);
		public override int Opacity => (int) Format.Translucent;
		public override string ToString () => "BitmapDrawable(" + (Source ?? "") + ")";
	}
}
