// Stand-in for the scanning SDK's io.lorvovo.sdk.ui.camera.AdaptiveFinderOverlayView (no part holds it): the finder overlay over the camera; a plain shell.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Camera
{
	[Register ("io/lorvovo/sdk/ui/camera/AdaptiveFinderOverlayView", DoNotGenerateAcw = true)]
	public partial class AdaptiveFinderOverlayView : global::Android.Views.View
	{
		protected AdaptiveFinderOverlayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
