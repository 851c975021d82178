// Stand-in for Android.Text.Style.ImageSpan (Android platform): a drawable in the text.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Text.Style
{
	[Register ("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
	public partial class ImageSpan : DynamicDrawableSpan
	{
		readonly Drawable drawable;

		public ImageSpan (Drawable drawable) : this (drawable, SpanAlign.Bottom) { }
		public ImageSpan (Drawable drawable, SpanAlign verticalAlignment) : base (verticalAlignment) { this.drawable = drawable; }
		protected ImageSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override Drawable Drawable => drawable;
	}
}
