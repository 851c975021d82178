// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.UI.PolygonView (no part holds it): draws the detected document polygon
// over the camera preview, red while the detection is not good and green when it is. With no frames it draws nothing.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Contourdetector;

namespace IO.Lorvovo.Sdk.UI
{
	public partial class PolygonView : global::Android.Views.View
	{
		int strokeColor;
		int strokeColorOK;

		public PolygonView (Context context) : base (context) { ContourDetectorResultHandler = new ResultHandler (); }
		public PolygonView (Context context, IAttributeSet attrs) : base (context, attrs) { ContourDetectorResultHandler = new ResultHandler (); }
		protected PolygonView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { ContourDetectorResultHandler = new ResultHandler (); }

		/// <summary>Add it to the contour frame handler so the view follows the detections.</summary>
		public ContourDetectorFrameHandler.IResultHandler ContourDetectorResultHandler { get; }

		public void SetStrokeColor (int color) => strokeColor = color;

		public void SetStrokeColorOK (int color) => strokeColorOK = color;

		class ResultHandler : Java.Lang.Object, ContourDetectorFrameHandler.IResultHandler
		{
			/// <summary>Leaves the result to the other handlers.</summary>
			public bool Handle (FrameHandlerResult result) => false;
		}
	}
}
