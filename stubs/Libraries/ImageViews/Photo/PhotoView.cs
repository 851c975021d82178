// Stand-in for ImageViews.Photo.PhotoView (PhotoView binding): a zoomable image view; PerformPhotoTap is a tap on the photo.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace ImageViews.Photo
{
	[Register ("com/github/chrisbanes/photoview/PhotoView", DoNotGenerateAcw = true)]
	public partial class PhotoView : Android.Widget.ImageView
	{
		public PhotoView (Context context) : base (context) { }
		public PhotoView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public PhotoView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		protected PhotoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public float Scale { get; set; } = 1f;
		public float MaximumScale { get; set; } = 3f;
		public float MinimumScale { get; set; } = 1f;
		public bool Zoomable { get; set; } = true;

		public event EventHandler<PhotoTapEventArgs> PhotoTap;

		/// <summary>A tap on the photo at a relative position (0..1).</summary>
		public void PerformPhotoTap (float x, float y) => PhotoTap?.Invoke (this, new PhotoTapEventArgs (this, x, y));

		public partial class PhotoTapEventArgs : EventArgs
		{
			public PhotoTapEventArgs (Android.Views.View view, float x, float y) { View = view; X = x; Y = y; }
			public Android.Views.View View { get; }
			public float X { get; }
			public float Y { get; }
		}
	}
}
