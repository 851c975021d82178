// Stand-in for Android.Views.ViewOutlineProvider (Android platform).
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewOutlineProvider", DoNotGenerateAcw = true)]
	public abstract partial class ViewOutlineProvider : Java.Lang.Object
	{
		protected ViewOutlineProvider () { }
		protected ViewOutlineProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public static ViewOutlineProvider Background { get; } = new Fixed ();
		public static ViewOutlineProvider Bounds { get; } = new Fixed ();
		public static ViewOutlineProvider PaddedBounds { get; } = new Fixed ();
		/// <summary>
		/// All three providers leave the outline empty; Android sets it from the background or
		/// bounds.
		/// </summary>
		sealed class Fixed : ViewOutlineProvider { public override void GetOutline (View view, Android.Graphics.Outline outline) { } }
		public abstract void GetOutline (View view, Android.Graphics.Outline outline);
	}
}
