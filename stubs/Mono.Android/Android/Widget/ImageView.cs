// Stand-in for Android.Widget.ImageView (Android platform): keeps its drawable (and where it came from),
// scale type and colour filter.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Drawable Drawable { get; private set; }
		/// <summary>The resource id, URI or URL the image came from (for the host to show).</summary>
		public string ImageSource { get; set; }
		public virtual void SetImageDrawable (Drawable drawable) { Drawable = drawable; ImageSource = null; }
		public virtual void SetImageResource (int resId)
		{
			Drawable = resId == 0 ? null : Resources.GetDrawable (resId, null);
			ImageSource = resId == 0 ? null : "@drawable/" + AndroidStandIn.ResourceTable.Name (resId);
		}
		public virtual void SetImageBitmap (Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable (Resources, bm); ImageSource = null; }
		/// <summary>
		/// The URI is not read: any non-null URI gives an empty BitmapDrawable, whereas Android
		/// loads the image from it.
		/// </summary>
		public virtual void SetImageURI (Android.Net.Uri uri) { Drawable = uri == null ? null : new BitmapDrawable (); ImageSource = uri?.ToString (); }
		public ScaleType GetScaleType () => scaleType;
		ScaleType scaleType = ScaleType.FitCenter;
		public virtual void SetScaleType (ScaleType scaleType) => this.scaleType = scaleType;
		public virtual bool AdjustViewBounds { get; set; }
		public virtual void SetAdjustViewBounds (bool adjustViewBounds) => AdjustViewBounds = adjustViewBounds;
		public ColorFilter ColorFilter { get; private set; }
		public virtual void SetColorFilter (ColorFilter cf) => ColorFilter = cf;
		public void SetColorFilter (Color color) => ColorFilter = new PorterDuffColorFilter (color, PorterDuff.Mode.SrcAtop);
		public void SetColorFilter (Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter (color, mode);
		public void ClearColorFilter () => ColorFilter = null;
		public Android.Content.Res.ColorStateList ImageTintList { get; set; }
		public virtual int ImageAlpha { get; set; } = 255;
		public void SetImageAlpha (int alpha) => ImageAlpha = alpha;

		protected internal override void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			base.ApplyXmlAttributes (attrs);
			if (attrs.Get ("src") is string src) {
				Drawable = AndroidStandIn.XmlDrawables.FromAttribute (src, Resources);
				ImageSource = src;
			}
		}

		public sealed partial class ScaleType : Java.Lang.Enum
		{
			readonly string name;
			ScaleType (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			public static ScaleType Center { get; } = new ScaleType ("CENTER");
			public static ScaleType CenterCrop { get; } = new ScaleType ("CENTER_CROP");
			public static ScaleType CenterInside { get; } = new ScaleType ("CENTER_INSIDE");
			public static ScaleType FitCenter { get; } = new ScaleType ("FIT_CENTER");
			public static ScaleType FitEnd { get; } = new ScaleType ("FIT_END");
			public static ScaleType FitStart { get; } = new ScaleType ("FIT_START");
			public static ScaleType FitXy { get; } = new ScaleType ("FIT_XY");
			public static ScaleType Matrix { get; } = new ScaleType ("MATRIX");
			public override string ToString () => name;
		}
	}
}
