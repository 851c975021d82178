// Stand-in for Android.Util.DisplayMetrics (Android platform): the fixed screen of the stand-in (density 2).
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () { }

		/// <summary>
		/// Each read builds a new object from the fixed resource table; ScaledDensity is always
		/// Density here, with no font scale applied as Android does.
		/// </summary>
		internal static DisplayMetrics Current => new DisplayMetrics {
			Density = AndroidStandIn.ResourceTable.Density,
			ScaledDensity = AndroidStandIn.ResourceTable.Density,
			DensityDpi = (DisplayMetricsDensity) (int) (160 * AndroidStandIn.ResourceTable.Density),
			WidthPixels = AndroidStandIn.ResourceTable.WidthPixels,
			HeightPixels = AndroidStandIn.ResourceTable.HeightPixels,
			Xdpi = 160 * AndroidStandIn.ResourceTable.Density,
			Ydpi = 160 * AndroidStandIn.ResourceTable.Density,
		};

		public float Density { get; set; }
		public float ScaledDensity { get; set; }
		public DisplayMetricsDensity DensityDpi { get; set; }
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }

		public void SetTo (DisplayMetrics o)
		{
			Density = o.Density; ScaledDensity = o.ScaledDensity; DensityDpi = o.DensityDpi;
			WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
		}
	}
}
