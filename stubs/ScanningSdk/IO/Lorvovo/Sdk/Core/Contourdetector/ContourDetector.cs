// Stand-in for the scanning SDK's io.lorvovo.sdk.core.contourdetector.ContourDetector (no part holds it): finds document contours in images; a plain shell,
// with its nested Java enum Type.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector", DoNotGenerateAcw = true)]
	public partial class ContourDetector : Java.Lang.Object
	{
		protected ContourDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Members the app calls (ScanbotSDK.ContourDetector()). The SDK's licence is never valid, so nothing is detected.
		internal ContourDetector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		/// <summary>The polygon of the last detection (relative coordinates); empty when nothing was found.</summary>
		public System.Collections.Generic.IList<global::Android.Graphics.PointF> PolygonF { get; private set; } = new System.Collections.Generic.List<global::Android.Graphics.PointF> ();
		public System.Collections.Generic.IList<Line2D> HorizontalLines { get; private set; } = new System.Collections.Generic.List<Line2D> ();
		public System.Collections.Generic.IList<Line2D> VerticalLines { get; private set; } = new System.Collections.Generic.List<Line2D> ();

		public DetectionResult Detect (global::Android.Graphics.Bitmap bitmap) => DetectionResult.ErrorNothingDetected;

		[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Enum
		{
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
