// Stand-in for Android.Graphics.Drawables.ColorDrawable (Android platform): a solid colour.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Color Color { get; set; }
		public override void Draw (Canvas canvas) { }
		public override void SetAlpha (int alpha) => Alpha = alpha;
		public override void SetColorFilter (ColorFilter colorFilter) => ColorFilter = colorFilter;
		public ColorFilter ColorFilter { get; private set; }
		/// <summary>
		/// Opacity reads only Color.A and ignores SetAlpha and any colour filter, which Android's
		/// ColorDrawable takes into account.
		/// </summary>
		public override int Opacity => Color.A == 255 ? (int) Format.Opaque : Color.A == 0 ? (int) Format.Transparent : (int) Format.Translucent;
		public override string ToString () => "ColorDrawable(" + Color + ")";
	}
}
