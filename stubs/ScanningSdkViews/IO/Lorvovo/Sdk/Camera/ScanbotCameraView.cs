// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.Camera.ScanbotCameraView (no part holds it): the camera preview. There is
// no camera here: it opens none, delivers no frames to its frame handlers and takes no pictures; it keeps the handlers,
// callbacks and settings it is given.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using IO.Lorvovo.Sdk.UI.Camera;

namespace IO.Lorvovo.Sdk.Camera
{
	public partial class ScanbotCameraView : global::Android.Widget.FrameLayout, ILorvovoCameraView
	{
		readonly List<IFrameHandler> frameHandlers = new List<IFrameHandler> ();
		readonly List<IBasePictureCallback> pictureCallbacks = new List<IBasePictureCallback> ();
		readonly List<ICameraStateCallback> cameraStateCallbacks = new List<ICameraStateCallback> ();
		readonly List<ICameraTakePictureCallback> takePictureCallbacks = new List<ICameraTakePictureCallback> ();
		ICameraOpenCallback cameraOpenCallback;
		bool flash;
		bool autoFocusSound = true;

		public ScanbotCameraView (Context context) : base (context) { }
		public ScanbotCameraView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ScanbotCameraView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long DelayAfterFocusCompleteMs { get; set; }

		public void AddCameraStateCallback (ICameraStateCallback cameraStateCallback) => cameraStateCallbacks.Add (cameraStateCallback);
		public void RemoveCameraStateCallback (ICameraStateCallback cameraStateCallback) => cameraStateCallbacks.Remove (cameraStateCallback);
		public void AddFrameHandler (IFrameHandler frameHandler) => frameHandlers.Add (frameHandler);
		public void RemoveFrameHandler (IFrameHandler frameHandler) => frameHandlers.Remove (frameHandler);
		public void AddPictureCallback (IBasePictureCallback pictureCallback) => pictureCallbacks.Add (pictureCallback);
		public void RemovePictureCallback (IBasePictureCallback pictureCallback) => pictureCallbacks.Remove (pictureCallback);
		public void AddTakePictureCallback (ICameraTakePictureCallback cameraTakePictureCallback) => takePictureCallbacks.Add (cameraTakePictureCallback);
		public void RemoveTakePictureCallback (ICameraTakePictureCallback cameraTakePictureCallback) => takePictureCallbacks.Remove (cameraTakePictureCallback);

		/// <summary>Called when the camera has opened; with no camera it is never called.</summary>
		public void SetCameraOpenCallback (ICameraOpenCallback cameraOpenCallback) => this.cameraOpenCallback = cameraOpenCallback;

		/// <summary>The attached frame handler of that Java class; none is attached through the SDK here.</summary>
		public Java.Lang.Object GetAttachedFrameHandler (Java.Lang.Class p0) => null;

		// No camera: focusing, zooming, orientation locks and preview modes have nothing to act on.
		public void AutoFocus () { }
		public void ContinuousFocus () { }
		public void LockToLandscape (bool lockPicture) { }
		public void LockToPortrait (bool lockPicture) { }
		public void UnlockOrientation () { }
		public void SetAutoFocusOnTouch (bool autoFocusOnTouch) { }
		public void SetOpticalZoomLevel (float zoomLevel) { }
		public void SetPreviewMode (CameraPreviewMode mode) { }
		public void UsePinchToZoom (bool usePinchToZoom) { }
		public void StartPreview () { }
		public void OnResume () { }
		public void OnPause () { }

		/// <summary>No camera, so no picture is taken and no picture callback runs.</summary>
		public void TakePicture (bool acquireFocus) { }

		public void UseFlash (bool useFlash) => flash = useFlash;

		public void SetAutoFocusSound (bool enabled) => autoFocusSound = enabled;
	}
}
