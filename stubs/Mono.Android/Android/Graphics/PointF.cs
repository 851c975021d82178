// Stand-in for Android.Graphics.PointF (Android platform): the element type of the binding parts' point lists.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
	public partial class PointF : Java.Lang.Object
	{
		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public PointF () { }
		public PointF (float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
		public void Set (float x, float y) { X = x; Y = y; }
	}
}
