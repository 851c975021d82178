// Stand-in for Android.Widget.Switch (Android platform): a compound button with track and thumb drawables.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Switch (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Starts as a blank GradientDrawable, whereas Android takes the track and thumb from the
		/// theme.
		/// </summary>
		public Drawable TrackDrawable { get; set; } = new GradientDrawable ();
		public Drawable ThumbDrawable { get; set; } = new GradientDrawable ();
		public void SetTrackResource (int resId) => TrackDrawable = Resources.GetDrawable (resId, null);
		public void SetThumbResource (int resId) => ThumbDrawable = Resources.GetDrawable (resId, null);
		public Android.Content.Res.ColorStateList TrackTintList { get; set; }
		public Android.Content.Res.ColorStateList ThumbTintList { get; set; }
	}
}
