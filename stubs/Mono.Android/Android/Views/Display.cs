// Stand-in for Android.Views.Display (Android platform): one fixed screen (AndroidStandIn.ResourceTable sizes).
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public sealed partial class Display : Java.Lang.Object
	{
		internal Display () { }

		public void GetMetrics (DisplayMetrics outMetrics) => outMetrics.SetTo (DisplayMetrics.Current);
		public void GetRealMetrics (DisplayMetrics outMetrics) => outMetrics.SetTo (DisplayMetrics.Current);
		public void GetSize (Point outSize) { outSize.X = AndroidStandIn.ResourceTable.WidthPixels; outSize.Y = AndroidStandIn.ResourceTable.HeightPixels; }
		public void GetRealSize (Point outSize) => GetSize (outSize);
		public int Width => AndroidStandIn.ResourceTable.WidthPixels;
		public int Height => AndroidStandIn.ResourceTable.HeightPixels;
		/// <summary>
		/// Always Rotation0 here; Android reports the current rotation.
		/// </summary>
		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
		public int DisplayId => 0;
	}
}
